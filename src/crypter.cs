/*
 * Shows a small borderless, always-on-top window where the user lists files, picks a level and a
 * password, and runs an encryption pass over every listed file. Files reach the checked list from
 * the start path in global_settings, by drag and drop, from a file dialog or from a folder dialog.
 * The crypt button checks each file with functions.check_drive_for_compatibility, stores the
 * password and level in global_settings, and starts a BackgroundWorker that calls
 * functions.crypt_file for each file. The worker and the UI exchange data only through
 * global_settings flags and counters, which three timers poll to fade the window, tick finished
 * files, restore the controls and move the window.
 */
namespace selnovio.forms {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using selnovio.app_classes;
    using System.Diagnostics;
    using System.IO;
    using System.ComponentModel;

    public class crypter : Form {
        /// <summary>
        /// Starts a run. It is disabled while the worker is busy, and during a run
        /// timer_vanish_Tick copies work_state_public into its text.
        /// </summary>
        private Button btn_crypt_it;
        private TextBox tB_password;
        private PictureBox pictureBox_down_arrow;
        /// <summary>
        /// Polls every 10 ms to fade the window in or out, update the progress bar and restore the
        /// controls when a run ends.
        /// </summary>
        private Timer timer_vanish;
        /// <summary>
        /// Holds the full paths to process, in the order the worker crypts them. A check mark flags
        /// a finished file by its list position.
        /// </summary>
        private CheckedListBox clB_file_data;
        private ProgressBar pB_crypt_progress;
        /// <summary>
        /// Runs backgroundWorker_crypter_DoWork off the UI thread. No progress or completion events
        /// are wired, so all feedback goes through global_settings.
        /// </summary>
        private BackgroundWorker backgroundWorker_crypter;
        /// <summary>
        /// Polls global_settings.file_ready_public to tick finished files.
        /// </summary>
        private Timer timer_file_checker;
        /// <summary>
        /// Moves the window when refresh_crypter_position_public is raised.
        /// </summary>
        private Timer timer_redesign;
        private ComboBox comboBox_encryption_level;
        private PictureBox pictureBox_RNG_Password_generate;
        private PictureBox pictureBox_reset;
        private PictureBox pictureBox_add_folder;
        private PictureBox pictureBox_add_files;
        private PictureBox pictureBox_detail_password;
        private Label label_encryption_title;
        private Panel panel_bg_color;
        /// <summary>
        /// Owns the three timers, so disposing it in Dispose disposes them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public crypter() {
            InitializeComponent();

            int screen_width = 0;
            int screen_height = 0;

            this.TopMost = true;

            screen_width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            screen_height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;

            // Default spot near the lower right of the full screen, 210 pixels in from the right
            // and 300 up from the bottom. The menu-position checks below replace it for the values
            // 0 to 3.
            this.Location = new Point((screen_width - 210), (screen_height - 300));

            this.AllowTransparency = true;
            // Black pixels become see-through. panel_bg_color uses RGB 1,1,1 rather than Black, so
            // it stays visible while the form background disappears.
            this.TransparencyKey = Color.Black;
            this.BackColor = Color.Black;

            // InitializeComponent already wired comboBox_encryption_level_SelectedIndexChanged, so
            // this assignment runs it and applies the saved level's password limit before the form
            // shows. A saved level of 3 to 5 is reset to 0 there.
            this.comboBox_encryption_level.SelectedIndex = global_settings.active_df_level_public;

            if (global_settings.active_menue_position_public == 0) {
                // Position 0 sits at the bottom right above the taskbar gap. With bounds of
                // 1920x1080 and a working area 1040 high, y is 1080 - 40 - 300 = 740 and x is
                // 1710.
                this.Location = new Point((screen_width - 210), (screen_height - (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height) - 300));
            }
            if (global_settings.active_menue_position_public == 1) {
                // Position 1 uses the same height at the left edge.
                this.Location = new Point((0), (screen_height - (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height) - 300));
            }
            if (global_settings.active_menue_position_public == 2) {
                // Positions 2 and 3 use the top edge, right and left, with no taskbar offset.
                this.Location = new Point((screen_width - 210), (0));
            }
            if (global_settings.active_menue_position_public == 3) {
                this.Location = new Point((0), (0));
            }

