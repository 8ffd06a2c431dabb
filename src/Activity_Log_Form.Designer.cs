namespace selnovio.forms
{
    partial class Activity_Log_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Activity_Log_Form));
            this.richTextBox_log = new System.Windows.Forms.RichTextBox();
            this.timer_refresh = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker_getdata = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // richTextBox_log
            // 
            this.richTextBox_log.BackColor = System.Drawing.Color.DimGray;
            this.richTextBox_log.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_log.ForeColor = System.Drawing.Color.GreenYellow;
            this.richTextBox_log.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_log.Name = "richTextBox_log";
            this.richTextBox_log.Size = new System.Drawing.Size(800, 450);
            this.richTextBox_log.TabIndex = 2;
            this.richTextBox_log.Text = " - ";
            // 
            // timer_refresh
            // 
            this.timer_refresh.Enabled = true;
            this.timer_refresh.Interval = 200;
            this.timer_refresh.Tick += new System.EventHandler(this.timer_refresh_Tick);
            // 
            // backgroundWorker_getdata
            // 
            this.backgroundWorker_getdata.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_getdata_DoWork);
            // 
            // Activity_Log_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.richTextBox_log);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Activity_Log_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Activity-Log";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Activity_Log_Form_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.RichTextBox richTextBox_log;
        private System.Windows.Forms.Timer timer_refresh;
        private System.ComponentModel.BackgroundWorker backgroundWorker_getdata;
    }
}
