namespace WinFrmTalk.Controls
{
    partial class USEpicAddName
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
            this.pics = new System.Windows.Forms.PictureBox();
            this.lblName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pics)).BeginInit();
            this.SuspendLayout();
            // 
            // pics
            // 
            this.pics.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pics.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pics.Location = new System.Drawing.Point(7, 4);
            this.pics.Name = "pics";
            this.pics.Size = new System.Drawing.Size(45, 45);
            this.pics.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pics.TabIndex = 0;
            this.pics.TabStop = false;
            this.pics.Click += new System.EventHandler(this.pics_Click);
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblName.Location = new System.Drawing.Point(0, 55);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(60, 32);
            this.lblName.TabIndex = 1;
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // USEpicAddName
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.pics);
            this.Name = "USEpicAddName";
            this.Size = new System.Drawing.Size(60, 87);
            ((System.ComponentModel.ISupportInitialize)(this.pics)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.PictureBox pics;
        public System.Windows.Forms.Label lblName;
    }
}
