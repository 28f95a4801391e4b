namespace WinFrmTalk.View
{
    partial class FrmTalkInfo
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
            this.lblGroup = new System.Windows.Forms.Label();
            this.lstMembers = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lblGroup
            // 
            this.lblGroup.AutoEllipsis = true;
            this.lblGroup.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblGroup.Location = new System.Drawing.Point(16, 36);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(208, 24);
            this.lblGroup.TabIndex = 0;
            // 
            // lstMembers
            // 
            this.lstMembers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstMembers.IntegralHeight = false;
            this.lstMembers.Location = new System.Drawing.Point(16, 66);
            this.lstMembers.Name = "lstMembers";
            this.lstMembers.Size = new System.Drawing.Size(208, 200);
            this.lstMembers.TabIndex = 1;
            // 
            // FrmTalkInfo
            // 
            this.ClientSize = new System.Drawing.Size(240, 280);
            this.Controls.Add(this.lstMembers);
            this.Controls.Add(this.lblGroup);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "FrmTalkInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "对讲成员";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ListBox lstMembers;
    }
}
