namespace WinFrmTalk.View
{
    partial class FrmVistorsLocus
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
            this.lvLocus = new System.Windows.Forms.ListView();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colFrom = new System.Windows.Forms.ColumnHeader();
            this.colTo = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvLocus
            // 
            this.lvLocus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLocus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvLocus.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTime,
            this.colFrom,
            this.colTo});
            this.lvLocus.FullRowSelect = true;
            this.lvLocus.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvLocus.Location = new System.Drawing.Point(10, 34);
            this.lvLocus.Name = "lvLocus";
            this.lvLocus.Size = new System.Drawing.Size(440, 256);
            this.lvLocus.TabIndex = 2;
            this.lvLocus.View = System.Windows.Forms.View.Details;
            // 
            // colTime
            // 
            this.colTime.Text = "时间";
            this.colTime.Width = 140;
            // 
            // colFrom
            // 
            this.colFrom.Text = "来源";
            this.colFrom.Width = 140;
            // 
            // colTo
            // 
            this.colTo.Text = "进入";
            this.colTo.Width = 140;
            // 
            // FrmVistorsLocus
            // 
            this.ClientSize = new System.Drawing.Size(460, 300);
            this.Controls.Add(this.lvLocus);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "FrmVistorsLocus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "访问轨迹";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lvLocus;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.ColumnHeader colFrom;
        private System.Windows.Forms.ColumnHeader colTo;
    }
}
