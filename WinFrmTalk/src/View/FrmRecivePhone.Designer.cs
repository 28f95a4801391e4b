namespace WinFrmTalk.View
{
    partial class FrmRecivePhone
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
            this.pnlMeet = new System.Windows.Forms.Panel();
            this.browser = new CefSharp.WinForms.ChromiumWebBrowser("about:blank");
            this.pnlMeet.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMeet
            // 
            this.pnlMeet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMeet.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.pnlMeet.Controls.Add(this.browser);
            this.pnlMeet.Location = new System.Drawing.Point(1, 32);
            this.pnlMeet.Name = "pnlMeet";
            this.pnlMeet.Size = new System.Drawing.Size(718, 447);
            this.pnlMeet.TabIndex = 1;
            // 
            // browser
            // 
            this.browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browser.ForeColor = System.Drawing.Color.White;
            this.browser.Name = "browser";
            this.browser.TabIndex = 0;
            // 
            // FrmRecivePhone
            // 
            this.ClientSize = new System.Drawing.Size(720, 480);
            this.Controls.Add(this.pnlMeet);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "FrmRecivePhone";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRecivePhone_FormClosed);
            this.pnlMeet.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlMeet;
        private CefSharp.WinForms.ChromiumWebBrowser browser;
    }
}
