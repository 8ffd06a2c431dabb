/*
 * An options panel that shows the app's settings from global_settings, lets the user change them,
 * and writes them back on Save. The constructor places the form in one of four screen corners from
 * active_menue_position_public and fills the controls. After that, two 10 ms timers poll shared
 * flags in global_settings: timer_vanish fades the form out and closes it, or fades it in,
 * stepping trans_options_public by 0.1; timer_redesign moves the form when
 * refresh_options_position_public is set. Clicking the arrow or Save starts the fade-out, and Save
 * also copies the controls into global_settings and calls functions.save_settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using selnovio.app_classes;


namespace selnovio.forms
{
    public class b_down_left : Form
    {
        private PictureBox pictureBox_down_arrow;
        /// <summary>
        /// Set true by the constructor when the alternative folder is already active. Setting
        /// cb_set_standard_save_path.Checked there then raises CheckedChanged, and this flag makes
        /// that one event skip the folder dialog; the handler clears it on that call.
        /// </summary>
        private bool technical_cheked = false;
        private Button btn_save;
        private Timer timer_vanish;
        private Panel panel_menue_position;
        private RadioButton rb_down_left;
        private RadioButton rb_down_right;
        private RadioButton rb_up_right;
        private RadioButton rb_up_left;
        private Label label_menue_position;
        private CheckBox border_style;
        private TextBox tB_standard_save_path;
        private CheckBox cb_set_standard_save_path;
        private Timer timer_redesign;
        private GroupBox groupBox_seetings;
        private Label label_line_01;
        private CheckBox checkBox_auto_save_clipboard;
        private CheckBox checkBox_save_key_files_seperately;
        private CheckBox checkBox_auto_delete_source;
        private CheckBox cb_activate_multithreading;
        private Label label1;
        private Label label2;
        private CheckBox checkBox_activate_logging;
        private Label label3;
        private Label label4;
        private Label label5;
        private System.ComponentModel.IContainer components = null;


        public b_down_left()
        {
            this.InitializeComponent();
            int x = 0;
            int y = 0;
            this.TopMost = true;
            x = Screen.PrimaryScreen.Bounds.Width;
            y = Screen.PrimaryScreen.Bounds.Height;
            // Default spot, overwritten below for stored positions 0–3. On a 1920x1080 screen this
            // gives (1710, 780), which fits the 206x300 client area in the bottom right.
            this.Location = new Point(x - 210, y - 300);
            this.AllowTransparency = true;
            // Pixels in the transparency-key colour are drawn see-through, so the black background
            // vanishes and only the controls show.
            this.TransparencyKey = Color.Black;
            this.BackColor = Color.Black;
           
            if (global_settings.active_menue_position_public == 0)
            {
                // Position 0, bottom right, raised by the gap between Bounds and WorkingArea
                // height. Example: bounds 1080 and working area 1040 give y = 1080 - 40 - 300 =
                // 740.
                this.Location = new Point(x - 210, y - (Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height) - 300);
            }
            if (global_settings.active_menue_position_public == 1)
            {
                this.Location = new Point(0, y - (Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height) - 300);
            }
            if (global_settings.active_menue_position_public == 2)
            {
                // Positions 2 and 3 sit at the top edge, right and left, with no working-area
                // offset.
                this.Location = new Point(x - 210, 0);
            }
            if (global_settings.active_menue_position_public == 3)
            {
                this.Location = new Point(0, 0);
            }
            if (global_settings.activate_alternative_save_folder_public == true)
            {
                technical_cheked = true;
            }
            // This only raises CheckedChanged when the stored value is true, because the designer
            // default is false; technical_cheked covers exactly that case.
            cb_set_standard_save_path.Checked = global_settings.activate_alternative_save_folder_public;
            border_style.Checked = global_settings.activate_move_border_style_public;
            // Radio mapping: 0 down right, 1 down left, 2 up right, 3 up left, the same as in
            // btn_save_Click. A stored value outside 0–3 checks no radio, and Save then leaves the
            // stored position unchanged.
            if (global_settings.active_menue_position_public == 0)
            {
                rb_down_right.Checked = true;
            }
            if (global_settings.active_menue_position_public == 1)
            {
                rb_down_left.Checked = true;
            }
            if (global_settings.active_menue_position_public == 2)
            {
                rb_up_right.Checked = true;
            }
            if (global_settings.active_menue_position_public == 3)
            {
                rb_up_left.Checked = true;
            }
            // An empty stored path is shown as the same placeholder text the designer sets.
            if (global_settings.alternative_save_folder_path_public == "")
            {
                tB_standard_save_path.Text = "Same Directory as Sourcefile";
            }
            else
            {
                tB_standard_save_path.Text = global_settings.alternative_save_folder_path_public;
            }
            checkBox_auto_save_clipboard.Checked = global_settings.auto_copy_password_to_clipboard_public;
            checkBox_activate_logging.Checked = global_settings.activate_activity_logging_public;

        }


        /// <summary>
        /// Fade-out takes 0.1 off the shared trans_options_public and applies it until Opacity
        /// reads exactly 0, then closes the form. Fade-in does the reverse up to 1. Fade-out is
        /// checked first on each tick.
        /// </summary>
        private void timer_vanish_Tick(object sender, EventArgs e)
        {
            if (global_settings.trans_options_vanish_public == true)
            {
                if (this.Opacity != 0)
                {
                    global_settings.trans_options_public = global_settings.trans_options_public - 0.1;
                    this.Opacity = global_settings.trans_options_public;
                }
                else
                {
                    // The flag lives in global_settings, so it is cleared before closing;
                    // otherwise a new options form would start fading out at once.
                    global_settings.trans_options_vanish_public = false;
                    this.Close();
                }
            }
            if (global_settings.trans_options_devanish_public == true)
            {
                if (this.Opacity != 1)
                {
                    global_settings.trans_options_public = global_settings.trans_options_public + 0.1;
                    this.Opacity = global_settings.trans_options_public;
                }
                else
                {
                    global_settings.trans_options_devanish_public = false;
                    return;
                }
            }
        }

        /// <summary>
        /// The arrow strip closes the panel without saving, setting the same two fade flags as
        /// btn_save_Click.
        /// </summary>
        private void pictureBox_down_arrow_Click(object sender, EventArgs e)
        {
            global_settings.trans_options_vanish_public = true;
            global_settings.trans_main_devanish_public = true;
        }

        /// <summary>
        /// Checking the box opens a folder dialog starting at C:\. OK stores the folder and enables
        /// it in global_settings at once, before Save. Unchecking clears the path back to empty and
        /// shows the placeholder.
        /// </summary>
        private void cb_set_standard_save_path_CheckedChanged(object sender, EventArgs e)
        {
            if (technical_cheked == false)
            {
                if (cb_set_standard_save_path.Checked == true)
                {
                    FolderBrowserDialog fd = new FolderBrowserDialog();
                    fd.Description = "Choose the new Save-Path for the Crypted and Decrypted files.";
                    fd.SelectedPath = "C:\\";
                    DialogResult r = fd.ShowDialog(this);
                    if (r == DialogResult.OK)
                    {
                        global_settings.alternative_save_folder_path_public = fd.SelectedPath;
                        tB_standard_save_path.Text = global_settings.alternative_save_folder_path_public;
                        global_settings.activate_alternative_save_folder_public = true;
                    }
                    else
                    {
                        // Cancelling unchecks the box, which raises this handler again; that call
                        // takes the else branch and clears the stored path.
                        cb_set_standard_save_path.Checked = false;
                    }
                }
                else
                {
                    global_settings.alternative_save_folder_path_public = "";
                    tB_standard_save_path.Text = "Same Directory as Sourcefile";
                    global_settings.activate_alternative_save_folder_public = false;
                    
                }
            }
            else
            {
                // Uses up the single event the constructor raised, so later user clicks go through
                // normally.
                technical_cheked = false;
                return;
            }
        }

        
        /// <summary>
        /// Copies every control back into global_settings and starts this form's fade-out. It
        /// raises all five refresh flags so each window can move to the new corner; this form's own
        /// timer_redesign reacts to refresh_options_position_public. Then it calls
        /// functions.save_settings, the only call to it in this form.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            global_settings.activate_move_border_style_public = border_style.Checked;
            if (rb_down_right.Checked == true) { global_settings.active_menue_position_public = 0; }
            if (rb_down_left.Checked == true) { global_settings.active_menue_position_public = 1; }
            if (rb_up_right.Checked == true) { global_settings.active_menue_position_public = 2; }
            if (rb_up_left.Checked == true) { global_settings.active_menue_position_public = 3; }
            // When checked, the textbox holds the folder picked in the dialog, or the path loaded
            // in the constructor.
            if (cb_set_standard_save_path.Checked == true)
            {
                global_settings.activate_alternative_save_folder_public = true;
                global_settings.alternative_save_folder_path_public = tB_standard_save_path.Text;
            }
            else
            {
                global_settings.activate_alternative_save_folder_public = false;
            }
            global_settings.auto_copy_password_to_clipboard_public = checkBox_auto_save_clipboard.Checked;
            global_settings.activate_activity_logging_public = checkBox_activate_logging.Checked;
            global_settings.trans_options_vanish_public = true;
            global_settings.trans_main_devanish_public = true;
            global_settings.refresh_menue_position_public = true;
            global_settings.refresh_crypter_position_public = true;
            global_settings.refresh_decrypter_position_public = true;
            global_settings.refresh_info_position_public = true;
            global_settings.refresh_options_position_public = true;
            functions.save_settings();
        }

        /// <summary>
        /// Clears the flag before moving, so one request moves the form once. It uses the same
        /// corner rules as the constructor and leaves Location unchanged for values outside 0–3.
        /// </summary>
        private void timer_redesign_Tick(object sender, EventArgs e)
        {
            if (global_settings.refresh_options_position_public == true)
            {
                global_settings.refresh_options_position_public = false;
                int x = 0;
                int y = 0;
                x = Screen.PrimaryScreen.Bounds.Width;
                y = Screen.PrimaryScreen.Bounds.Height;
                if (global_settings.active_menue_position_public == 0)
                {
                    this.Location = new Point(x - 210, y - (Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height) - 300);
                }
                if (global_settings.active_menue_position_public == 1)
                {
                    this.Location = new Point(0, y - (Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height) - 300);
                }
                if (global_settings.active_menue_position_public == 2)
                {
                    this.Location = new Point(x - 210, 0);
                }
                if (global_settings.active_menue_position_public == 3)
                {
                    this.Location = new Point(0, 0);
                }
            }

        }

        /// <summary>
        /// The clipboard choice is only read in btn_save_Click, so this handler has nothing to do.
        /// </summary>
        private void checkBox_auto_save_clipboard_CheckedChanged(object sender, EventArgs e)
        {

        }





        #region Designer created code
        
        
        /// <summary>
        /// components holds both timers, so disposing it also stops their ticks.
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
        /// Builds a borderless 206x300 form with no taskbar entry. The start position is Manual, so
        /// the Location set in the constructor applies. Both timers are enabled at 10 ms. The
        /// multithreading, auto-delete and key-file checkboxes are disabled and are not read
        /// anywhere in this form. The underscore labels serve as divider lines.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(b_down_left));
            this.pictureBox_down_arrow = new System.Windows.Forms.PictureBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.timer_vanish = new System.Windows.Forms.Timer(this.components);
            this.panel_menue_position = new System.Windows.Forms.Panel();
            this.label_menue_position = new System.Windows.Forms.Label();
            this.rb_down_left = new System.Windows.Forms.RadioButton();
            this.rb_down_right = new System.Windows.Forms.RadioButton();
            this.rb_up_right = new System.Windows.Forms.RadioButton();
            this.rb_up_left = new System.Windows.Forms.RadioButton();
            this.border_style = new System.Windows.Forms.CheckBox();
            this.tB_standard_save_path = new System.Windows.Forms.TextBox();
            this.cb_set_standard_save_path = new System.Windows.Forms.CheckBox();
            this.timer_redesign = new System.Windows.Forms.Timer(this.components);
            this.groupBox_seetings = new System.Windows.Forms.GroupBox();
            this.checkBox_save_key_files_seperately = new System.Windows.Forms.CheckBox();
            this.checkBox_auto_delete_source = new System.Windows.Forms.CheckBox();
            this.cb_activate_multithreading = new System.Windows.Forms.CheckBox();
            this.checkBox_auto_save_clipboard = new System.Windows.Forms.CheckBox();
            this.label_line_01 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox_activate_logging = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_down_arrow)).BeginInit();
            this.panel_menue_position.SuspendLayout();
            this.groupBox_seetings.SuspendLayout();
            this.SuspendLayout();
            // pictureBox_down_arrow
            this.pictureBox_down_arrow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_down_arrow.BackgroundImage")));
            this.pictureBox_down_arrow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_down_arrow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_down_arrow.Location = new System.Drawing.Point(4, 3);
            this.pictureBox_down_arrow.Name = "pictureBox_down_arrow";
            this.pictureBox_down_arrow.Size = new System.Drawing.Size(200, 21);
            this.pictureBox_down_arrow.TabIndex = 12;
            this.pictureBox_down_arrow.TabStop = false;
            this.pictureBox_down_arrow.Click += new System.EventHandler(this.pictureBox_down_arrow_Click);
            // btn_save
            this.btn_save.BackColor = System.Drawing.Color.DimGray;
            this.btn_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_save.ForeColor = System.Drawing.Color.GreenYellow;
            this.btn_save.Location = new System.Drawing.Point(3, 277);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(201, 23);
            this.btn_save.TabIndex = 13;
            this.btn_save.Text = "Save";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // timer_vanish
            this.timer_vanish.Enabled = true;
            this.timer_vanish.Interval = 10;
            this.timer_vanish.Tick += new System.EventHandler(this.timer_vanish_Tick);
            // panel_menue_position
            this.panel_menue_position.BackColor = System.Drawing.Color.DarkGray;
            this.panel_menue_position.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_menue_position.Controls.Add(this.label_menue_position);
            this.panel_menue_position.Controls.Add(this.rb_down_left);
            this.panel_menue_position.Controls.Add(this.rb_down_right);
            this.panel_menue_position.Controls.Add(this.rb_up_right);
            this.panel_menue_position.Controls.Add(this.rb_up_left);
            this.panel_menue_position.Location = new System.Drawing.Point(1, 2);
            this.panel_menue_position.Name = "panel_menue_position";
            this.panel_menue_position.Size = new System.Drawing.Size(200, 43);
            this.panel_menue_position.TabIndex = 14;
            // label_menue_position
            this.label_menue_position.AutoSize = true;
            this.label_menue_position.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_menue_position.ForeColor = System.Drawing.Color.DarkGreen;
            this.label_menue_position.Location = new System.Drawing.Point(42, 14);
            this.label_menue_position.Name = "label_menue_position";
            this.label_menue_position.Size = new System.Drawing.Size(115, 13);
            this.label_menue_position.TabIndex = 4;
            this.label_menue_position.Text = "Position of the App";
            // rb_down_left
            this.rb_down_left.AutoSize = true;
            this.rb_down_left.Location = new System.Drawing.Point(8, 23);
            this.rb_down_left.Name = "rb_down_left";
            this.rb_down_left.Size = new System.Drawing.Size(14, 13);
            this.rb_down_left.TabIndex = 3;
            this.rb_down_left.TabStop = true;
            this.rb_down_left.UseVisualStyleBackColor = true;
            // rb_down_right
            this.rb_down_right.AutoSize = true;
            this.rb_down_right.Location = new System.Drawing.Point(176, 23);
            this.rb_down_right.Name = "rb_down_right";
            this.rb_down_right.Size = new System.Drawing.Size(14, 13);
            this.rb_down_right.TabIndex = 2;
            this.rb_down_right.UseVisualStyleBackColor = true;
            // rb_up_right
            this.rb_up_right.AutoSize = true;
            this.rb_up_right.Location = new System.Drawing.Point(176, 3);
            this.rb_up_right.Name = "rb_up_right";
            this.rb_up_right.Size = new System.Drawing.Size(14, 13);
            this.rb_up_right.TabIndex = 1;
            this.rb_up_right.TabStop = true;
            this.rb_up_right.UseVisualStyleBackColor = true;
            // rb_up_left
            this.rb_up_left.AutoSize = true;
            this.rb_up_left.Location = new System.Drawing.Point(8, 3);
            this.rb_up_left.Name = "rb_up_left";
            this.rb_up_left.Size = new System.Drawing.Size(14, 13);
            this.rb_up_left.TabIndex = 0;
            this.rb_up_left.TabStop = true;
            this.rb_up_left.UseVisualStyleBackColor = true;
            // border_style
            this.border_style.AutoSize = true;
            this.border_style.BackColor = System.Drawing.Color.Transparent;
            this.border_style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.border_style.ForeColor = System.Drawing.Color.GreenYellow;
            this.border_style.Location = new System.Drawing.Point(6, 48);
            this.border_style.Name = "border_style";
            this.border_style.Size = new System.Drawing.Size(181, 17);
            this.border_style.TabIndex = 15;
            this.border_style.Text = "Activate Move Border Style";
            this.border_style.UseVisualStyleBackColor = false;
            // tB_standard_save_path
            this.tB_standard_save_path.Enabled = false;
            this.tB_standard_save_path.ForeColor = System.Drawing.Color.DimGray;
            this.tB_standard_save_path.Location = new System.Drawing.Point(6, 230);
            this.tB_standard_save_path.Name = "tB_standard_save_path";
            this.tB_standard_save_path.Size = new System.Drawing.Size(188, 20);
            this.tB_standard_save_path.TabIndex = 16;
            this.tB_standard_save_path.Text = "Same Directory as Sourcefile";
            // cb_set_standard_save_path
            this.cb_set_standard_save_path.AutoSize = true;
            this.cb_set_standard_save_path.BackColor = System.Drawing.Color.Transparent;
            this.cb_set_standard_save_path.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_set_standard_save_path.ForeColor = System.Drawing.Color.GreenYellow;
            this.cb_set_standard_save_path.Location = new System.Drawing.Point(6, 214);
            this.cb_set_standard_save_path.Name = "cb_set_standard_save_path";
            this.cb_set_standard_save_path.Size = new System.Drawing.Size(171, 17);
            this.cb_set_standard_save_path.TabIndex = 17;
            this.cb_set_standard_save_path.Text = "Set defaut File-Save path";
            this.cb_set_standard_save_path.UseVisualStyleBackColor = false;
            this.cb_set_standard_save_path.CheckedChanged += new System.EventHandler(this.cb_set_standard_save_path_CheckedChanged);
            // timer_redesign
            this.timer_redesign.Enabled = true;
            this.timer_redesign.Interval = 10;
            this.timer_redesign.Tick += new System.EventHandler(this.timer_redesign_Tick);
            // groupBox_seetings
            this.groupBox_seetings.BackColor = System.Drawing.Color.DimGray;
            this.groupBox_seetings.Controls.Add(this.checkBox_activate_logging);
            this.groupBox_seetings.Controls.Add(this.checkBox_save_key_files_seperately);
            this.groupBox_seetings.Controls.Add(this.checkBox_auto_delete_source);
            this.groupBox_seetings.Controls.Add(this.cb_activate_multithreading);
            this.groupBox_seetings.Controls.Add(this.checkBox_auto_save_clipboard);
            this.groupBox_seetings.Controls.Add(this.panel_menue_position);
            this.groupBox_seetings.Controls.Add(this.tB_standard_save_path);
            this.groupBox_seetings.Controls.Add(this.border_style);
            this.groupBox_seetings.Controls.Add(this.label_line_01);
            this.groupBox_seetings.Controls.Add(this.label1);
            this.groupBox_seetings.Controls.Add(this.label2);
            this.groupBox_seetings.Controls.Add(this.label3);
            this.groupBox_seetings.Controls.Add(this.label4);
            this.groupBox_seetings.Controls.Add(this.cb_set_standard_save_path);
            this.groupBox_seetings.Controls.Add(this.label5);
            this.groupBox_seetings.Location = new System.Drawing.Point(4, 25);
            this.groupBox_seetings.Name = "groupBox_seetings";
            this.groupBox_seetings.Size = new System.Drawing.Size(200, 252);
            this.groupBox_seetings.TabIndex = 18;
            this.groupBox_seetings.TabStop = false;
            // checkBox_save_key_files_seperately
            this.checkBox_save_key_files_seperately.AutoSize = true;
            this.checkBox_save_key_files_seperately.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_save_key_files_seperately.Enabled = false;
            this.checkBox_save_key_files_seperately.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_save_key_files_seperately.ForeColor = System.Drawing.Color.GreenYellow;
            this.checkBox_save_key_files_seperately.Location = new System.Drawing.Point(6, 131);
            this.checkBox_save_key_files_seperately.Name = "checkBox_save_key_files_seperately";
            this.checkBox_save_key_files_seperately.Size = new System.Drawing.Size(195, 30);
            this.checkBox_save_key_files_seperately.TabIndex = 24;
            this.checkBox_save_key_files_seperately.Text = "Save Key(Key/K4y/K6y) files \r\nin a seperate folder after gen.";
            this.checkBox_save_key_files_seperately.UseVisualStyleBackColor = false;
            // checkBox_auto_delete_source
            this.checkBox_auto_delete_source.AutoSize = true;
            this.checkBox_auto_delete_source.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_auto_delete_source.Enabled = false;
            this.checkBox_auto_delete_source.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_auto_delete_source.ForeColor = System.Drawing.Color.GreenYellow;
            this.checkBox_auto_delete_source.Location = new System.Drawing.Point(6, 99);
            this.checkBox_auto_delete_source.Name = "checkBox_auto_delete_source";
            this.checkBox_auto_delete_source.Size = new System.Drawing.Size(181, 30);
            this.checkBox_auto_delete_source.TabIndex = 23;
            this.checkBox_auto_delete_source.Text = "Auto-Delete source files of \r\nprocessed files";
            this.checkBox_auto_delete_source.UseVisualStyleBackColor = false;
            // cb_activate_multithreading
            this.cb_activate_multithreading.AutoSize = true;
            this.cb_activate_multithreading.BackColor = System.Drawing.Color.Transparent;
            this.cb_activate_multithreading.Enabled = false;
            this.cb_activate_multithreading.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_activate_multithreading.ForeColor = System.Drawing.Color.GreenYellow;
            this.cb_activate_multithreading.Location = new System.Drawing.Point(6, 67);
            this.cb_activate_multithreading.Name = "cb_activate_multithreading";
            this.cb_activate_multithreading.Size = new System.Drawing.Size(157, 30);
            this.cb_activate_multithreading.TabIndex = 22;
            this.cb_activate_multithreading.Text = "Activate Multithreading\r\nProcessing";
            this.cb_activate_multithreading.UseVisualStyleBackColor = false;
            // checkBox_auto_save_clipboard
            this.checkBox_auto_save_clipboard.AutoSize = true;
            this.checkBox_auto_save_clipboard.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_auto_save_clipboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_auto_save_clipboard.ForeColor = System.Drawing.Color.GreenYellow;
            this.checkBox_auto_save_clipboard.Location = new System.Drawing.Point(6, 162);
            this.checkBox_auto_save_clipboard.Name = "checkBox_auto_save_clipboard";
            this.checkBox_auto_save_clipboard.Size = new System.Drawing.Size(158, 30);
            this.checkBox_auto_save_clipboard.TabIndex = 20;
            this.checkBox_auto_save_clipboard.Text = "Auto-Copy generated\r\nPasswords to Clipboard";
            this.checkBox_auto_save_clipboard.UseVisualStyleBackColor = false;
            this.checkBox_auto_save_clipboard.CheckedChanged += new System.EventHandler(this.checkBox_auto_save_clipboard_CheckedChanged);
            // label_line_01
            this.label_line_01.AutoSize = true;
            this.label_line_01.BackColor = System.Drawing.Color.Transparent;
            this.label_line_01.ForeColor = System.Drawing.Color.GreenYellow;
            this.label_line_01.Location = new System.Drawing.Point(-119, 53);
            this.label_line_01.Name = "label_line_01";
            this.label_line_01.Size = new System.Drawing.Size(439, 13);
            this.label_line_01.TabIndex = 19;
            this.label_line_01.Text = "________________________________________________________________________";
            // label1
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.GreenYellow;
            this.label1.Location = new System.Drawing.Point(-119, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(439, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "________________________________________________________________________";
            // label2
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.GreenYellow;
            this.label2.Location = new System.Drawing.Point(-119, 117);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(439, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "________________________________________________________________________";
            // label3
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.GreenYellow;
            this.label3.Location = new System.Drawing.Point(-111, 149);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(439, 13);
            this.label3.TabIndex = 27;
            this.label3.Text = "________________________________________________________________________";
            // label4
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.GreenYellow;
            this.label4.Location = new System.Drawing.Point(-111, 180);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(439, 13);
            this.label4.TabIndex = 28;
            this.label4.Text = "________________________________________________________________________";
            // checkBox_activate_logging
            this.checkBox_activate_logging.AutoSize = true;
            this.checkBox_activate_logging.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_activate_logging.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_activate_logging.ForeColor = System.Drawing.Color.GreenYellow;
            this.checkBox_activate_logging.Location = new System.Drawing.Point(6, 195);
            this.checkBox_activate_logging.Name = "checkBox_activate_logging";
            this.checkBox_activate_logging.Size = new System.Drawing.Size(119, 17);
            this.checkBox_activate_logging.TabIndex = 29;
            this.checkBox_activate_logging.Text = "Activity Protocol";
            this.checkBox_activate_logging.UseVisualStyleBackColor = false;
            // label5
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.GreenYellow;
            this.label5.Location = new System.Drawing.Point(-119, 201);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(439, 13);
            this.label5.TabIndex = 30;
            this.label5.Text = "________________________________________________________________________";
            // b_down_left
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(206, 300);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.pictureBox_down_arrow);
            this.Controls.Add(this.groupBox_seetings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "b_down_left";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "options";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_down_arrow)).EndInit();
            this.panel_menue_position.ResumeLayout(false);
            this.panel_menue_position.PerformLayout();
            this.groupBox_seetings.ResumeLayout(false);
            this.groupBox_seetings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
