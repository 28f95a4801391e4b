namespace WinFrmTalk.Controls
{
    partial class UserFileLeft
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
            this.lab_icon = new System.Windows.Forms.Label();
            this.lab_fileName = new System.Windows.Forms.Label();
            this.lab_fileSize = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lab_icon
            // 
            this.lab_icon.BackColor = System.Drawing.Color.DarkGray;
            this.lab_icon.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lab_icon.ForeColor = System.Drawing.Color.White;
            this.lab_icon.Location = new System.Drawing.Point(10, 7);
            this.lab_icon.Name = "lab_icon";
            this.lab_icon.Size = new System.Drawing.Size(40, 40);
            this.lab_icon.TabIndex = 0;
            this.lab_icon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_fileName
            // 
            this.lab_fileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_fileName.AutoEllipsis = true;
            this.lab_fileName.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lab_fileName.Location = new System.Drawing.Point(60, 5);
            this.lab_fileName.Name = "lab_fileName";
            this.lab_fileName.Size = new System.Drawing.Size(228, 22);
            this.lab_fileName.TabIndex = 1;
            // 
            // lab_fileSize
            // 
            this.lab_fileSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_fileSize.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lab_fileSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lab_fileSize.Location = new System.Drawing.Point(60, 30);
            this.lab_fileSize.Name = "lab_fileSize";
            this.lab_fileSize.Size = new System.Drawing.Size(228, 18);
            this.lab_fileSize.TabIndex = 2;
            // 
            // UserFileLeft
            // 
            this.Controls.Add(this.lab_icon);
            this.Controls.Add(this.lab_fileName);
            this.Controls.Add(this.lab_fileSize);
            this.Name = "UserFileLeft";
            this.Size = new System.Drawing.Size(300, 54);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Label lab_icon;
        public System.Windows.Forms.Label lab_fileName;
        public System.Windows.Forms.Label lab_fileSize;
    }
}
