namespace WinFrmTalk.Controls.CustomControls
{
    partial class LeftLayout_List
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
            this.lblVideoMeeting = new System.Windows.Forms.Label();
            this.lblAudioMeeting = new System.Windows.Forms.Label();
            this.lblSetting = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblVideoMeeting
            // 
            this.lblVideoMeeting.BackColor = System.Drawing.Color.Transparent;
            this.lblVideoMeeting.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblVideoMeeting.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblVideoMeeting.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblVideoMeeting.Location = new System.Drawing.Point(0, 0);
            this.lblVideoMeeting.Margin = new System.Windows.Forms.Padding(0);
            this.lblVideoMeeting.Name = "lblVideoMeeting";
            this.lblVideoMeeting.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.lblVideoMeeting.Size = new System.Drawing.Size(118, 35);
            this.lblVideoMeeting.TabIndex = 0;
            this.lblVideoMeeting.Text = "视频会议";
            this.lblVideoMeeting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVideoMeeting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LblVideoMeeting_MouseClick);
            this.lblVideoMeeting.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            this.lblVideoMeeting.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            // 
            // lblAudioMeeting
            // 
            this.lblAudioMeeting.BackColor = System.Drawing.Color.Transparent;
            this.lblAudioMeeting.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAudioMeeting.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblAudioMeeting.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblAudioMeeting.Location = new System.Drawing.Point(0, 35);
            this.lblAudioMeeting.Margin = new System.Windows.Forms.Padding(0);
            this.lblAudioMeeting.Name = "lblAudioMeeting";
            this.lblAudioMeeting.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.lblAudioMeeting.Size = new System.Drawing.Size(118, 35);
            this.lblAudioMeeting.TabIndex = 1;
            this.lblAudioMeeting.Text = "语音会议";
            this.lblAudioMeeting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAudioMeeting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LblAudioMeeting_MouseClick);
            this.lblAudioMeeting.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            this.lblAudioMeeting.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            // 
            // lblSetting
            // 
            this.lblSetting.BackColor = System.Drawing.Color.Transparent;
            this.lblSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSetting.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSetting.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblSetting.Location = new System.Drawing.Point(0, 70);
            this.lblSetting.Margin = new System.Windows.Forms.Padding(0);
            this.lblSetting.Name = "lblSetting";
            this.lblSetting.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.lblSetting.Size = new System.Drawing.Size(118, 35);
            this.lblSetting.TabIndex = 2;
            this.lblSetting.Text = "设置";
            this.lblSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSetting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LblSetting_MouseClick);
            this.lblSetting.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            this.lblSetting.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            // 
            // LeftLayout_List
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(42, 45, 50);
            this.Controls.Add(this.lblSetting);
            this.Controls.Add(this.lblAudioMeeting);
            this.Controls.Add(this.lblVideoMeeting);
            this.Name = "LeftLayout_List";
            this.Size = new System.Drawing.Size(118, 105);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblVideoMeeting;
        private System.Windows.Forms.Label lblAudioMeeting;
        private System.Windows.Forms.Label lblSetting;
    }
}
