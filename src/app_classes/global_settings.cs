namespace selnovio.app_classes
{
    /// <summary>
    /// The values the forms share. The timers of the forms poll the flags, the background workers
    /// report through the work fields, and functions.save_settings stores the options.
    /// </summary>
    public static class global_settings
    {
        /// <summary>
        /// Results of functions.check_drive_for_compatibility; the forms switch on these numbers.
        /// </summary>
        public enum compatibility_test_enum
        {
            is_ok = 0,
            is_no_write_permission = 1,
            is_small = 2
        }

        /// <summary>
        /// The entries of the message window's encryption list.
        /// </summary>
        public enum df_levels_mastering
        {
            basic = 0,
            dfmex = 1
        }

        // Options, saved and loaded by functions
        // 0 bottom right, 1 bottom left, 2 top right, 3 top left
        public static int active_menue_position_public = 0;
        public static bool activate_move_border_style_public = false;
        public static bool activate_alternative_save_folder_public = false;
        public static string alternative_save_folder_path_public = "";
        public static bool auto_copy_password_to_clipboard_public = false;
        public static bool activate_activity_logging_public = false;
        // 0 to 5 for LVL-1 to LVL-6
        public static int active_df_level_public = 0;
        public static int settings_message_encryption_level_public = 0;

        // Start and work
        public static string pathed_application_start_parameter_public = "";
        public static string password_public = "";
        public static string temp_password_share_public = "";
        public static bool activity_log_window_open_public = false;
        // 1-based number of the last finished file, 0 when nothing new is finished
        public static int file_ready_public = 0;
        // 0 to 100 for the current file
        public static int work_progress_public = 0;
        public static string work_state_public = "";
        public static bool worker_is_busy_public = false;
        public static bool worker_is_ready_public = false;

        // Position requests, each cleared by the form that moves
        public static bool refresh_menue_position_public = false;
        public static bool refresh_crypter_position_public = false;
        public static bool refresh_decrypter_position_public = false;
        public static bool refresh_info_position_public = false;
        public static bool refresh_options_position_public = false;

        // Opacity of each form while it fades, with its fade-out (vanish) and fade-in (devanish)
        // requests
        public static double trans_crypt_public = 1;
        public static bool trans_crypt_vanish_public = false;
        public static bool trans_crypt_devanish_public = false;
        public static double trans_de_crypt_public = 1;
        public static bool trans_de_crypt_vanish_public = false;
        public static bool trans_de_crypt_devanish_public = false;
        public static double trans_info_public = 1;
        public static bool trans_info_vanish_public = false;
        public static bool trans_info_devanish_public = false;
        public static double trans_options_public = 1;
        public static bool trans_options_vanish_public = false;
        public static bool trans_options_devanish_public = false;
        public static double trans_main_public = 1;
        public static bool trans_main_vanish_public = false;
        public static bool trans_main_devanish_public = false;
    }
}
