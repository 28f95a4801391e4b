namespace WinFrmTalk.View
{
    partial class FrmvoiceTest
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
            this.userVoiceplayer1 = new WinFrmTalk.Controls.UserVoiceplayer();
            this.SuspendLayout();
            // 
            // userVoiceplayer1
            // 
            this.userVoiceplayer1.Location = new System.Drawing.Point(10, 30);
            this.userVoiceplayer1.Name = "userVoiceplayer1";
            this.userVoiceplayer1.Size = new System.Drawing.Size(220, 40);
            this.userVoiceplayer1.TabIndex = 1;
            // 
            // FrmvoiceTest
            // 
            this.ClientSize = new System.Drawing.Size(240, 80);
            this.Controls.Add(this.userVoiceplayer1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmvoiceTest";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "语音";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        public WinFrmTalk.Controls.UserVoiceplayer userVoiceplayer1;
    }
}
