namespace WinFrmTalk.View
{
    partial class FrmSet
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
            this.pnlNav = new System.Windows.Forms.Panel();
            this.lblCapture = new System.Windows.Forms.Label();
            this.lblGeneral = new System.Windows.Forms.Label();
            this.layoutSetGeneral = new WinFrmTalk.Controls.CustomControls.LayoutSetGeneral();
            this.pnlNav.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlNav
            // 
            this.pnlNav.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.pnlNav.Controls.Add(this.lblCapture);
            this.pnlNav.Controls.Add(this.lblGeneral);
            this.pnlNav.Location = new System.Drawing.Point(1, 36);
            this.pnlNav.Name = "pnlNav";
            this.pnlNav.Size = new System.Drawing.Size(120, 463);
            this.pnlNav.TabIndex = 0;
            // 
            // lblGeneral
            // 
            this.lblGeneral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.lblGeneral.Location = new System.Drawing.Point(0, 10);
            this.lblGeneral.Name = "lblGeneral";
            this.lblGeneral.Size = new System.Drawing.Size(120, 36);
            this.lblGeneral.TabIndex = 0;
            this.lblGeneral.Text = "通用设置";
            this.lblGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCapture
            // 
            this.lblCapture.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCapture.Location = new System.Drawing.Point(0, 46);
            this.lblCapture.Name = "lblCapture";
            this.lblCapture.Size = new System.Drawing.Size(120, 36);
            this.lblCapture.TabIndex = 1;
            this.lblCapture.Text = "截图设置";
            this.lblCapture.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCapture.Click += new System.EventHandler(this.LblCapture_Click);
            // 
            // layoutSetGeneral
            // 
            this.layoutSetGeneral.BackColor = System.Drawing.Color.White;
            this.layoutSetGeneral.Location = new System.Drawing.Point(130, 40);
            this.layoutSetGeneral.Name = "layoutSetGeneral";
            this.layoutSetGeneral.Size = new System.Drawing.Size(430, 453);
            this.layoutSetGeneral.TabIndex = 2;
            // 
            // FrmSet
            // 
            this.ClientSize = new System.Drawing.Size(570, 500);
            this.Controls.Add(this.layoutSetGeneral);
            this.Controls.Add(this.pnlNav);
            this.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "FrmSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "设置";
            this.pnlNav.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlNav;
        private System.Windows.Forms.Label lblGeneral;
        private System.Windows.Forms.Label lblCapture;
        private WinFrmTalk.Controls.CustomControls.LayoutSetGeneral layoutSetGeneral;
    }
}
