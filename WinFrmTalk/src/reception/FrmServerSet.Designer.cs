namespace WinFrmTalk.reception
{
    partial class FrmServerSet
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlEntries = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // pnlEntries
            // 
            this.pnlEntries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEntries.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlEntries.Location = new System.Drawing.Point(1, 36);
            this.pnlEntries.Name = "pnlEntries";
            this.pnlEntries.Size = new System.Drawing.Size(178, 143);
            this.pnlEntries.TabIndex = 0;
            this.pnlEntries.WrapContents = false;
            // 
            // FrmServerSet
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(180, 180);
            this.Controls.Add(this.pnlEntries);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmServerSet";
            this.Padding = new System.Windows.Forms.Padding(1, 36, 1, 1);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "客服设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmServerSet_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// A RecentMenuItem row for each settings page (AddEntry).
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel pnlEntries;
    }
}
