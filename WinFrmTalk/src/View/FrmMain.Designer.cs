namespace WinFrmTalk.View
{
    partial class FrmMain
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
            this.pnlHead = new System.Windows.Forms.Panel();
            this.lblServiceName = new System.Windows.Forms.Label();
            this.lblNickname = new System.Windows.Forms.Label();
            this.pnlEntries = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlContacts = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHead
            // 
            this.pnlHead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(58)))), ((int)(((byte)(75)))));
            this.pnlHead.Controls.Add(this.lblServiceName);
            this.pnlHead.Controls.Add(this.lblNickname);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHead.Location = new System.Drawing.Point(0, 0);
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(280, 64);
            this.pnlHead.TabIndex = 0;
            // 
            // lblServiceName
            // 
            this.lblServiceName.AutoSize = true;
            this.lblServiceName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblServiceName.ForeColor = System.Drawing.Color.Silver;
            this.lblServiceName.Location = new System.Drawing.Point(14, 38);
            this.lblServiceName.Name = "lblServiceName";
            this.lblServiceName.Size = new System.Drawing.Size(0, 17);
            this.lblServiceName.TabIndex = 1;
            // 
            // lblNickname
            // 
            this.lblNickname.AutoSize = true;
            this.lblNickname.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblNickname.ForeColor = System.Drawing.Color.White;
            this.lblNickname.Location = new System.Drawing.Point(12, 12);
            this.lblNickname.Name = "lblNickname";
            this.lblNickname.Size = new System.Drawing.Size(0, 22);
            this.lblNickname.TabIndex = 0;
            // 
            // pnlEntries
            // 
            this.pnlEntries.AutoSize = true;
            this.pnlEntries.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlEntries.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEntries.Location = new System.Drawing.Point(0, 600);
            this.pnlEntries.Name = "pnlEntries";
            this.pnlEntries.Size = new System.Drawing.Size(280, 0);
            this.pnlEntries.TabIndex = 2;
            // 
            // pnlContacts
            // 
            this.pnlContacts.AutoScroll = true;
            this.pnlContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContacts.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlContacts.Location = new System.Drawing.Point(0, 64);
            this.pnlContacts.Name = "pnlContacts";
            this.pnlContacts.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.pnlContacts.Size = new System.Drawing.Size(280, 536);
            this.pnlContacts.TabIndex = 1;
            this.pnlContacts.WrapContents = false;
            // 
            // FrmMain
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(280, 600);
            this.CloseNeed = false;
            this.Controls.Add(this.pnlContacts);
            this.Controls.Add(this.pnlEntries);
            this.Controls.Add(this.pnlHead);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MinimumSize = new System.Drawing.Size(260, 400);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WinFrmTalk";
            this.TitleNeed = false;
            this.pnlHead.ResumeLayout(false);
            this.pnlHead.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlHead;
        private System.Windows.Forms.Label lblNickname;
        private System.Windows.Forms.Label lblServiceName;
        /// <summary>
        /// Entries to the other windows (RecentMenuItem rows).
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel pnlEntries;
        private System.Windows.Forms.FlowLayoutPanel pnlContacts;
    }
}
