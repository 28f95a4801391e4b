namespace WinFrmTalk.Controls
{
    partial class UserVoiceplayer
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
            this.btnPlay = new System.Windows.Forms.Label();
            this.lblLength = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnPlay
            // 
            this.btnPlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlay.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnPlay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(173)))), ((int)(((byte)(25)))));
            this.btnPlay.Location = new System.Drawing.Point(4, 4);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(32, 32);
            this.btnPlay.TabIndex = 0;
            this.btnPlay.Text = "▶";
            this.btnPlay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPlay.Click += new System.EventHandler(this.BtnPlay_Click);
            // 
            // lblLength
            // 
            this.lblLength.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblLength.ForeColor = System.Drawing.Color.Gray;
            this.lblLength.Location = new System.Drawing.Point(44, 10);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(120, 20);
            this.lblLength.TabIndex = 1;
            this.lblLength.Text = "00:00";
            // 
            // UserVoiceplayer
            // 
            this.Controls.Add(this.btnPlay);
            this.Controls.Add(this.lblLength);
            this.Name = "UserVoiceplayer";
            this.Size = new System.Drawing.Size(220, 40);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label btnPlay;
        private System.Windows.Forms.Label lblLength;
    }
}
