namespace WinFrmTalk.Controls.CustomControls
{
    partial class RecentMenuItem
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
            this.lblName = new System.Windows.Forms.Label();
            this.lblLine = new System.Windows.Forms.Label();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblContent = new System.Windows.Forms.Label();
            this.lblNum = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblName.Location = new System.Drawing.Point(36, 9);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(43, 17);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Name";
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLine.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lblLine.Location = new System.Drawing.Point(0, 34);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(160, 1);
            this.lblLine.TabIndex = 2;
            // 
            // picIcon
            // 
            this.picIcon.Location = new System.Drawing.Point(10, 9);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(16, 16);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picIcon.TabIndex = 0;
            this.picIcon.TabStop = false;
            // 
            // lblTime
            // 
            this.lblTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTime.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblTime.Location = new System.Drawing.Point(76, 9);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(80, 17);
            this.lblTime.TabIndex = 3;
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblContent
            // 
            this.lblContent.AutoEllipsis = true;
            this.lblContent.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblContent.Location = new System.Drawing.Point(36, 28);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new System.Drawing.Size(96, 17);
            this.lblContent.TabIndex = 4;
            // 
            // lblNum
            // 
            this.lblNum.BackColor = System.Drawing.Color.Red;
            this.lblNum.ForeColor = System.Drawing.Color.White;
            this.lblNum.Location = new System.Drawing.Point(136, 28);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(20, 17);
            this.lblNum.TabIndex = 5;
            this.lblNum.Text = "0";
            this.lblNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNum.Visible = false;
            // 
            // RecentMenuItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.picIcon);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.lblContent);
            this.Controls.Add(this.lblNum);
            this.Name = "RecentMenuItem";
            this.Size = new System.Drawing.Size(160, 35);
            this.MouseEnter += new System.EventHandler(this.RecentMenuItem_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.RecentMenuItem_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox picIcon;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblLine;
        /// <summary>
        /// A visitor's row (FrmReception): the time and text of its last message, and its unread count.
        /// </summary>
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblContent;
        private System.Windows.Forms.Label lblNum;
    }
}
