namespace WinFrmTalk.View
{
    partial class FrmCustomerSet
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
            this.userCustomerSet1 = new WinFrmTalk.Controls.LayouotControl.UserCustomerSet();
            this.SuspendLayout();
            // 
            // userCustomerSet1
            // 
            this.userCustomerSet1.BackColor = System.Drawing.Color.White;
            this.userCustomerSet1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userCustomerSet1.Location = new System.Drawing.Point(0, 0);
            this.userCustomerSet1.Name = "userCustomerSet1";
            this.userCustomerSet1.Size = new System.Drawing.Size(250, 625);
            this.userCustomerSet1.TabIndex = 0;
            // 
            // FrmCustomerSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 625);
            this.Controls.Add(this.userCustomerSet1);
            this.Name = "FrmCustomerSet";
            this.ShowInTaskbar = false;
            this.Text = "FrmCustomerSet";
            this.Load += new System.EventHandler(this.FrmCustomerSet_Load);
            this.ResumeLayout(false);
        }

        private WinFrmTalk.Controls.LayouotControl.UserCustomerSet userCustomerSet1;
    }
}
