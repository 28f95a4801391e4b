namespace WinFrmTalk.reception
{
    partial class FrmShortcutEdit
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
            this.xListView = new TestListView.XListView();
            this.pnlAdd = new System.Windows.Forms.Panel();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.btnAdd = new BaseControls.ButtonEx();
            this.pnlAdd.SuspendLayout();
            this.SuspendLayout();
            // 
            // xListView
            // 
            this.xListView.BackColor = System.Drawing.Color.White;
            this.xListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xListView.Location = new System.Drawing.Point(1, 32);
            this.xListView.Name = "xListView";
            this.xListView.ScrollBarWidth = 10;
            this.xListView.Size = new System.Drawing.Size(360, 403);
            this.xListView.TabIndex = 0;
            // 
            // pnlAdd
            // 
            this.pnlAdd.Controls.Add(this.txtContent);
            this.pnlAdd.Controls.Add(this.btnAdd);
            this.pnlAdd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAdd.Location = new System.Drawing.Point(1, 435);
            this.pnlAdd.Name = "pnlAdd";
            this.pnlAdd.Size = new System.Drawing.Size(360, 44);
            this.pnlAdd.TabIndex = 1;
            // 
            // txtContent
            // 
            this.txtContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContent.Location = new System.Drawing.Point(8, 10);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(276, 24);
            this.txtContent.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.EnterColor = System.Drawing.Color.FromArgb(232, 245, 243);
            this.btnAdd.FillColor = System.Drawing.Color.White;
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnAdd.FrameColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnAdd.Location = new System.Drawing.Point(292, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Raduis = 4;
            this.btnAdd.Size = new System.Drawing.Size(60, 26);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // FrmShortcutEdit
            // 
            this.ClientSize = new System.Drawing.Size(362, 480);
            this.Controls.Add(this.xListView);
            this.Controls.Add(this.pnlAdd);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "FrmShortcutEdit";
            this.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "快捷回复";
            this.pnlAdd.ResumeLayout(false);
            this.pnlAdd.PerformLayout();
            this.ResumeLayout(false);
        }

        private TestListView.XListView xListView;
        private System.Windows.Forms.Panel pnlAdd;
        private System.Windows.Forms.TextBox txtContent;
        private BaseControls.ButtonEx btnAdd;
    }
}
