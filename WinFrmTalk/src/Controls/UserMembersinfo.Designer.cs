namespace WinFrmTalk.Controls
{
    partial class UserMembersinfo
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
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.picRole = new System.Windows.Forms.PictureBox();
            this.lblLsttalktime = new LabelEx();
            this.lblNickname = new LabelEx();
            this.pichend = new ImageViewxRoomManager();
            ((System.ComponentModel.ISupportInitialize)(this.picRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichend)).BeginInit();
            this.SuspendLayout();
            // 
            // picRole
            // 
            this.picRole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picRole.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picRole.Location = new System.Drawing.Point(409, 9);
            this.picRole.Name = "picRole";
            this.picRole.Size = new System.Drawing.Size(30, 30);
            this.picRole.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picRole.TabIndex = 4;
            this.picRole.TabStop = false;
            // 
            // lblLsttalktime
            // 
            this.lblLsttalktime.AutoEllipsis = true;
            this.lblLsttalktime.AutoSize = true;
            this.lblLsttalktime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblLsttalktime.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblLsttalktime.IsStroke = false;
            this.lblLsttalktime.Location = new System.Drawing.Point(229, 16);
            this.lblLsttalktime.Name = "lblLsttalktime";
            this.lblLsttalktime.Size = new System.Drawing.Size(74, 17);
            this.lblLsttalktime.TabIndex = 3;
            this.lblLsttalktime.Text = "2020/04/02";
            this.lblLsttalktime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNickname
            // 
            this.lblNickname.AutoEllipsis = true;
            this.lblNickname.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblNickname.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblNickname.IsStroke = false;
            this.lblNickname.Location = new System.Drawing.Point(87, 16);
            this.lblNickname.Name = "lblNickname";
            this.lblNickname.Size = new System.Drawing.Size(136, 19);
            this.lblNickname.TabIndex = 1;
            this.lblNickname.Text = "labelEx1";
            this.lblNickname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pichend
            // 
            this.pichend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pichend.Location = new System.Drawing.Point(45, 8);
            this.pichend.Name = "pichend";
            this.pichend.Size = new System.Drawing.Size(32, 32);
            this.pichend.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pichend.TabIndex = 0;
            this.pichend.TabStop = false;
            // 
            // UserMembersinfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.picRole);
            this.Controls.Add(this.lblLsttalktime);
            this.Controls.Add(this.lblNickname);
            this.Controls.Add(this.pichend);
            this.Name = "UserMembersinfo";
            this.Size = new System.Drawing.Size(493, 48);
            this.MouseEnter += new System.EventHandler(this.FriendItem_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.FriendItem_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.picRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pichend)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ImageViewxRoomManager pichend;
        private LabelEx lblNickname;
        private LabelEx lblLsttalktime;
        public System.Windows.Forms.PictureBox picRole;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
