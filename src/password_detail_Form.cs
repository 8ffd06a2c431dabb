/*
 * Shows a fixed-size tool window, centred and kept on top, whose multiline box holds the shared
 * password field. The box text is written back to that field whenever the form closes, by OK or in
 * any other way.
 */
namespace selnovio.forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using selnovio.app_classes;

    /// <summary>
    /// Modal dialog that shows the whole password of the calling window to read and edit. The
    /// password comes in and goes back through global_settings.temp_password_share_public.
    /// </summary>
    public class password_detail_Form : Form
    {
        private TextBox tB_password_detail;
        private Button btn_ok;
        private IContainer components = null;

        public password_detail_Form()
        {
            this.InitializeComponent();
            this.TopMost = true;
            // The field is read here in the constructor, so it must be set before the dialog is
            // created; setting it later has no effect on the box.
            this.tB_password_detail.Text = global_settings.temp_password_share_public;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which does the write-back; the OK handler itself stores
            // nothing.
            this.Close();
        }

        private void password_detail_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // However the dialog closes, the box is what the calling window reads back.
            global_settings.temp_password_share_public = this.tB_password_detail.Text;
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
            this.tB_password_detail = new TextBox();
            this.btn_ok = new Button();
            base.SuspendLayout();
            this.tB_password_detail.BackColor = Color.DimGray;
            this.tB_password_detail.Dock = DockStyle.Fill;
            this.tB_password_detail.ForeColor = Color.GreenYellow;
            this.tB_password_detail.MaxLength = 0;
            this.tB_password_detail.Multiline = true;
            this.tB_password_detail.Name = "tB_password_detail";
            this.tB_password_detail.ScrollBars = ScrollBars.Vertical;
            this.tB_password_detail.TabIndex = 0;
            this.btn_ok.BackColor = Color.DimGray;
            this.btn_ok.Dock = DockStyle.Bottom;
            this.btn_ok.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_ok.ForeColor = Color.GreenYellow;
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(400, 23);
            this.btn_ok.TabIndex = 1;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = false;
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DimGray;
            base.ClientSize = new Size(400, 200);
            base.Controls.Add(this.tB_password_detail);
            base.Controls.Add(this.btn_ok);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "password_detail_Form";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Password";
            base.FormClosing += new FormClosingEventHandler(this.password_detail_Form_FormClosing);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