            // The list itself is the drop target, and crypter_DragEnter decides whether a drop is
            // allowed.
            clB_file_data.AllowDrop = true;
            clB_file_data.DragEnter += new System.Windows.Forms.DragEventHandler(this.crypter_DragEnter);
            clB_file_data.DragDrop += new System.Windows.Forms.DragEventHandler(this.crypter_DragDrop);

            // An empty string means no start path was given. A file is added as one file. For a
            // folder only its top-level files are listed. A path that names neither is left out.
            if(global_settings.pathed_application_start_parameter_public != "") {
                if (System.IO.File.Exists(global_settings.pathed_application_start_parameter_public)) {
                    clB_file_data.Items.Add(global_settings.pathed_application_start_parameter_public);
                }
                else if (System.IO.Directory.Exists(global_settings.pathed_application_start_parameter_public)) {
                    string[] dir_content = System.IO.Directory.GetFiles(global_settings.pathed_application_start_parameter_public);
                    foreach (string dir_entry in dir_content) {
                        clB_file_data.Items.Add(dir_entry);
                    }
                }
            }
            
        }
        private void crypter_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
            // Non-file data, and any drop while a run is busy, keeps the default effect of None,
            // which refuses the drop, as the add buttons are off then.
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop) && !global_settings.worker_is_busy_public) {
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
        }
        /// <summary>
        /// Adds each dropped path that is an existing file. It does not check for entries already
        /// in the list.
        /// </summary>
        private void crypter_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
            string[] dropped_files = (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);

            foreach (string file_or_folder in dropped_files) {
                // Only files are listed, so dropped folders are ignored.
                if (System.IO.File.Exists(file_or_folder)) {
                    clB_file_data.Items.Add(file_or_folder);
                }
            }
        }

        /// <summary>
        /// Each fade step moves trans_crypt_public by 0.1 and copies it to Opacity, so a full fade
        /// takes about ten ticks. The vanish branch closes the form once Opacity reads 0.
        /// </summary>
        private void timer_vanish_Tick(object sender, System.EventArgs e) {
            if (global_settings.trans_crypt_vanish_public) {
                if (this.Opacity != 0.0) {
                    global_settings.trans_crypt_public -= 0.1;
                    this.Opacity = global_settings.trans_crypt_public;
                }
                else {
                    global_settings.trans_crypt_vanish_public = false;
                    this.Close();
                }
            }

            // Fade-in stops and clears its flag once Opacity reads 1.
            if (global_settings.trans_crypt_devanish_public) {
                if (this.Opacity != 1.0) {
                    global_settings.trans_crypt_public += 0.1;
                    this.Opacity = global_settings.trans_crypt_public;
                }
                else {
                    global_settings.trans_crypt_devanish_public = false;
                }
            }

            // A ProgressBar throws if Value exceeds its Maximum, which stays at the default of 100
            // here, so a larger count is capped first.
            if(global_settings.work_progress_public > 100) {
                global_settings.work_progress_public = 100;
            }

            this.pB_crypt_progress.Value = global_settings.work_progress_public;

            if (global_settings.worker_is_busy_public) {
                this.btn_crypt_it.Text = global_settings.work_state_public;
            }

            // The worker sets this flag after its last file. Here the UI thread re-enables the
            // controls that btn_crypt_it_Click turned off, and clears both the ready and busy
            // flags so the next run can start.
            if (global_settings.worker_is_ready_public) {
                this.pB_crypt_progress.Visible = false;
                global_settings.worker_is_ready_public = false;
                this.btn_crypt_it.Enabled = true;
                global_settings.worker_is_busy_public = false;
                this.pictureBox_add_files.BackgroundImage = global::selnovio.Properties.Resources.DF_btn_add_files_image;
                this.pictureBox_add_files.Enabled = true;
                this.pictureBox_add_folder.BackgroundImage = global::selnovio.Properties.Resources.DF_btn_add_folder_image;
                this.pictureBox_add_folder.Enabled = true;
                this.pictureBox_reset.BackgroundImage = global::selnovio.Properties.Resources.DF_btn_reset_image;
                this.pictureBox_reset.Enabled = true;
                this.btn_crypt_it.Text = "Crypt-Convert";
            }
        }

        /// <summary>
        /// Closing is refused during a run. Otherwise the start path is cleared, so a later crypter
        /// does not list it again. This form then fades out and closes in timer_vanish_Tick,
        /// trans_main_devanish_public is raised and settings are saved.
        /// </summary>
        private void pictureBox_down_arrow_Click(object sender, System.EventArgs e) {
            if (!global_settings.worker_is_busy_public) {
                global_settings.pathed_application_start_parameter_public = "";
                global_settings.trans_crypt_vanish_public = true;
                global_settings.trans_main_devanish_public = true;
                functions.save_settings();
            }
        }

        /// <summary>
        /// Validates the input and starts a run. The password and level are stored in
        /// global_settings only if every listed file passes the drive check.
        /// </summary>
        private void btn_crypt_it_Click(object sender, System.EventArgs e) {
            
            // No password is built in, so files are encrypted only with one the user gives.
            if (tB_password.Text == "") {
                MessageBox.Show("ERROR!\nPlease enter a password!");
                return;
            }

            // The log window opens before the checks, only if logging is on and no log window is
            // already open.
            if (global_settings.activate_activity_logging_public) {
                if (!global_settings.activity_log_window_open_public) {
                    Activity_Log_Form af = new Activity_Log_Form();
                    af.Show();
                }
            }

            bool free_space_check = true;
            int free_space_check_status = 0;

            string[] file_list = new string[clB_file_data.Items.Count];
            int i = 0;

            foreach (string file_list_data in clB_file_data.Items) {
                file_list[i] = file_list_data;
                i++;
            }

            // A listed file that no longer exists counts as empty here; crypt_file then writes
            // why it was not encrypted to the protocol.
            foreach (string current_source in file_list) {
                System.IO.FileInfo fi_file_size_calc = new System.IO.FileInfo(current_source);
                long file_size_calc = fi_file_size_calc.Exists ? fi_file_size_calc.Length : 0;

                // The first three characters are taken as the drive root. For D:\data\a.txt that
                // is D:\.
                string current_source_drive_letter = current_source.Substring(0, 3);

                // Any non-zero status blocks the whole run. When several files fail, the status of
                // the last failing file decides the message.
                int current_status = functions.check_drive_for_compatibility(file_size_calc, current_source_drive_letter, fi_file_size_calc.Directory.FullName, comboBox_encryption_level.SelectedIndex);

                if (current_status != 0) {
                    free_space_check = false;
                    free_space_check_status = current_status;
                }
            }

            if(free_space_check == true) {

                global_settings.password_public = tB_password.Text;

                global_settings.worker_is_busy_public = true;
                this.btn_crypt_it.Text = "Crypting started";
                this.btn_crypt_it.Enabled = false;
                this.pB_crypt_progress.Visible = true;
                this.pictureBox_add_files.BackgroundImage = global::selnovio.Properties.Resources.DFP_btn_add_files_deactive_image;
                this.pictureBox_add_files.Enabled = false;
                this.pictureBox_add_folder.BackgroundImage = global::selnovio.Properties.Resources.DFP_btn_add_folder_deactive_image;
                this.pictureBox_add_folder.Enabled = false;
                this.pictureBox_reset.BackgroundImage = global::selnovio.Properties.Resources.DFP_btn_reset_deactive_image;
                this.pictureBox_reset.Enabled = false;

                // The chosen level goes into global_settings before RunWorkerAsync, because the
                // worker is started without an argument.
                global_settings.active_df_level_public = comboBox_encryption_level.SelectedIndex;

                this.backgroundWorker_crypter.RunWorkerAsync();
            }
            else {
                // Status 1 means a missing write permission and 2 means too little space. Any
                // other non-zero status blocks the run without a message.
                switch (free_space_check_status) {
                    case 0:
                        break;
                    case 1:
                        MessageBox.Show("ERROR!\nMissing Write-Permission at target/source location!");
                        break;
                    case 2:
                        MessageBox.Show("ERROR!\nNot enough storage space at target/source location!");
                        break;
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. Files are crypted one at a time in list order. After each
        /// file its 1-based position goes to file_ready_public for timer_file_checker_Tick, so
        /// after the third file it holds 3.
        /// </summary>
        private void backgroundWorker_crypter_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            int file_count = 0;
            int i = 0;

            string[] file_list = new string[clB_file_data.Items.Count];
            foreach(string file_list_data in clB_file_data.Items) {
                file_list[i] = file_list_data;
                i++;
            }
            foreach (string current_source in file_list) {
                file_count++;

                functions.crypt_file(current_source, global_settings.password_public);

                global_settings.file_ready_public = file_count;
            }

            // The ready flag is raised before the message box, which blocks this thread. The UI
            // timers therefore restore the controls while the box is still open.
            global_settings.worker_is_ready_public = true;

            MessageBox.Show("Encryption completed.");
        }

        /// <summary>
        /// Does nothing while the worker reports ready. timer_vanish_Tick clears that flag on its
        /// next tick, and any count still pending is then ticked on a later tick here.
        /// </summary>
        private void timer_file_checker_Tick(object sender, System.EventArgs e) {
            if (global_settings.worker_is_ready_public != true) {
                if (global_settings.file_ready_public != 0) {
                    // file_ready_public holds the 1-based number of the last finished file, and 0
                    // means nothing new. It is read and reset to 0 in one step, so no number of
                    // the worker is lost, and every item up to it is ticked, so files that finish
                    // within one tick are ticked too. After the third file item indexes 0 to 2 are.
                    int file_ready = System.Threading.Interlocked.Exchange(ref global_settings.file_ready_public, 0);
                    for (int item_index = 0; item_index < file_ready; item_index++) {
                        this.clB_file_data.SetItemChecked(item_index, true);
                    }
                }
            }
        }

        /// <summary>
        /// Polled every 10 ms. The flag is cleared first, so each raise moves the window once,
        /// using the same positions as the constructor.
        /// </summary>
        private void timer_redesign_Tick(object sender, System.EventArgs e) {
            if (global_settings.refresh_crypter_position_public) {
                global_settings.refresh_crypter_position_public = false;

                int screen_width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
                int screen_height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;

                if (global_settings.active_menue_position_public == 0) {
                    this.Location = new Point((screen_width - 210), (screen_height - (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height) - 300));
                }
                if (global_settings.active_menue_position_public == 1) {
                    this.Location = new Point((0), (screen_height - (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height) - 300));
                }
                if (global_settings.active_menue_position_public == 2) {
                    this.Location = new Point((screen_width - 210), (0));
                }
                if (global_settings.active_menue_position_public == 3) {
                    this.Location = new Point((0), (0));
                }
            }
        }

        /// <summary>
        /// Levels 0 and 1 allow 32 characters and level 2 allows 1024. Text longer than the new
        /// limit is cut, so switching from level 2 to level 0 keeps the first 32 characters.
        /// </summary>
        private void comboBox_encryption_level_SelectedIndexChanged(object sender, System.EventArgs e) {

            switch (this.comboBox_encryption_level.SelectedIndex) {
                case 0:
                    global_settings.active_df_level_public = this.comboBox_encryption_level.SelectedIndex;
                    this.tB_password.MaxLength = 32;

                    if (tB_password.Text.Length > 32) {
                        tB_password.Text = tB_password.Text.Substring(0, 32);
                    }
                    break;
                case 1:
                    global_settings.active_df_level_public = this.comboBox_encryption_level.SelectedIndex;
                    this.tB_password.MaxLength = 32;

                    if (tB_password.Text.Length > 32) {
                        tB_password.Text = tB_password.Text.Substring(0, 32);
                    }
                    break;
                case 2:
                    global_settings.active_df_level_public = this.comboBox_encryption_level.SelectedIndex;
                    this.tB_password.MaxLength = 1024;

                    // The password is copied automatically only when switching to level 2, the
                    // setting is on and the box holds one (Clipboard.SetText refuses empty text).
                    if (global_settings.auto_copy_password_to_clipboard_public && tB_password.Text != "") {
                        Clipboard.SetText(tB_password.Text);
                    }
                    break;
                // Indexes 3 to 5 stay unselected. The index goes back to 0 first, which re-enters
                // this handler and runs case 0 to restore the 32-character limit, and then a web
                // page is opened in the default browser.
                case 3:
                    try {
                        this.comboBox_encryption_level.SelectedIndex = 0;
                        System.Diagnostics.Process.Start("https://www.vendor-site.example/features.html");
                    }
                    catch {
                        MessageBox.Show("ERROR: Failed to open \"www.vendor-site.example\" website!");
                    }
                    break;
                case 4:
                    try {
                        this.comboBox_encryption_level.SelectedIndex = 0;
                        System.Diagnostics.Process.Start("https://www.vendor-site.example/features.html");
                    }
                    catch {
                        MessageBox.Show("ERROR: Failed to open \"www.vendor-site.example\" website!");
                    }
                    break;
                case 5:
                    try {
                        this.comboBox_encryption_level.SelectedIndex = 0;
                        System.Diagnostics.Process.Start("https://www.vendor-site.example/features.html");
                    }
                    catch {
                        MessageBox.Show("ERROR: Failed to open \"www.vendor-site.example\" website!");
                    }
                    break;
            }
        }

        private void pictureBox_RNG_Password_generate_Click(object sender, System.EventArgs e) {

            // The generated length matches the current level's limit, and the result is copied to
            // the clipboard when auto-copy is on. Levels 3 to 5 generate nothing.
            switch (global_settings.active_df_level_public) {
                case 0:
                    tB_password.Text = functions.create_random_password_for_user(32);
                    if (global_settings.auto_copy_password_to_clipboard_public) { Clipboard.SetText(tB_password.Text); }
                    break;
                case 1:
                    tB_password.Text = functions.create_random_password_for_user(32);
                    if (global_settings.auto_copy_password_to_clipboard_public) { Clipboard.SetText(tB_password.Text); }
                    break;
                case 2:
                    tB_password.Text = functions.create_random_password_for_user(1024);
                    if (global_settings.auto_copy_password_to_clipboard_public) { Clipboard.SetText(tB_password.Text); }
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    break;
            }
        }

        private void pictureBox_detail_password_Click(object sender, System.EventArgs e) {

            // The password is passed to the dialog through global_settings. After the dialog
            // closes, the text box takes the returned value, and a value that exceeds the level's
            // limit is cut to that limit.
            global_settings.temp_password_share_public = tB_password.Text;

            password_detail_Form pdf = new password_detail_Form();
            pdf.ShowDialog();
            tB_password.Text = global_settings.temp_password_share_public;

            switch (global_settings.active_df_level_public) {
                case 0:
                    // For levels 0 and 1 a 40-character result keeps its first 32 characters.
                    // Levels 2 to 5 cut at 1024.
                    if (global_settings.temp_password_share_public.Length > 32) {
                        tB_password.Text = global_settings.temp_password_share_public.Substring(0, 32);
                    }
                    break;
                case 1:
                    if (global_settings.temp_password_share_public.Length > 32) {
                        tB_password.Text = global_settings.temp_password_share_public.Substring(0, 32);
                    }
                    break;
                case 2:
                    if (global_settings.temp_password_share_public.Length > 1024) {
                        tB_password.Text = global_settings.temp_password_share_public.Substring(0, 1024);
                    }
                    break;
                case 3:
                    if (global_settings.temp_password_share_public.Length > 1024) {
                        tB_password.Text = global_settings.temp_password_share_public.Substring(0, 1024);
                    }
                    break;
                case 4:
                    if (global_settings.temp_password_share_public.Length > 1024) {
                        tB_password.Text = global_settings.temp_password_share_public.Substring(0, 1024);
                    }
                    break;
                case 5:
                    if (global_settings.temp_password_share_public.Length > 1024) {
                        tB_password.Text = global_settings.temp_password_share_public.Substring(0, 1024);
                    }
                    break;
            }
        }

        /// <summary>
        /// Lets the user pick several files, starting in C:\. Each chosen path that contains a dot
        /// anywhere is listed.
        /// </summary>
        private void pictureBox_add_files_Click(object sender, System.EventArgs e) {
            OpenFileDialog fd = new OpenFileDialog();

            fd.Multiselect = true;
            fd.InitialDirectory = "C:\\";
            DialogResult result = fd.ShowDialog(this);

            if (result == DialogResult.OK) {

                string[] files = fd.FileNames;

                foreach (string file_or_folder in files) {
                    if (file_or_folder.Contains(".")) {
                        clB_file_data.Items.Add(file_or_folder);
                    }
                }
            }
        }

        /// <summary>
        /// Lists the top-level files of the chosen folder. Subfolders and their contents are not
        /// added.
        /// </summary>
        private void pictureBox_add_folder_Click(object sender, System.EventArgs e) {
            FolderBrowserDialog fd = new FolderBrowserDialog();

            fd.Description = "Please select the folder where all files have to be encrypted.";
            fd.SelectedPath = "C:\\";
            DialogResult result = fd.ShowDialog(this);

            if (result == DialogResult.OK) {
                string[] dir_content = System.IO.Directory.GetFiles(fd.SelectedPath);

                foreach (string dir_entry in dir_content) {
                    clB_file_data.Items.Add(dir_entry);
                }
            }
        }

        /// <summary>
        /// Also clears the start path, so a later crypter does not list it again. The check marks
        /// go with the removed items.
        /// </summary>
        private void pictureBox_reset_Click(object sender, System.EventArgs e) {
            global_settings.pathed_application_start_parameter_public = "";
            clB_file_data.Items.Clear();
        }

        /// <summary>
        /// After the owned components are disposed, base.Dispose disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every handler. All three timers start enabled, so polling
        /// begins as soon as the form exists. The progress bar starts hidden with a Maximum of 100.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(crypter));
            this.btn_crypt_it = new System.Windows.Forms.Button();
            this.tB_password = new System.Windows.Forms.TextBox();
            this.pictureBox_down_arrow = new System.Windows.Forms.PictureBox();
            this.timer_vanish = new System.Windows.Forms.Timer(this.components);
            this.clB_file_data = new System.Windows.Forms.CheckedListBox();
            this.pB_crypt_progress = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker_crypter = new System.ComponentModel.BackgroundWorker();
            this.timer_file_checker = new System.Windows.Forms.Timer(this.components);
            this.timer_redesign = new System.Windows.Forms.Timer(this.components);
            this.comboBox_encryption_level = new System.Windows.Forms.ComboBox();
            this.pictureBox_RNG_Password_generate = new System.Windows.Forms.PictureBox();
            this.pictureBox_reset = new System.Windows.Forms.PictureBox();
            this.pictureBox_add_folder = new System.Windows.Forms.PictureBox();
            this.pictureBox_add_files = new System.Windows.Forms.PictureBox();
            this.pictureBox_detail_password = new System.Windows.Forms.PictureBox();
            this.label_encryption_title = new System.Windows.Forms.Label();
            this.panel_bg_color = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_down_arrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_RNG_Password_generate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_reset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_add_folder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_add_files)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_detail_password)).BeginInit();
            this.panel_bg_color.SuspendLayout();
            this.SuspendLayout();
            // btn_crypt_it
            this.btn_crypt_it.BackColor = System.Drawing.Color.DimGray;
            this.btn_crypt_it.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_crypt_it.ForeColor = System.Drawing.Color.GreenYellow;
            this.btn_crypt_it.Location = new System.Drawing.Point(-1, 75);
            this.btn_crypt_it.Name = "btn_crypt_it";
            this.btn_crypt_it.Size = new System.Drawing.Size(201, 23);
            this.btn_crypt_it.TabIndex = 1;
            this.btn_crypt_it.Text = "Encrypt-Convert";
            this.btn_crypt_it.UseVisualStyleBackColor = false;
            this.btn_crypt_it.Click += new System.EventHandler(this.btn_crypt_it_Click);
            // tB_password
            this.tB_password.BackColor = System.Drawing.Color.DimGray;
            this.tB_password.ForeColor = System.Drawing.Color.GreenYellow;
            this.tB_password.Location = new System.Drawing.Point(27, 54);
            this.tB_password.MaxLength = 32;
            this.tB_password.Name = "tB_password";
            this.tB_password.Size = new System.Drawing.Size(147, 20);
            this.tB_password.TabIndex = 2;
            this.tB_password.Text = "";
            this.tB_password.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // pictureBox_down_arrow
            this.pictureBox_down_arrow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_down_arrow.BackgroundImage")));
            this.pictureBox_down_arrow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_down_arrow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_down_arrow.Location = new System.Drawing.Point(2, 0);
            this.pictureBox_down_arrow.Name = "pictureBox_down_arrow";
            this.pictureBox_down_arrow.Size = new System.Drawing.Size(202, 35);
            this.pictureBox_down_arrow.TabIndex = 3;
            this.pictureBox_down_arrow.TabStop = false;
            this.pictureBox_down_arrow.Click += new System.EventHandler(this.pictureBox_down_arrow_Click);
            // timer_vanish
            this.timer_vanish.Enabled = true;
            this.timer_vanish.Interval = 10;
            this.timer_vanish.Tick += new System.EventHandler(this.timer_vanish_Tick);
            // clB_file_data
            this.clB_file_data.AllowDrop = true;
            this.clB_file_data.BackColor = System.Drawing.Color.DimGray;
            this.clB_file_data.ForeColor = System.Drawing.Color.GreenYellow;
            this.clB_file_data.FormattingEnabled = true;
            this.clB_file_data.HorizontalScrollbar = true;
            this.clB_file_data.Location = new System.Drawing.Point(2, 74);
            this.clB_file_data.Name = "clB_file_data";
            this.clB_file_data.Size = new System.Drawing.Size(201, 154);
            this.clB_file_data.TabIndex = 4;
            // pB_crypt_progress
            this.pB_crypt_progress.Location = new System.Drawing.Point(3, 229);
            this.pB_crypt_progress.Name = "pB_crypt_progress";
            this.pB_crypt_progress.Size = new System.Drawing.Size(200, 46);
            this.pB_crypt_progress.TabIndex = 5;
            this.pB_crypt_progress.Visible = false;
            // backgroundWorker_crypter
            this.backgroundWorker_crypter.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_crypter_DoWork);
            // timer_file_checker
            this.timer_file_checker.Enabled = true;
            this.timer_file_checker.Interval = 1;
            this.timer_file_checker.Tick += new System.EventHandler(this.timer_file_checker_Tick);
            // timer_redesign
            this.timer_redesign.Enabled = true;
            this.timer_redesign.Interval = 10;
            this.timer_redesign.Tick += new System.EventHandler(this.timer_redesign_Tick);
            // comboBox_encryption_level
            this.comboBox_encryption_level.BackColor = System.Drawing.Color.DimGray;
            this.comboBox_encryption_level.ForeColor = System.Drawing.Color.GreenYellow;
            this.comboBox_encryption_level.FormattingEnabled = true;
            this.comboBox_encryption_level.Items.AddRange(new object[] {
            "LVL-1 (32 signs PWD)",
            "LVL-2 (32 signs PWD & Key-File)",
            "LVL-3 (1024 signs PWD)",
            "LVL-4 (1024 signs PWD & K4y-File)",
            "LVL-5 (1K PWD & 2X-Size)",
            "LVL-6 (1K PWD & 2X-Size +K6y-File)"});
            this.comboBox_encryption_level.Location = new System.Drawing.Point(27, 30);
            this.comboBox_encryption_level.Name = "comboBox_encryption_level";
            this.comboBox_encryption_level.Size = new System.Drawing.Size(172, 21);
            this.comboBox_encryption_level.TabIndex = 7;
            this.comboBox_encryption_level.SelectedIndexChanged += new System.EventHandler(this.comboBox_encryption_level_SelectedIndexChanged);
            // pictureBox_RNG_Password_generate
            this.pictureBox_RNG_Password_generate.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_RNG_Password_generate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_RNG_Password_generate.BackgroundImage")));
            this.pictureBox_RNG_Password_generate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_RNG_Password_generate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_RNG_Password_generate.Location = new System.Drawing.Point(1, 53);
            this.pictureBox_RNG_Password_generate.Name = "pictureBox_RNG_Password_generate";
            this.pictureBox_RNG_Password_generate.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_RNG_Password_generate.TabIndex = 8;
            this.pictureBox_RNG_Password_generate.TabStop = false;
            this.pictureBox_RNG_Password_generate.Click += new System.EventHandler(this.pictureBox_RNG_Password_generate_Click);
            // pictureBox_reset
            this.pictureBox_reset.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_reset.BackgroundImage = global::selnovio.Properties.Resources.DF_btn_reset_image;
            this.pictureBox_reset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_reset.Location = new System.Drawing.Point(137, 37);
            this.pictureBox_reset.Name = "pictureBox_reset";
            this.pictureBox_reset.Size = new System.Drawing.Size(65, 35);
            this.pictureBox_reset.TabIndex = 14;
            this.pictureBox_reset.TabStop = false;
            this.pictureBox_reset.Click += new System.EventHandler(this.pictureBox_reset_Click);
            // pictureBox_add_folder
            this.pictureBox_add_folder.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_add_folder.BackgroundImage = global::selnovio.Properties.Resources.DF_btn_add_folder_image;
            this.pictureBox_add_folder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_add_folder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_add_folder.Location = new System.Drawing.Point(70, 37);
            this.pictureBox_add_folder.Name = "pictureBox_add_folder";
            this.pictureBox_add_folder.Size = new System.Drawing.Size(65, 35);
            this.pictureBox_add_folder.TabIndex = 13;
            this.pictureBox_add_folder.TabStop = false;
            this.pictureBox_add_folder.Click += new System.EventHandler(this.pictureBox_add_folder_Click);
            // pictureBox_add_files
            this.pictureBox_add_files.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_add_files.BackgroundImage = global::selnovio.Properties.Resources.DF_btn_add_files_image;
            this.pictureBox_add_files.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_add_files.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_add_files.Location = new System.Drawing.Point(2, 37);
            this.pictureBox_add_files.Name = "pictureBox_add_files";
            this.pictureBox_add_files.Size = new System.Drawing.Size(65, 35);
            this.pictureBox_add_files.TabIndex = 12;
            this.pictureBox_add_files.TabStop = false;
            this.pictureBox_add_files.Click += new System.EventHandler(this.pictureBox_add_files_Click);
            // pictureBox_detail_password
            this.pictureBox_detail_password.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_detail_password.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_detail_password.BackgroundImage")));
            this.pictureBox_detail_password.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_detail_password.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_detail_password.Location = new System.Drawing.Point(177, 53);
            this.pictureBox_detail_password.Name = "pictureBox_detail_password";
            this.pictureBox_detail_password.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_detail_password.TabIndex = 15;
            this.pictureBox_detail_password.TabStop = false;
            this.pictureBox_detail_password.Click += new System.EventHandler(this.pictureBox_detail_password_Click);
            // label_encryption_title
            this.label_encryption_title.AutoSize = true;
            this.label_encryption_title.ForeColor = System.Drawing.Color.GreenYellow;
            this.label_encryption_title.Location = new System.Drawing.Point(-2, 33);
            this.label_encryption_title.Name = "label_encryption_title";
            this.label_encryption_title.Size = new System.Drawing.Size(32, 13);
            this.label_encryption_title.TabIndex = 16;
            this.label_encryption_title.Text = "ENC:";
            // panel_bg_color
            this.panel_bg_color.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(1)))), ((int)(((byte)(1)))));
            this.panel_bg_color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_bg_color.Controls.Add(this.btn_crypt_it);
            this.panel_bg_color.Controls.Add(this.comboBox_encryption_level);
            this.panel_bg_color.Controls.Add(this.pictureBox_detail_password);
            this.panel_bg_color.Controls.Add(this.label_encryption_title);
            this.panel_bg_color.Controls.Add(this.pictureBox_RNG_Password_generate);
            this.panel_bg_color.Controls.Add(this.tB_password);
            this.panel_bg_color.Location = new System.Drawing.Point(2, 199);
            this.panel_bg_color.Name = "panel_bg_color";
            this.panel_bg_color.Size = new System.Drawing.Size(200, 100);
            this.panel_bg_color.TabIndex = 17;
            // crypter
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(206, 300);
            this.Controls.Add(this.pictureBox_reset);
            this.Controls.Add(this.pictureBox_add_folder);
            this.Controls.Add(this.pictureBox_add_files);
            this.Controls.Add(this.pB_crypt_progress);
            this.Controls.Add(this.clB_file_data);
            this.Controls.Add(this.pictureBox_down_arrow);
            this.Controls.Add(this.panel_bg_color);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "crypter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "crypter";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_down_arrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_RNG_Password_generate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_reset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_add_folder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_add_files)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_detail_password)).EndInit();
            this.panel_bg_color.ResumeLayout(false);
            this.panel_bg_color.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
