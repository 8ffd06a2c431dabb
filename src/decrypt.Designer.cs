namespace selnovio.forms
{
    partial class decrypt
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(decrypt));
            this.pictureBox_down_arrow = new System.Windows.Forms.PictureBox();
            this.tB_password = new System.Windows.Forms.TextBox();
            this.btn_crypt_it = new System.Windows.Forms.Button();
            this.timer_vanish = new System.Windows.Forms.Timer(this.components);
            this.clB_file_decrypt_list = new System.Windows.Forms.CheckedListBox();
            this.pB_crypt_state = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker_decrypter = new System.ComponentModel.BackgroundWorker();
            this.timer_check_items = new System.Windows.Forms.Timer(this.components);
            this.timer_redesign = new System.Windows.Forms.Timer(this.components);
            this.pictureBox_reset = new System.Windows.Forms.PictureBox();
            this.pictureBox_add_folder = new System.Windows.Forms.PictureBox();
            this.pictureBox_add_files = new System.Windows.Forms.PictureBox();
            this.pictureBox_detail_pwd = new System.Windows.Forms.PictureBox();
            this.panel_bg_color = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_down_arrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_reset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_add_folder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_add_files)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_detail_pwd)).BeginInit();
            this.panel_bg_color.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox_down_arrow
            // 
            this.pictureBox_down_arrow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_down_arrow.BackgroundImage")));
            this.pictureBox_down_arrow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_down_arrow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_down_arrow.Location = new System.Drawing.Point(3, 1);
            this.pictureBox_down_arrow.Name = "pictureBox_down_arrow";
            this.pictureBox_down_arrow.Size = new System.Drawing.Size(200, 35);
            this.pictureBox_down_arrow.TabIndex = 7;
            this.pictureBox_down_arrow.TabStop = false;
            this.pictureBox_down_arrow.Click += new System.EventHandler(this.pictureBox_down_arrow_Click);
            // 
            // tB_password
            // 
            this.tB_password.BackColor = System.Drawing.Color.DimGray;
            this.tB_password.ForeColor = System.Drawing.Color.GreenYellow;
            this.tB_password.Location = new System.Drawing.Point(0, 50);
            this.tB_password.Name = "tB_password";
            this.tB_password.Size = new System.Drawing.Size(174, 20);
            this.tB_password.TabIndex = 6;
            this.tB_password.Text = "Pä$$W05D#+";
            this.tB_password.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_crypt_it
            // 
            this.btn_crypt_it.BackColor = System.Drawing.Color.DimGray;
            this.btn_crypt_it.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_crypt_it.ForeColor = System.Drawing.Color.GreenYellow;
            this.btn_crypt_it.Location = new System.Drawing.Point(-1, 76);
            this.btn_crypt_it.Name = "btn_crypt_it";
            this.btn_crypt_it.Size = new System.Drawing.Size(200, 23);
            this.btn_crypt_it.TabIndex = 5;
            this.btn_crypt_it.Text = "Decrypt-Convert";
            this.btn_crypt_it.UseVisualStyleBackColor = false;
            this.btn_crypt_it.Click += new System.EventHandler(this.btn_crypt_it_Click);
            // 
            // timer_vanish
            // 
            this.timer_vanish.Enabled = true;
            this.timer_vanish.Interval = 10;
            this.timer_vanish.Tick += new System.EventHandler(this.timer_vanish_Tick);
            // 
            // clB_file_decrypt_list
            // 
            this.clB_file_decrypt_list.AllowDrop = true;
            this.clB_file_decrypt_list.BackColor = System.Drawing.Color.DimGray;
            this.clB_file_decrypt_list.ForeColor = System.Drawing.Color.GreenYellow;
            this.clB_file_decrypt_list.FormattingEnabled = true;
            this.clB_file_decrypt_list.HorizontalScrollbar = true;
            this.clB_file_decrypt_list.Location = new System.Drawing.Point(3, 74);
            this.clB_file_decrypt_list.Name = "clB_file_decrypt_list";
            this.clB_file_decrypt_list.Size = new System.Drawing.Size(200, 169);
            this.clB_file_decrypt_list.TabIndex = 8;
            // 
            // pB_crypt_state
            // 
            this.pB_crypt_state.Location = new System.Drawing.Point(3, 246);
            this.pB_crypt_state.Name = "pB_crypt_state";
            this.pB_crypt_state.Size = new System.Drawing.Size(200, 27);
            this.pB_crypt_state.TabIndex = 9;
            this.pB_crypt_state.Visible = false;
            // 
            // backgroundWorker_decrypter
            // 
            this.backgroundWorker_decrypter.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_decrypter_DoWork);
            // 
            // timer_check_items
            // 
            this.timer_check_items.Enabled = true;
            this.timer_check_items.Interval = 1;
            this.timer_check_items.Tick += new System.EventHandler(this.timer_check_items_Tick);
            // 
            // timer_redesign
            // 
            this.timer_redesign.Enabled = true;
            this.timer_redesign.Interval = 10;
            this.timer_redesign.Tick += new System.EventHandler(this.timer_redesign_Tick);
            // 
            // pictureBox_reset
            // 
            this.pictureBox_reset.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_reset.BackgroundImage = global::selnovio.Properties.Resources.DF_btn_reset_image;
            this.pictureBox_reset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_reset.Location = new System.Drawing.Point(138, 38);
            this.pictureBox_reset.Name = "pictureBox_reset";
            this.pictureBox_reset.Size = new System.Drawing.Size(65, 35);
            this.pictureBox_reset.TabIndex = 17;
            this.pictureBox_reset.TabStop = false;
            this.pictureBox_reset.Click += new System.EventHandler(this.pictureBox_reset_Click);
            // 
            // pictureBox_add_folder
            // 
            this.pictureBox_add_folder.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_add_folder.BackgroundImage = global::selnovio.Properties.Resources.DF_btn_add_folder_image;
            this.pictureBox_add_folder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_add_folder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_add_folder.Location = new System.Drawing.Point(71, 38);
            this.pictureBox_add_folder.Name = "pictureBox_add_folder";
            this.pictureBox_add_folder.Size = new System.Drawing.Size(65, 35);
            this.pictureBox_add_folder.TabIndex = 16;
            this.pictureBox_add_folder.TabStop = false;
            this.pictureBox_add_folder.Click += new System.EventHandler(this.pictureBox_add_folder_Click);
            // 
            // pictureBox_add_files
            // 
            this.pictureBox_add_files.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_add_files.BackgroundImage = global::selnovio.Properties.Resources.DF_btn_add_files_image;
            this.pictureBox_add_files.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_add_files.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_add_files.Location = new System.Drawing.Point(3, 38);
            this.pictureBox_add_files.Name = "pictureBox_add_files";
            this.pictureBox_add_files.Size = new System.Drawing.Size(65, 35);
            this.pictureBox_add_files.TabIndex = 15;
            this.pictureBox_add_files.TabStop = false;
            this.pictureBox_add_files.Click += new System.EventHandler(this.pictureBox_add_files_Click);
            // 
            // pictureBox_detail_pwd
            // 
            this.pictureBox_detail_pwd.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_detail_pwd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_detail_pwd.BackgroundImage")));
            this.pictureBox_detail_pwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_detail_pwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_detail_pwd.Location = new System.Drawing.Point(177, 49);
            this.pictureBox_detail_pwd.Name = "pictureBox_detail_pwd";
            this.pictureBox_detail_pwd.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_detail_pwd.TabIndex = 18;
            this.pictureBox_detail_pwd.TabStop = false;
            this.pictureBox_detail_pwd.Click += new System.EventHandler(this.pictureBox_detail_pwd_Click);
            // 
            // panel_bg_color
            // 
            this.panel_bg_color.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(1)))), ((int)(((byte)(1)))));
            this.panel_bg_color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_bg_color.Controls.Add(this.tB_password);
            this.panel_bg_color.Controls.Add(this.pictureBox_detail_pwd);
            this.panel_bg_color.Controls.Add(this.btn_crypt_it);
            this.panel_bg_color.Location = new System.Drawing.Point(3, 199);
            this.panel_bg_color.Name = "panel_bg_color";
            this.panel_bg_color.Size = new System.Drawing.Size(200, 100);
            this.panel_bg_color.TabIndex = 19;
            // 
            // decrypt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(206, 300);
            this.Controls.Add(this.pictureBox_reset);
            this.Controls.Add(this.pictureBox_add_folder);
            this.Controls.Add(this.pictureBox_add_files);
            this.Controls.Add(this.pB_crypt_state);
            this.Controls.Add(this.clB_file_decrypt_list);
            this.Controls.Add(this.pictureBox_down_arrow);
            this.Controls.Add(this.panel_bg_color);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "decrypt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "decrypt";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_down_arrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_reset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_add_folder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_add_files)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_detail_pwd)).EndInit();
            this.panel_bg_color.ResumeLayout(false);
            this.panel_bg_color.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pictureBox_down_arrow;
        private System.Windows.Forms.TextBox tB_password;
        private System.Windows.Forms.Button btn_crypt_it;
        private System.Windows.Forms.Timer timer_vanish;
        private System.Windows.Forms.CheckedListBox clB_file_decrypt_list;
        private System.Windows.Forms.ProgressBar pB_crypt_state;
        private System.ComponentModel.BackgroundWorker backgroundWorker_decrypter;
        private System.Windows.Forms.Timer timer_check_items;
        private System.Windows.Forms.Timer timer_redesign;
        private System.Windows.Forms.PictureBox pictureBox_reset;
        private System.Windows.Forms.PictureBox pictureBox_add_folder;
        private System.Windows.Forms.PictureBox pictureBox_add_files;
        private System.Windows.Forms.PictureBox pictureBox_detail_pwd;
        private System.Windows.Forms.Panel panel_bg_color;
    }
}
