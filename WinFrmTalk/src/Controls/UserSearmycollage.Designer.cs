namespace WinFrmTalk.Controls
{
    partial class UserSearmycollage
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
            this.picHead = new System.Windows.Forms.PictureBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblPosition = new System.Windows.Forms.Label();
            this.btnSend = new BaseControls.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).BeginInit();
            this.SuspendLayout();
            // 
            // picHead
            // 
            this.picHead.Location = new System.Drawing.Point(12, 8);
            this.picHead.Name = "picHead";
            this.picHead.Size = new System.Drawing.Size(36, 36);
            this.picHead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picHead.TabIndex = 0;
            this.picHead.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblName.Location = new System.Drawing.Point(58, 7);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(200, 20);
            this.lblName.TabIndex = 1;
            // 
            // lblPosition
            // 
            this.lblPosition.AutoEllipsis = true;
            this.lblPosition.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblPosition.Location = new System.Drawing.Point(58, 28);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(200, 17);
            this.lblPosition.TabIndex = 2;
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.EnterColor = System.Drawing.Color.FromArgb(232, 245, 243);
            this.btnSend.FillColor = System.Drawing.Color.White;
            this.btnSend.ForeColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnSend.FrameColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnSend.Location = new System.Drawing.Point(270, 13);
            this.btnSend.Name = "btnSend";
            this.btnSend.Raduis = 4;
            this.btnSend.Size = new System.Drawing.Size(70, 26);
            this.btnSend.TabIndex = 3;
            this.btnSend.Text = "发消息";
            this.btnSend.Click += new System.EventHandler(this.BtnSend_Click);
            // 
            // UserSearmycollage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.picHead);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "UserSearmycollage";
            this.Size = new System.Drawing.Size(350, 52);
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox picHead;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblPosition;
        private BaseControls.ButtonEx btnSend;
    }
}
