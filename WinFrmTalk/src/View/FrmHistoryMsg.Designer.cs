namespace WinFrmTalk.View
{
    partial class FrmHistoryMsg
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
            this.pnlRecords = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // pnlRecords
            // 
            this.pnlRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRecords.AutoScroll = true;
            this.pnlRecords.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlRecords.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlRecords.Location = new System.Drawing.Point(1, 32);
            this.pnlRecords.Name = "pnlRecords";
            this.pnlRecords.Size = new System.Drawing.Size(598, 607);
            this.pnlRecords.TabIndex = 1;
            this.pnlRecords.WrapContents = false;
            // 
            // FrmHistoryMsg
            // 
            this.ClientSize = new System.Drawing.Size(600, 640);
            this.Controls.Add(this.pnlRecords);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MiniSize = new System.Drawing.Size(420, 300);
            this.Name = "FrmHistoryMsg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "聊天记录";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlRecords;
    }
}
