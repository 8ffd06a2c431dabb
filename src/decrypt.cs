/*
 * Lists encrypted files and decrypts them on a background worker, passing state through static
 * fields of global_settings rather than events. Files enter the checked list from the start
 * parameter, drag and drop, a multi-file dialog or a folder's top level, each through the same
 * key-name and df-name substring filters. The button runs functions.check_drive_for_compatibility
 * on every listed file and starts the worker only if each call returns 0. The worker calls
 * functions.de_crypt_file per file and reports through file_ready_public and
 * worker_is_ready_public, which UI timers poll to tick items, update the progress bar and
 * re-enable controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using selnovio.app_classes;

namespace selnovio.forms
{
    public partial class decrypt : Form
    {
        /// <summary>
        /// Places the form at a screen position chosen by active_menue_position_public and lists
        /// the start parameter file if it passes the filters.
        /// </summary>
        public decrypt()
        {
            InitializeComponent();

            int pos_x = 0;
            int pos_y = 0;

            this.TopMost = true;
            pos_x = Screen.PrimaryScreen.Bounds.Width;
            pos_y = Screen.PrimaryScreen.Bounds.Height;

            // Default spot, kept when the position value is not 0 to 3. On a 1920x1080 screen it
            // gives (1710, 780), using the full bounds. The form is 206x300, so the offsets 210
            // and 300 keep it inside the edge.
            this.Location = new Point(pos_x - 210, pos_y - 300);

            // With TransparencyKey and BackColor both black, the form background is see-through.
            // panel_bg_color uses RGB(1,1,1), which is not the key, so it still shows.
            this.AllowTransparency = true;
            this.TransparencyKey = Color.Black;
            this.BackColor = Color.Black;


            // Positionscheck
            if (global_settings.active_menue_position_public == 0)
            {
                // Position 0 is bottom right, raised by the strip outside the working area. For
                // example, with bounds 1080 and working area 1040: y = 1080 - 40 - 300 = 740.
                this.Location = new Point(pos_x - 210, pos_y - (Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height) - 300);
            }
            if (global_settings.active_menue_position_public == 1)
            {
                // Position 1 uses the same height as 0, at the left edge.
                this.Location = new Point(0, pos_y - (Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height) - 300);
            }
            if (global_settings.active_menue_position_public == 2)
            {
                // Positions 2 and 3 sit at y 0, with no working-area offset.
                this.Location = new Point(pos_x - 210, 0);
            }
            if (global_settings.active_menue_position_public == 3)
            {
                this.Location = new Point(0, 0);
            }

            this.clB_file_decrypt_list.AllowDrop = true;
            // The drag handlers are attached here, not in InitializeComponent.
            this.clB_file_decrypt_list.DragEnter += new DragEventHandler(de_crypter_DragEnter);
            this.clB_file_decrypt_list.DragDrop += new DragEventHandler(de_crypter_DragDrop);

            // The down-arrow and reset handlers clear this value, so a form opened later does not
            // list the file again.
            if (global_settings.pathed_application_start_parameter_public != "")
            {
                if (File.Exists(global_settings.pathed_application_start_parameter_public))
                {
                    // Only a file is listed. These are substring tests on the whole path, not
                    // extension checks. So ".key" anywhere in the path rejects the file, and ".df3"
                    // anywhere admits it. Key files are rejected before the format test is applied.
                    if ((!global_settings.pathed_application_start_parameter_public.Contains(".key")) && (!global_settings.pathed_application_start_parameter_public.Contains(".k4y")) && (!global_settings.pathed_application_start_parameter_public.Contains(".k6y")))
                    {
                        if ((global_settings.pathed_application_start_parameter_public.Contains(".df1")) || (global_settings.pathed_application_start_parameter_public.Contains(".df2")) || (global_settings.pathed_application_start_parameter_public.Contains(".df3")) || (global_settings.pathed_application_start_parameter_public.Contains(".df4")) || (global_settings.pathed_application_start_parameter_public.Contains(".df5")) || (global_settings.pathed_application_start_parameter_public.Contains(".df6")))
                        {
                            clB_file_decrypt_list.Items.Add(global_settings.pathed_application_start_parameter_public);
                        }
                    }
                }
            }
        }


// -------------------- Drag and Drop - START --------------------

        private void de_crypter_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect, and none while a run is busy, as the add buttons
            // are off then. Other data keeps None, so DragDrop is not raised for it.
            if (e.Data.GetDataPresent(DataFormats.FileDrop) && !global_settings.worker_is_busy_public) e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// No duplicate check is made, so a file dropped twice is listed twice and passed to
        /// de_crypt_file twice.
        /// </summary>
        private void de_crypter_DragDrop(object sender, DragEventArgs e)
        {
            string[] file_paths = (string[])e.Data.GetData(DataFormats.FileDrop);
            foreach (string file_path in file_paths)
            {
                // Only files are listed, so dropped folders are ignored.
                if (File.Exists(file_path))
                {
                    if ((!file_path.Contains(".key")) && (!file_path.Contains(".k4y")) && (!file_path.Contains(".k6y")))
                    {
                        if ((file_path.Contains(".df1")) || (file_path.Contains(".df2")) || (file_path.Contains(".df3")) || (file_path.Contains(".df4")) || (file_path.Contains(".df5")) || (file_path.Contains(".df6")))
                        {
                            clB_file_decrypt_list.Items.Add(file_path);
                        }
                    }
                }
            }
        }


        // -------------------- Drag and Drop - ENDE --------------------


        private void pictureBox_down_arrow_Click(object sender, EventArgs e)
        {

            // Closing is refused while the worker runs. Otherwise the flag makes timer_vanish fade
            // out and close this form, and trans_main_devanish_public is set as well.
            if (!global_settings.worker_is_busy_public)
            {
                global_settings.pathed_application_start_parameter_public = "";
                global_settings.trans_de_crypt_vanish_public = true;
                global_settings.trans_main_devanish_public = true;
            }
        }

        /// <summary>
        /// Runs every 10 ms on the UI thread and does four jobs: the fade steps, the progress bar,
        /// the busy button text, and the reset after the worker finishes.
        /// </summary>
        private void timer_vanish_Tick(object sender, EventArgs e)
        {
            if (global_settings.trans_de_crypt_vanish_public)
            {
                // Each tick lowers the shared opacity value by 0.1 and applies it, so going from 1
                // to 0 takes about ten ticks. Once Opacity reads 0, the flag is cleared and the
                // form closes.
                if (this.Opacity != 0)
                {
                    global_settings.trans_de_crypt_public -= 0.1;
                    this.Opacity = global_settings.trans_de_crypt_public;
                }
                else
                {
                    global_settings.trans_de_crypt_vanish_public = false;
                    this.Close();
                }
            }
            // Fade-in mirrors this: it rises by 0.1 per tick until Opacity reads 1.
            if (global_settings.trans_de_crypt_devanish_public)
            {
                if (this.Opacity != 1)
                {
                    global_settings.trans_de_crypt_public += 0.1;
                    this.Opacity = global_settings.trans_de_crypt_public;
                }
                else
                {
                    global_settings.trans_de_crypt_devanish_public = false;
                }
            }

            // ProgressBar.Value throws above its Maximum, which is left at the default 100, so
            // larger values are clamped first.
            if (global_settings.work_progress_public > 100)
            {
                global_settings.work_progress_public = 100;
            }
            pB_crypt_state.Value = global_settings.work_progress_public;

            if (global_settings.worker_is_busy_public)
            {
                btn_crypt_it.Text = global_settings.work_state_public;
            }

            // Completion is handled here on the UI thread. The progress bar is hidden, both flags
            // are cleared, and the button and three picture boxes get back their active images and
            // are enabled again.
            if (global_settings.worker_is_ready_public)
            {
                pB_crypt_state.Visible = false;
                global_settings.worker_is_ready_public = false;
                btn_crypt_it.Enabled = true;
                global_settings.worker_is_busy_public = false;
                pictureBox_add_files.BackgroundImage = selnovio.Properties.Resources.DF_btn_add_files_image;
                pictureBox_add_files.Enabled = true;
                pictureBox_add_folder.BackgroundImage = selnovio.Properties.Resources.DF_btn_add_folder_image;
                pictureBox_add_folder.Enabled = true;
                pictureBox_reset.BackgroundImage = selnovio.Properties.Resources.DF_btn_reset_image;
                pictureBox_reset.Enabled = true;
                btn_crypt_it.Text = "De-Crypt-Convert";
            }
        }

        /// <summary>
        /// Runs on a worker thread. It copies the list items to an array, then decrypts each file
        /// in list order with the password stored by the button click.
        /// </summary>
        private void backgroundWorker_decrypter_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int dataset_number = 0;
            int arr_pos = 0;
            string[] file_list_str;

            file_list_str = new string[clB_file_decrypt_list.Items.Count];
            foreach (string file_item in clB_file_decrypt_list.Items)
            {
                file_list_str[arr_pos] = file_item;
                arr_pos++;
            }

            foreach (string file_item in file_list_str)
            {
                // dataset_number counts finished files from 1. For example, after the third file
                // file_ready_public becomes 3, and timer_check_items then ticks items 0, 1 and 2.
                dataset_number++;
                functions.de_crypt_file(file_item, global_settings.password_public);

                global_settings.file_ready_public = dataset_number;
            }
            // The ready flag is set before the message box, so the controls are re-enabled while
            // the box is still open. The box blocks only this worker thread.
            global_settings.worker_is_ready_public = true;

            MessageBox.Show("Decryption completed.");
        }

        /// <summary>
        /// Optionally opens the activity log window. It then checks every listed file's drive and
        /// starts the worker only if none fails.
        /// </summary>
        private void btn_crypt_it_Click(object sender, EventArgs e)
        {
            // Activity Logging Control
            if (global_settings.activate_activity_logging_public)
            {
                // A new log window is opened only while none is marked open.
                if (!global_settings.activity_log_window_open_public)
                {
                    Activity_Log_Form progress_bar_form = new Activity_Log_Form();
                    progress_bar_form.Show();
                }
            }

            // Test ob Drive-Info gefunden werden
            bool location_check = true;
            int dataset_number = 0;
            int drive_check_code = 0;
            int failed_check_code = 0;
            int arr_pos = 0;
            string[] file_list_str;

            file_list_str = new string[clB_file_decrypt_list.Items.Count];
            foreach (string file_item in clB_file_decrypt_list.Items)
            {
                file_list_str[arr_pos] = file_item;
                arr_pos++;
            }

            foreach (string file_item in file_list_str)
            {
                FileInfo infos_file = new FileInfo(file_item);
                // A listed file that no longer exists counts as empty here; de_crypt_file then
                // writes why it was not decrypted to the protocol.
                long abyte = infos_file.Exists ? infos_file.Length : 0;
                // The first three characters are taken as the drive, e.g. "D:\" from
                // "D:\data\a.df3".
                string drive_letter = file_item.Substring(0, 3);

                int format_version = 0;
                // The last three characters pick the format, e.g. "a.df3" gives "df3" and
                // format_version 2. A path admitted by the substring filters, such as "x.df3.bak",
                // gives "bak", matches no case and keeps 0, like df1.
                string extension = file_item.Substring(file_item.Length - 3);
                switch (extension)
                {
                    case "df1":
                        format_version = 0;
                        break;
                    case "df2":
                        format_version = 1;
                        break;
                    case "df3":
                        format_version = 2;
                        break;
                    case "df4":
                        format_version = 3;
                        break;
                    case "df5":
                        format_version = 4;
                        break;
                    case "df6":
                        format_version = 5;
                        break;
                }

                // Every file is checked, with no early stop. failed_check_code keeps the last
                // nonzero code, so the message describes the last failing file.
                drive_check_code = functions.check_drive_for_compatibility(abyte, drive_letter, infos_file.Directory.FullName, format_version);
                if (drive_check_code != 0)
                {
                    location_check = false;
                    failed_check_code = drive_check_code;
                }            
            }
            // ENDE Test ob Drive-Info gefunden werden             
            if (location_check)
            {
                // The password is stored before the worker starts, because DoWork reads it from
                // global_settings. The busy flag also stops closing and drag drops.
                global_settings.password_public = tB_password.Text;
                global_settings.worker_is_busy_public = true;
                btn_crypt_it.Text = "De-Crypting started";
                btn_crypt_it.Enabled = false;
                pB_crypt_state.Visible = true;
                pictureBox_add_files.BackgroundImage = selnovio.Properties.Resources.DFP_btn_add_files_deactive_image;
                pictureBox_add_files.Enabled = false;
                pictureBox_add_folder.BackgroundImage = selnovio.Properties.Resources.DFP_btn_add_folder_deactive_image;
                pictureBox_add_folder.Enabled = false;
                pictureBox_reset.BackgroundImage = selnovio.Properties.Resources.DFP_btn_reset_deactive_image;
                pictureBox_reset.Enabled = false;
                backgroundWorker_decrypter.RunWorkerAsync();
            }
            else
            {
                // Only codes 1 and 2 have messages. Any other nonzero code stops the run without a
                // message.
                switch (failed_check_code)
                {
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
        /// A file_ready_public of 0 means there is no new finished file. It is read and reset to 0
        /// in one step, so no number of the worker is lost. It is 1-based, and every item up to
        /// it is marked, so files that finish within one tick are all marked.
        /// </summary>
        private void timer_check_items_Tick(object sender, EventArgs e)
        {
            // Marking is skipped while the ready flag is set. The count stays in
            // file_ready_public, because only this method resets it, so once timer_vanish clears
            // the flag the final files are still ticked.
            if (!global_settings.worker_is_ready_public)
            {
                if (global_settings.file_ready_public != 0)
                {
                    int file_ready = System.Threading.Interlocked.Exchange(ref global_settings.file_ready_public, 0);
                    for (int item_index = 0; item_index < file_ready; item_index++)
                    {
                        // The indexes assume the list is unchanged since the worker started. This
                        // holds because the add and reset boxes are disabled and drops are refused
                        // while busy.
                        clB_file_decrypt_list.SetItemChecked(item_index, true);
                    }
                }
            }
        }

        /// <summary>
        /// Polls every 10 ms. The one-shot flag is cleared first, then the constructor's placement
        /// runs again. A position value outside 0 to 3 leaves the form where it is.
        /// </summary>
        private void timer_redesign_Tick(object sender, EventArgs e)
        {
            if (global_settings.refresh_decrypter_position_public)
            {
                global_settings.refresh_decrypter_position_public = false;

                int pos_x = 0;
                int pos_y = 0;

                pos_x = Screen.PrimaryScreen.Bounds.Width;
                pos_y = Screen.PrimaryScreen.Bounds.Height;

                // Positionscheck
                if (global_settings.active_menue_position_public == 0)
                {
                    this.Location = new Point(pos_x - 210, pos_y - (Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height) - 300);
                }
                if (global_settings.active_menue_position_public == 1)
                {
                    this.Location = new Point(0, pos_y - (Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height) - 300);
                }
                if (global_settings.active_menue_position_public == 2)
                {
                    this.Location = new Point(pos_x - 210, 0);
                }
                if (global_settings.active_menue_position_public == 3)
                {
                    this.Location = new Point(0, 0);
                }
            }
        }

        /// <summary>
        /// Passes the password in and out through temp_password_share_public. ShowDialog blocks
        /// until the dialog closes, so the value is read back only after editing.
        /// </summary>
        private void pictureBox_detail_pwd_Click(object sender, EventArgs e)
        {
            global_settings.temp_password_share_public = tB_password.Text;
            password_detail_Form pwd_form = new password_detail_Form();
            pwd_form.ShowDialog();
            // The result is written back, and cut to its first 1024 characters when longer.
            tB_password.Text = global_settings.temp_password_share_public;
            if (global_settings.temp_password_share_public.Length > 1024)
            {
                // Only the text box is cut. For example, 1500 characters become the first 1024,
                // while temp_password_share_public keeps the full text.
                tB_password.Text = global_settings.temp_password_share_public.Substring(0, 1024);
            }
        }

        /// <summary>
        /// The "All files" filter lets any file be picked, but the substring filters below still
        /// drop any path without a df name.
        /// </summary>
        private void pictureBox_add_files_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog file_dialog = new System.Windows.Forms.OpenFileDialog();
            file_dialog.Multiselect = true;
            file_dialog.InitialDirectory = @"C:\";
            file_dialog.Filter = "DF1 files (*.df1)|*.df1|DF2 files (*.df2)|*.df2|DF3 files (*.df3)|*.df3|DF4 files (*.df4)|*.df4|DF5 files (*.df5)|*.df5|DF6 files (*.df6)|*.df6|All files (*.*)|*.*";
            System.Windows.Forms.DialogResult result = file_dialog.ShowDialog(this);
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                string[] files = file_dialog.FileNames;
                foreach (string file_item in files)
                {
                    if ((!file_item.Contains(".key")) && (!file_item.Contains(".k4y")) && (!file_item.Contains(".k6y")))
                    {
                        if ((file_item.Contains(".df1")) || (file_item.Contains(".df2")) || (file_item.Contains(".df3")) || (file_item.Contains(".df4")) || (file_item.Contains(".df5")) || (file_item.Contains(".df6")))
                        {
                            this.clB_file_decrypt_list.Items.Add(file_item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Directory.GetFiles without a search option reads only the folder's top level, so
        /// subfolders are not searched.
        /// </summary>
        private void pictureBox_add_folder_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog file_dialog = new System.Windows.Forms.FolderBrowserDialog();
            file_dialog.Description = "Please select the folder where all files have to be decrypted.";
            file_dialog.SelectedPath = @"C:\";
            System.Windows.Forms.DialogResult result = file_dialog.ShowDialog(this);
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                foreach (string file_item in Directory.GetFiles(file_dialog.SelectedPath))
                {
                    if ((!file_item.Contains(".key")) && (!file_item.Contains(".k4y")) && (!file_item.Contains(".k6y")))
                    {
                        if ((file_item.Contains(".df1")) || (file_item.Contains(".df2")) || (file_item.Contains(".df3")) || (file_item.Contains(".df4")) || (file_item.Contains(".df5")) || (file_item.Contains(".df6")))
                        {
                            this.clB_file_decrypt_list.Items.Add(file_item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The boxes that lead here are disabled while busy, so the list is never cleared under a
        /// running worker. The start parameter is also emptied.
        /// </summary>
        private void pictureBox_reset_Click(object sender, EventArgs e)
        {
            global_settings.pathed_application_start_parameter_public = "";
            clB_file_decrypt_list.Items.Clear();
        }
    }
}
