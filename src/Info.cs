/*
 * A borderless, always-on-top info panel that sits in one corner of the primary screen and fades
 * in or out. A shared setting numbered 0 to 3 chooses the corner, both at construction and
 * whenever another part of the program raises a refresh flag. Two 10 ms timers poll shared flags
 * in global_settings. One timer moves the panel and the other steps its opacity by 0.1 per tick
 * through a shared value, closing the panel once it is fully faded out.
 */
namespace selnovio.forms
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public class Info : Form
    {
        private Button btn_update_check;
        private IContainer components = null;
        private PictureBox pictureBox_down_arrow;
        private RichTextBox rtb_info;
        /// <summary>
        /// Polls every 10 ms for the shared request to reposition the panel.
        /// </summary>
        private Timer timer_redesign;
        /// <summary>
        /// Polls every 10 ms for the shared fade-out and fade-in flags.
        /// </summary>
        private Timer timer_vanish;

        public Info()
        {
            this.InitializeComponent();
            int width = 0;
            int height = 0;
            this.TopMost = true;
            width = Screen.PrimaryScreen.Bounds.Width;
            height = Screen.PrimaryScreen.Bounds.Height;
            // The default placement is bottom-right, and it stays in effect when the position
            // setting is not 0 to 3. The offsets 210 and 300 leave room for the 206×300 client
            // area.
            base.Location = new Point(width - 210, height - 300);
            this.AllowTransparency = true;
            // Black is the transparency key, so the black form background shows through and only
            // the controls are visible.
            this.TransparencyKey = Color.Black;
            this.BackColor = Color.Black;
            if (app_classes.global_settings.active_menue_position_public == 0)
            {
                // Here height minus the taskbar band equals the working-area height. For example,
                // on a 1920×1080 screen with a 40 px band the panel lands at (1710, 740).
                base.Location = new Point(width - 210, (height - (Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height)) - 300);
            }
            if (app_classes.global_settings.active_menue_position_public == 1)
            {
                base.Location = new Point(0, (height - (Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height)) - 300);
            }
            if (app_classes.global_settings.active_menue_position_public == 2)
            {
                base.Location = new Point(width - 210, 0);
            }
            if (app_classes.global_settings.active_menue_position_public == 3)
            {
                base.Location = new Point(0, 0);
            }
        }

        /// <summary>
        /// Opens the news page through the shell's default handler and shows an error box if that
        /// fails.
        /// </summary>
        private void btn_update_check_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://www.toolsite.example/news.html");
            }
            catch
            {
                MessageBox.Show("ERROR: Failed to open \"www.toolsite.example\" website!");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Info));
            this.timer_vanish = new Timer(this.components);
            this.pictureBox_down_arrow = new PictureBox();
            this.rtb_info = new RichTextBox();
            this.timer_redesign = new Timer(this.components);
            this.btn_update_check = new Button();
            ((ISupportInitialize)this.pictureBox_down_arrow).BeginInit();
            base.SuspendLayout();
            this.timer_vanish.Enabled = true;
            this.timer_vanish.Interval = 10;
            this.timer_vanish.Tick += new EventHandler(this.timer_vanish_Tick);
            this.pictureBox_down_arrow.BackgroundImage = (Image)resources.GetObject("pictureBox_down_arrow.BackgroundImage");
            this.pictureBox_down_arrow.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox_down_arrow.Cursor = Cursors.Hand;
            this.pictureBox_down_arrow.Location = new Point(3, 1);
            this.pictureBox_down_arrow.Name = "pictureBox_down_arrow";
            this.pictureBox_down_arrow.Size = new Size(200, 0x15);
            this.pictureBox_down_arrow.TabIndex = 11;
            this.pictureBox_down_arrow.TabStop = false;
            this.pictureBox_down_arrow.Click += new EventHandler(this.pictureBox_down_arrow_Click);
            this.rtb_info.BackColor = Color.DimGray;
            this.rtb_info.ForeColor = Color.GreenYellow;
            this.rtb_info.Location = new Point(3, 0x1c);
            this.rtb_info.Name = "rtb_info";
            this.rtb_info.ReadOnly = true;
            this.rtb_info.Size = new Size(200, 0xf4);
            this.rtb_info.TabIndex = 12;
            this.rtb_info.Text = resources.GetString("rtb_info.Text");
            this.timer_redesign.Enabled = true;
            this.timer_redesign.Interval = 10;
            this.timer_redesign.Tick += new EventHandler(this.timer_redesign_Tick);
            this.btn_update_check.BackColor = Color.DimGray;
            this.btn_update_check.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_update_check.ForeColor = Color.GreenYellow;
            this.btn_update_check.Location = new Point(3, 0x116);
            this.btn_update_check.Name = "btn_update_check";
            this.btn_update_check.Size = new Size(0xc9, 0x17);
            this.btn_update_check.TabIndex = 15;
            this.btn_update_check.Text = "Check for Updates";
            this.btn_update_check.UseVisualStyleBackColor = false;
            this.btn_update_check.Click += new EventHandler(this.btn_update_check_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            base.ClientSize = new Size(0xce, 300);
            base.Controls.Add(this.btn_update_check);
            base.Controls.Add(this.rtb_info);
            base.Controls.Add(this.pictureBox_down_arrow);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "Info";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Info";
            ((ISupportInitialize)this.pictureBox_down_arrow).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Asks this panel to fade out and the main window to fade back in; the timers in each form
        /// act on the flags.
        /// </summary>
        private void pictureBox_down_arrow_Click(object sender, EventArgs e)
        {
            app_classes.global_settings.trans_info_vanish_public = true;
            app_classes.global_settings.trans_main_devanish_public = true;
        }

        private void timer_redesign_Tick(object sender, EventArgs e)
        {
            if (app_classes.global_settings.refresh_info_position_public)
            {
                // The flag is cleared first, so each request causes only one reposition.
                app_classes.global_settings.refresh_info_position_public = false;
                int width = Screen.PrimaryScreen.Bounds.Width;
                int height = Screen.PrimaryScreen.Bounds.Height;
                if (app_classes.global_settings.active_menue_position_public == 0)
                {
                    base.Location = new Point(width - 210, (height - (Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height)) - 300);
                }
                if (app_classes.global_settings.active_menue_position_public == 1)
                {
                    base.Location = new Point(0, (height - (Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height)) - 300);
                }
                if (app_classes.global_settings.active_menue_position_public == 2)
                {
                    base.Location = new Point(width - 210, 0);
                }
                if (app_classes.global_settings.active_menue_position_public == 3)
                {
                    base.Location = new Point(0, 0);
                }
            }
        }

        private void timer_vanish_Tick(object sender, EventArgs e)
        {
            if (app_classes.global_settings.trans_info_vanish_public)
            {
                // The loop stops on the form's own Opacity and not on the shared value. Each step
                // writes the shared value back to the form.
                if (base.Opacity != 0.0)
                {
                    app_classes.global_settings.trans_info_public -= 0.1;
                    base.Opacity = app_classes.global_settings.trans_info_public;
                }
                else
                {
                    app_classes.global_settings.trans_info_vanish_public = false;
                    // Fading out ends by closing the form, which disposes it.
                    base.Close();
                }
            }
            if (app_classes.global_settings.trans_info_devanish_public)
            {
                if (base.Opacity != 1.0)
                {
                    app_classes.global_settings.trans_info_public += 0.1;
                    base.Opacity = app_classes.global_settings.trans_info_public;
                }
                else
                {
                    // Clearing the flag stops further fade-in steps once the panel is fully
                    // opaque.
                    app_classes.global_settings.trans_info_devanish_public = false;
                }
            }
        }
    }
}
