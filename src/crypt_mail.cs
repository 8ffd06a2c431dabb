/*
 * Lets the user type a message and encrypt it into a password-protected file, or load an encrypted
 * .message or .dfmex file and show its decrypted text. Files arrive three ways: the path held in
 * the start parameter (handled in the constructor), files dropped on the text box, and the load
 * button's file dialog. Each of these ways, and the encrypt button, first creates a test file in
 * the current folder and asks check_drive_for_compatibility for a result. The password passes
 * through shared globals: tb_pass is copied into temp_password_share_public for
 * password_detail_Form, read back after the dialog, and stored in password_public before
 * crypt_file or de_crypt_file runs. Decryption works on a copy in the current folder and reads the
 * plain text back from .\temp_mes.txt, deleting both afterwards. Encryption writes a time-stamped
 * .temp file whose encrypted .temp.df1 is moved to the chosen save target.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using selnovio.app_classes;
using static selnovio.app_classes.functions;
using static selnovio.app_classes.global_settings;
using static selnovio.app_classes.text_data;

namespace selnovio.forms
{
    /// <summary>
    /// Window whose text box is both the input for encryption and the output of every decryption
    /// path, so each successful load replaces whatever was typed.
    /// </summary>
    public class crypt_mail : Form
    {
        private TableLayoutPanel tableLayoutPanel_content;
        /// <summary>
        /// Receives decrypted text from each load path, supplies the lines written out for
        /// encryption, and accepts file drops.
        /// </summary>
        private RichTextBox rtb_message;
        private Panel panel_footer_options;
        private ComboBox comboBox_message_encryption_level;
        private PictureBox pictureBox_detail_password;
        private Label label_pass_titel;
        /// <summary>
        /// Holds the password; MaxLength is 32, the same length the random generator produces, and
        /// its text goes out and back through temp_password_share_public whenever the password
        /// dialog opens.
        /// </summary>
        private TextBox tb_pass;
        private Button btn_crypt_mail;
        private PictureBox pictureBox_RNG_Password_generate;
        private Panel panel_header_options;
        private Button button_load_message_file;
        /// <summary>
        /// Designer container, released in Dispose when it is not null.
        /// </summary>
        private IContainer components = null;

        public crypt_mail()
        {
            // Wires all control events, including SelectedIndexChanged on the level box, so that
            // handler already runs when the index is set below.
            InitializeComponent();

            // drag drop messages ENcrypt or deCrypt message files
            rtb_message.AllowDrop = true;
            this.rtb_message.DragEnter += new System.Windows.Forms.DragEventHandler(this.crypter_DragEnter);
            this.rtb_message.DragDrop += new System.Windows.Forms.DragEventHandler(this.crypter_DragDrop);

            // Setting the index from the stored setting raises SelectedIndexChanged, so the level
            // handler sets active_df_level_public before any file is processed.
            comboBox_message_encryption_level.SelectedIndex = settings_message_encryption_level_public;

            // A non-empty start parameter is treated as a file path to decrypt; it is cleared once
            // handled, so a later instance of this form skips this block.
            if (pathed_application_start_parameter_public != "")
            {
                bool compatibility = true;
                int compatibility_int = 0;

                // The write test creates write_test.test in the current folder and lets
                // check_drive_for_compatibility judge that folder; the same block runs before
                // every file action in this form.
                try
                {
                    // test folder write permission
                    FileStream fs = File.Create(".\\write_test.test");
                    fs.Close();
                    FileInfo fi = new FileInfo(".\\write_test.test");
                    long fs_lenght = fi.Length;
                    string fs_ext = ".\\write_test" + ".test".Substring(0, 3);
                    compatibility_int = check_drive_for_compatibility(1024, fs_ext, fi.Directory.FullName, 0);
                }
                catch (Exception)
                {
                    // Any exception, such as a refused create, is recorded as code 1 and then
                    // compared with is_ok like any other result.
                    compatibility_int = 1;
                }

                if (compatibility_int != (int)compatibility_test_enum.is_ok)
                {
                    compatibility = false;
                }

                if (compatibility)
                {
                    #region de- decrypt >>message<< files by command line
                    // The password dialog edits the shared temp_password_share_public; copying
                    // tb_pass in before and back after keeps the text box and the dialog in step.
                    temp_password_share_public = tb_pass.Text;
                    new password_detail_Form().ShowDialog();
                    tb_pass.Text = temp_password_share_public;

                    // The extension test is a substring match on the full path, as in the drop
                    // handler.
                    if (pathed_application_start_parameter_public.Contains(".message"))
                    {
                        string message_file = ".\\temp_mes.txt.df1";
                        // The chosen file is copied to this working name in the current folder, so
                        // it stays where it is whatever happens to the copy.
                        File.Copy(pathed_application_start_parameter_public, message_file, true);
                        password_public = tb_pass.Text;
                        // Decrypting the .df1 copy is expected to leave the plain text in
                        // .\temp_mes.txt, which the existence check below relies on.
                        de_crypt_file(message_file, password_public);
                        // A wrong password writes no text: the copy is removed and the error shown.
                        if (!File.Exists(".\\temp_mes.txt")) { File.Delete(message_file); MessageBox.Show("ERROR!" + "\n" + "Wrong password or damaged message file!"); pathed_application_start_parameter_public = ""; return; }

                        // ReadFile loads the whole decrypted text at once; unlike the .dfmex
                        // branch, no per-line clean-up is applied.
                        rtb_message.Text = ReadFile(".\\temp_mes.txt");
                        File.Delete(".\\temp_mes.txt");
                        // The working copy is removed after the decrypted text has been read and
                        // its file removed.
                        File.Delete(".\\temp_mes.txt.df1");
                    }
                    #endregion

                    #region deCrypt >>dfmex<< files
                    // Not an else: a path matching both extensions is decrypted twice, and the
                    // second result replaces the first in the text box.
                    if (pathed_application_start_parameter_public.Contains(".dfmex"))
                    {
                        string message_file = ".\\temp_mes.txt.df3";
                        // A leftover working copy from an earlier run is removed first, and the
                        // chosen file is copied, so it stays where it is.
                        if (File.Exists(message_file)) { File.Delete(message_file); }
                        File.Copy(pathed_application_start_parameter_public, message_file, true);
                        
                        password_public = tb_pass.Text;
                        de_crypt_file(message_file, password_public);
                        if (!File.Exists(".\\temp_mes.txt")) { File.Delete(message_file); MessageBox.Show("ERROR!" + "\n" + "Wrong password or damaged message file!"); pathed_application_start_parameter_public = ""; return; }
                        // password_calculate_v3 runs only after a successful decryption and before
                        // the lines are cleaned; it takes no arguments and no result is used, so
                        // whatever it does lies in shared state.
                        password_calculate_v3();
                        int line_number = 0;
                        string message_lines_as_string = "";
                        // The line count fixes how many 1-based reads follow; an empty file gives
                        // 0, so the loop is skipped and the box is set to an empty string.
                        int file_line_counter = File.ReadLines(".\\temp_mes.txt").Count();

                        while (file_line_counter != line_number)
                        {
                            // strip of empty line at the end only the text
                            message_lines_as_string += DFMEX_clearup_message_text(ReadLine(".\\temp_mes.txt", line_number + 1)) +"\r\n";
                            line_number++;
                        }

                        // Replaces any typed text with the rebuilt message.
                        rtb_message.Text = message_lines_as_string;
                        // The plain text and the working copy are both removed once the text is
                        // shown.
                        File.Delete(".\\temp_mes.txt");
                        File.Delete(".\\temp_mes.txt.df3");
                    }               
                    #endregion
                    // Cleared only after a passed write test; when the test fails, the parameter
                    // stays set.
                    pathed_application_start_parameter_public = "";
                }
                else
                {
                    // Only the two named failures show a message; any code other than these shows
                    // nothing.
                    switch (compatibility_int)
                    {
                        case (int)compatibility_test_enum.is_ok:
                            break;
                        case (int)compatibility_test_enum.is_no_write_permission:
                            MessageBox.Show("ERROR!" + "\n" + "Missing Write-Permission at target/source location!");
                            break;
                        case (int)compatibility_test_enum.is_small:
                            MessageBox.Show("ERROR!" + "\n" + "Not enough storage space at target/source location!");
                            break;
                    }
                }
            }
        }


        #region =============================================== drag/drop messages =========================================
        /// <summary>
        /// Marks a drag over the text box as acceptable when it carries files.
        /// </summary>
        private void crypter_DragEnter(object sender, DragEventArgs e)
        {
            // Only file lists get the Copy effect; other data keeps no effect, so no drop follows.
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// A drop runs the same write test and password dialog as the file dialog before any file
        /// is copied.
        /// </summary>
        private void crypter_DragDrop(object sender, DragEventArgs e)
        {
            bool compatibility = true;
            int compatibility_int = 0;

            try
            {
                // test folder write permission
                FileStream fs = File.Create(".\\write_test.test");
                fs.Close();
                FileInfo fi = new FileInfo(".\\write_test.test");
                long fs_lenght = fi.Length;
                string fs_ext = ".\\write_test" + ".test".Substring(0, 3);
                compatibility_int = check_drive_for_compatibility(1024, fs_ext, fi.Directory.FullName, 0);
            }
            catch (Exception)
            {
                compatibility_int = 1;
            }

            if (compatibility_int != (int)compatibility_test_enum.is_ok)
            {
                compatibility = false;
            }

            if (compatibility)
            {
                #region DeCrypt >>message<< and >>dfmex<< files by drag drop
                temp_password_share_public = tb_pass.Text;
                // The dialog opens once per drop, so all dropped files share one password.
                new password_detail_Form().ShowDialog();
                tb_pass.Text = temp_password_share_public;

                // FileDrop data is an array of paths, handled in order; each success overwrites
                // the text box, so the last readable file stays shown.
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);

                foreach (var file in files)
                {
                    // Contains matches anywhere in the full path, folder names included. A path
                    // holding both ".message" and ".dfmex" passes through both branches, which
                    // works because each branch decrypts a copy and leaves the file in place.
                    if (file.Contains(".message"))
                    {
                        string message_file = ".\\temp_mes.txt.df1";
                        // A copy is decrypted, so the chosen file stays in place. A wrong password
                        // writes no text; then the copy is removed and the error shown.
                        File.Copy(file, message_file, true);
                        password_public = tb_pass.Text;
                        de_crypt_file(message_file, password_public);
                        // continue moves on to the next dropped file, so one bad file does not
                        // stop the rest, unlike the return used for the start parameter.
                        if (!File.Exists(".\\temp_mes.txt")) { File.Delete(message_file); MessageBox.Show("ERROR!" + "\n" + "Wrong password or damaged message file!"); continue; }

                        rtb_message.Text = ReadFile(".\\temp_mes.txt");
                        File.Delete(".\\temp_mes.txt");
                        File.Delete(".\\temp_mes.txt.df1");
                    }

                    if (file.Contains(".dfmex"))
                    {
                        string message_file = ".\\temp_mes.txt.df3";
                        if (File.Exists(message_file)) { File.Delete(message_file); }
                        File.Copy(file, message_file, true);
                        password_public = tb_pass.Text;
                        de_crypt_file(message_file, password_public);
                        if (!File.Exists(".\\temp_mes.txt")) { File.Delete(message_file); MessageBox.Show("ERROR!" + "\n" + "Wrong password or damaged message file!"); continue; }
                        // Called at the same point as in the start-parameter path, between the
                        // existence check and the line loop.
                        password_calculate_v3();

                        int line_number = 0;
                        string message_lines_as_string = "";
                        int file_line_counter = File.ReadLines(".\\temp_mes.txt").Count();

                        while (file_line_counter != line_number)
                        {
                            // strip of empty line at the end only the text
                            message_lines_as_string += DFMEX_clearup_message_text(ReadLine(".\\temp_mes.txt", line_number + 1)) + "\r\n";
                            line_number++;
                        }

                        rtb_message.Text = message_lines_as_string;
                        File.Delete(".\\temp_mes.txt");
                        File.Delete(".\\temp_mes.txt.df3");
                    }
                }
                #endregion
            }
            else
            {
                switch (compatibility_int)
                {
                    case (int)compatibility_test_enum.is_ok:
                        break;
                    case (int)compatibility_test_enum.is_no_write_permission:
                        MessageBox.Show("ERROR!" + "\n" + "Missing Write-Permission at target/source location!");
                        break;
                    case (int)compatibility_test_enum.is_small:
                        MessageBox.Show("ERROR!" + "\n" + "Not enough storage space at target/source location!");
                        break;
                }
            }
        }
        #endregion


        /// <summary>
        /// Closes the form without encrypting or saving anything.
        /// </summary>
        private void btn_abort_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Writes the text box lines to a time-stamped file, encrypts it with the given password,
        /// and moves the result to a place chosen in a save dialog; after a passed write test the
        /// form closes whether or not a file was saved.
        /// </summary>
        private void btn_crypt_mail_Click(object sender, EventArgs e)
        {
            // No password is built in, so a message is encrypted only with one the user gives.
            if (tb_pass.Text == "")
            {
                MessageBox.Show("ERROR!" + "\n" + "Please enter a password!");
                return;
            }

            bool compatibility = true;
            int compatibility_int = 0;

            // test folder write permission
            try
            {
                FileStream fs = File.Create(".\\write_test.test");
                fs.Close();
                FileInfo fi = new FileInfo(".\\write_test.test");
                long fs_lenght = fi.Length;
                string fs_ext = ".\\write_test" + ".test".Substring(0, 3);
                compatibility_int = check_drive_for_compatibility(1024, fs_ext, fi.Directory.FullName, 0);
            }
            catch (Exception)
            {
                compatibility_int = 1;
            }

            if (compatibility_int != (int)compatibility_test_enum.is_ok)
            {
                compatibility = false;
            }

            if (compatibility)
            {
                int line_number = 1;
                // The stamp gives a name built from date and time down to the second, using
                // underscores so that no character in it is forbidden in a path; the same name is
                // rebuilt for the .temp.df1 move below.
                string time = DateTime.Now.ToString("yyyy-MM-dd_HH_mm_ss");
                FileStream fs = File.Create(".\\" + time + ".temp");
                fs.Close();
                foreach (string line in rtb_message.Lines)
                {
                    WriteLine(".\\" + time + ".temp", line_number, line, true);
                    line_number += 1;
                }
                // password_public is set before crypt_file, matching the decrypt paths.
                password_public = tb_pass.Text;
                // A message is encrypted at the Basic level whatever level a panel chose meanwhile,
                // which gives the .temp.df1 that the move below takes.
                active_df_level_public = (int)df_levels_mastering.basic;
                crypt_file(".\\" + time + ".temp", password_public);
                // The plain .temp is deleted right after encryption, before the save dialog opens.
                File.Delete(".\\" + time + ".temp");
                
                // SaveFile with successfully crypted .temp.df1
                try
                {
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.Filter = "Crypted Message (*.message)|*.message|All files (*.*)|*.*";
                    saveFileDialog1.FilterIndex = 1;
                    saveFileDialog1.RestoreDirectory = true;

                    // Cancelling the dialog skips the delete and the move.
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        if (saveFileDialog1.FileName != "")
                        {
                            string pathed_file_name = saveFileDialog1.FileName;
                            string message_file_ext = pathed_file_name;

                            // The save dialog has confirmed replacing an existing target, and
                            // File.Move throws when the target exists, so it is removed first.
                            if (File.Exists(message_file_ext)) { File.Delete(message_file_ext); }
                            System.IO.File.Move(".\\" + time + ".temp.df1", message_file_ext);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure in the dialog, the delete or the move is shown with the full
                    // exception text.
                    MessageBox.Show("ERROR! \n\n" + ex.ToString());
                }
                // Reached after the dialog whether or not it was confirmed.
                Close();
            }
            else
            {
                switch (compatibility_int)
                {
                    case (int)compatibility_test_enum.is_ok:
                        break;
                    case (int)compatibility_test_enum.is_no_write_permission:
                        MessageBox.Show("ERROR!" + "\n" + "Missing Write-Permission at target/source location!");
                        break;
                    case (int)compatibility_test_enum.is_small:
                        MessageBox.Show("ERROR!" + "\n" + "Not enough storage space at target/source location!");
                        break;
                }
            }

        }

        /// <summary>
        /// Only the Basic level fills in a password, 32 characters long to match the tb_pass
        /// MaxLength, and copies it to the clipboard when auto_copy_password_to_clipboard_public is
        /// set; the DFMEX case does nothing.
        /// </summary>
        private void pictureBox_RNG_Password_generate_Click(object sender, EventArgs e)
        {
            int master_pass_selected_index = comboBox_message_encryption_level.SelectedIndex;

            switch (master_pass_selected_index)
            {
                case (int)df_levels_mastering.basic:
                    tb_pass.Text = create_random_password_for_user(32);
                    if (auto_copy_password_to_clipboard_public) { Clipboard.SetText(tb_pass.Text); }
                    break;
                case (int)df_levels_mastering.dfmex:
                    break;
            }
        }

        /// <summary>
        /// Opens one file through a dialog and decrypts it the same way as a drop; the write test
        /// runs before the dialog, so a failed test shows no dialog at all.
        /// </summary>
        private void button_load_message_file_Click(object sender, EventArgs e)
        {
            bool compatibility = true;
            int compatibility_int = 0;

            #region test folder write permission
            try
            {
                FileStream fs = File.Create(".\\write_test.test");
                fs.Close();
                FileInfo fi = new FileInfo(".\\write_test.test");
                long fs_lenght = fi.Length;
                string fs_ext = ".\\write_test" + ".test".Substring(0, 3);
                compatibility_int = check_drive_for_compatibility(1024, fs_ext, fi.Directory.FullName, 0);
            }
            catch (Exception)
            {
                compatibility_int = 1;
            }

            if (compatibility_int != (int)compatibility_test_enum.is_ok)
            {
                compatibility = false;
            }
            #endregion

            if (compatibility)
            {
                OpenFileDialog openfiledialog_og = new OpenFileDialog();
                // With Multiselect off, FileNames holds a single path, so the loop below runs
                // once.
                openfiledialog_og.Multiselect = false;
                openfiledialog_og.InitialDirectory = "C:\\";
                openfiledialog_og.Filter = "All files (*.*)|*.*|Crypted Message (*.message)|*.message|Extanded Crypted Message (*.dfmex)|*.dfmex";
                // FilterIndex is left at its default of 1, so All files is the first filter
                // offered.
                DialogResult result = openfiledialog_og.ShowDialog(this); // Show the dialog.

                // Cancelling returns without asking for a password.
                if (result == DialogResult.OK)
                {
                    #region de- decrypt >>message<< and >>dfmex<< files by file dialog
                    temp_password_share_public = tb_pass.Text;
                    new password_detail_Form().ShowDialog();
                    tb_pass.Text = temp_password_share_public;

                    string[] files = openfiledialog_og.FileNames;

                    foreach (var file in files)
                    {
                        if (file.Contains(".message"))
                        {
                            string message_file = ".\\temp_mes.txt.df1";
                            // A copy is decrypted, so the chosen file stays in place. A wrong password
                            // writes no text; then the copy is removed and the error shown.
                            File.Copy(file, message_file, true);
                            password_public = tb_pass.Text;
                            de_crypt_file(message_file, password_public);
                            if (!File.Exists(".\\temp_mes.txt")) { File.Delete(message_file); MessageBox.Show("ERROR!" + "\n" + "Wrong password or damaged message file!"); continue; }

                            rtb_message.Text = ReadFile(".\\temp_mes.txt");
                            File.Delete(".\\temp_mes.txt");
                            File.Delete(".\\temp_mes.txt.df1");
                        }

                        if (file.Contains(".dfmex"))
                        {
                            string message_file = ".\\temp_mes.txt.df3";
                            if (File.Exists(message_file)) { File.Delete(message_file); }
                            File.Copy(file, message_file, true);
                            password_public = tb_pass.Text;
                            de_crypt_file(message_file, password_public);
                            if (!File.Exists(".\\temp_mes.txt")) { File.Delete(message_file); MessageBox.Show("ERROR!" + "\n" + "Wrong password or damaged message file!"); continue; }
                            password_calculate_v3();
                            int line_number = 0;
                            string message_lines_as_string = "";
                            int file_line_counter = File.ReadLines(".\\temp_mes.txt").Count();

                            while (file_line_counter != line_number)
                            {
                                // strip of empty line at the end only the text
                                message_lines_as_string += DFMEX_clearup_message_text(ReadLine(".\\temp_mes.txt", line_number + 1)) + "\r\n";
                                line_number++;
                            }

                            rtb_message.Text = message_lines_as_string;
                            File.Delete(".\\temp_mes.txt");
                            File.Delete(".\\temp_mes.txt.df3");
                        }
                    }
                    #endregion
                }
               
            }
            else
            {
                switch (compatibility_int)
                {
                    case (int)compatibility_test_enum.is_ok:
                        break;
                    case (int)compatibility_test_enum.is_no_write_permission:
                        MessageBox.Show("ERROR!" + "\n" + "Missing Write-Permission at target/source location!");
                        break;
                    case (int)compatibility_test_enum.is_small:
                        MessageBox.Show("ERROR!" + "\n" + "Not enough storage space at target/source location!");
                        break;
                }
                
            }
        }

        /// <summary>
        /// Lets the user edit the password in the detail dialog; the value goes out and back
        /// through temp_password_share_public, as in the load paths.
        /// </summary>
        private void pictureBox_detail_password_Click(object sender, EventArgs e)
        {
 
            temp_password_share_public = tb_pass.Text;
            new password_detail_Form().ShowDialog();
            tb_pass.Text = temp_password_share_public;
        }

        /// <summary>
        /// Keeps active_df_level_public in step with the level box, and lets DFMEX only open the
        /// product page.
        /// </summary>
        private void comboBox_message_encryption_level_SelectedIndexChanged(object sender, EventArgs e)
        {
            int encrypt_selected_index = comboBox_message_encryption_level.SelectedIndex;

            switch (encrypt_selected_index)
            {
                case (int)df_levels_mastering.basic:
                    active_df_level_public = (int)df_levels_mastering.basic;
                    break;
                case (int)df_levels_mastering.dfmex:
                    try
                    {
                        // Resetting to Basic raises this handler again, which runs the Basic case
                        // and sets active_df_level_public before the browser starts, so DFMEX does
                        // not stay selected.
                        comboBox_message_encryption_level.SelectedIndex = (int)df_levels_mastering.basic;
                        // Process.Start with a web address opens it in the default browser; a
                        // failure is caught and reported.
                        System.Diagnostics.Process.Start("https://www.product-site.example/features.html");
                    }
                    catch
                    {
                        MessageBox.Show("ERROR: Failed to open \"www.product-site.example\" website!");
                    }

                    break;
            }
        }
        
        /// <summary>
        /// Releases the designer container, then lets the base Form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a 32-pixel header row with the load button, the text box filling the
        /// middle row, and a 32-pixel footer with the level box, the password box, the dialog and
        /// generator icons and the encrypt button. The Basic and DFMEX items sit at indexes that
        /// the handlers compare with df_levels_mastering values, so their order must match that
        /// enum.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(crypt_mail));
            this.tableLayoutPanel_content = new System.Windows.Forms.TableLayoutPanel();
            this.rtb_message = new System.Windows.Forms.RichTextBox();
            this.panel_footer_options = new System.Windows.Forms.Panel();
            this.comboBox_message_encryption_level = new System.Windows.Forms.ComboBox();
            this.pictureBox_detail_password = new System.Windows.Forms.PictureBox();
            this.label_pass_titel = new System.Windows.Forms.Label();
            this.tb_pass = new System.Windows.Forms.TextBox();
            this.btn_crypt_mail = new System.Windows.Forms.Button();
            this.pictureBox_RNG_Password_generate = new System.Windows.Forms.PictureBox();
            this.panel_header_options = new System.Windows.Forms.Panel();
            this.button_load_message_file = new System.Windows.Forms.Button();
            this.tableLayoutPanel_content.SuspendLayout();
            this.panel_footer_options.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_detail_password)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_RNG_Password_generate)).BeginInit();
            this.panel_header_options.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_content
            // 
            this.tableLayoutPanel_content.ColumnCount = 1;
            this.tableLayoutPanel_content.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_content.Controls.Add(this.rtb_message, 0, 1);
            this.tableLayoutPanel_content.Controls.Add(this.panel_footer_options, 0, 2);
            this.tableLayoutPanel_content.Controls.Add(this.panel_header_options, 0, 0);
            this.tableLayoutPanel_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_content.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_content.Name = "tableLayoutPanel_content";
            this.tableLayoutPanel_content.RowCount = 3;
            this.tableLayoutPanel_content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_content.Size = new System.Drawing.Size(1008, 629);
            this.tableLayoutPanel_content.TabIndex = 10;
            // 
            // rtb_message
            // 
            this.rtb_message.BackColor = System.Drawing.Color.DimGray;
            this.rtb_message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtb_message.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtb_message.ForeColor = System.Drawing.Color.GreenYellow;
            this.rtb_message.Location = new System.Drawing.Point(3, 35);
            this.rtb_message.Name = "rtb_message";
            this.rtb_message.Size = new System.Drawing.Size(1002, 559);
            this.rtb_message.TabIndex = 3;
            this.rtb_message.Text = "";
            // 
            // panel_footer_options
            // 
            this.panel_footer_options.Controls.Add(this.comboBox_message_encryption_level);
            this.panel_footer_options.Controls.Add(this.pictureBox_detail_password);
            this.panel_footer_options.Controls.Add(this.label_pass_titel);
            this.panel_footer_options.Controls.Add(this.tb_pass);
            this.panel_footer_options.Controls.Add(this.btn_crypt_mail);
            this.panel_footer_options.Controls.Add(this.pictureBox_RNG_Password_generate);
            this.panel_footer_options.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_footer_options.Location = new System.Drawing.Point(3, 600);
            this.panel_footer_options.Name = "panel_footer_options";
            this.panel_footer_options.Size = new System.Drawing.Size(1002, 26);
            this.panel_footer_options.TabIndex = 4;
            // 
            // comboBox_message_encryption_level
            // 
            this.comboBox_message_encryption_level.BackColor = System.Drawing.Color.DimGray;
            this.comboBox_message_encryption_level.ForeColor = System.Drawing.Color.GreenYellow;
            this.comboBox_message_encryption_level.FormattingEnabled = true;
            this.comboBox_message_encryption_level.Items.AddRange(new object[] {
            "Basic",
            "DFMEX"});
            this.comboBox_message_encryption_level.Location = new System.Drawing.Point(64, 2);
            this.comboBox_message_encryption_level.Name = "comboBox_message_encryption_level";
            this.comboBox_message_encryption_level.Size = new System.Drawing.Size(87, 21);
            this.comboBox_message_encryption_level.TabIndex = 10;
            this.comboBox_message_encryption_level.SelectedIndexChanged += new System.EventHandler(this.comboBox_message_encryption_level_SelectedIndexChanged);
            // 
            // pictureBox_detail_password
            // 
            this.pictureBox_detail_password.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_detail_password.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_detail_password.BackgroundImage")));
            this.pictureBox_detail_password.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_detail_password.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_detail_password.Location = new System.Drawing.Point(469, 2);
            this.pictureBox_detail_password.Name = "pictureBox_detail_password";
            this.pictureBox_detail_password.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_detail_password.TabIndex = 9;
            this.pictureBox_detail_password.TabStop = false;
            this.pictureBox_detail_password.Click += new System.EventHandler(this.pictureBox_detail_password_Click);
            // 
            // label_pass_titel
            // 
            this.label_pass_titel.AutoSize = true;
            this.label_pass_titel.ForeColor = System.Drawing.Color.GreenYellow;
            this.label_pass_titel.Location = new System.Drawing.Point(1, 6);
            this.label_pass_titel.Name = "label_pass_titel";
            this.label_pass_titel.Size = new System.Drawing.Size(60, 13);
            this.label_pass_titel.TabIndex = 7;
            this.label_pass_titel.Text = "Encryption:";
            // 
            // tb_pass
            // 
            this.tb_pass.BackColor = System.Drawing.Color.DimGray;
            this.tb_pass.ForeColor = System.Drawing.Color.GreenYellow;
            this.tb_pass.Location = new System.Drawing.Point(157, 2);
            this.tb_pass.MaxLength = 32;
            this.tb_pass.Name = "tb_pass";
            this.tb_pass.Size = new System.Drawing.Size(306, 20);
            this.tb_pass.TabIndex = 6;
            this.tb_pass.Text = "";
            this.tb_pass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_crypt_mail
            // 
            this.btn_crypt_mail.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_crypt_mail.Location = new System.Drawing.Point(889, 0);
            this.btn_crypt_mail.Name = "btn_crypt_mail";
            this.btn_crypt_mail.Size = new System.Drawing.Size(113, 26);
            this.btn_crypt_mail.TabIndex = 4;
            this.btn_crypt_mail.Text = "Encrypt-Message";
            this.btn_crypt_mail.UseVisualStyleBackColor = true;
            this.btn_crypt_mail.Click += new System.EventHandler(this.btn_crypt_mail_Click);
            // 
            // pictureBox_RNG_Password_generate
            // 
            this.pictureBox_RNG_Password_generate.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_RNG_Password_generate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_RNG_Password_generate.BackgroundImage")));
            this.pictureBox_RNG_Password_generate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_RNG_Password_generate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_RNG_Password_generate.Location = new System.Drawing.Point(495, 2);
            this.pictureBox_RNG_Password_generate.Name = "pictureBox_RNG_Password_generate";
            this.pictureBox_RNG_Password_generate.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_RNG_Password_generate.TabIndex = 8;
            this.pictureBox_RNG_Password_generate.TabStop = false;
            this.pictureBox_RNG_Password_generate.Click += new System.EventHandler(this.pictureBox_RNG_Password_generate_Click);
            // 
            // panel_header_options
            // 
            this.panel_header_options.Controls.Add(this.button_load_message_file);
            this.panel_header_options.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_header_options.Location = new System.Drawing.Point(3, 3);
            this.panel_header_options.Name = "panel_header_options";
            this.panel_header_options.Size = new System.Drawing.Size(1002, 26);
            this.panel_header_options.TabIndex = 5;
            // 
            // button_load_message_file
            // 
            this.button_load_message_file.Location = new System.Drawing.Point(4, 3);
            this.button_load_message_file.Name = "button_load_message_file";
            this.button_load_message_file.Size = new System.Drawing.Size(113, 23);
            this.button_load_message_file.TabIndex = 10;
            this.button_load_message_file.Text = "Load-Message";
            this.button_load_message_file.UseVisualStyleBackColor = true;
            this.button_load_message_file.Click += new System.EventHandler(this.button_load_message_file_Click);
            // 
            // crypt_mail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1008, 629);
            this.Controls.Add(this.tableLayoutPanel_content);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1024, 668);
            this.Name = "crypt_mail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "De/EnCrypt Message";
            this.tableLayoutPanel_content.ResumeLayout(false);
            this.panel_footer_options.ResumeLayout(false);
            this.panel_footer_options.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_detail_password)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_RNG_Password_generate)).EndInit();
            this.panel_header_options.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
