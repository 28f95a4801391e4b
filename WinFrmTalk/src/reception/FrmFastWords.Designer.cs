namespace WinFrmTalk.reception
{
    partial class FrmFastWords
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
            this.components = new System.ComponentModel.Container();
            this.xListView = new TestListView.XListView();
            this.pnlAdd = new System.Windows.Forms.Panel();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.btnAdd = new BaseControls.ButtonEx();
            this.cmsTreeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmAddWord = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDeleteGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTreeNodeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDeleteWord = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlAdd.SuspendLayout();
            this.cmsTreeMenu.SuspendLayout();
            this.cmsTreeNodeMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // xListView
            // 
            this.xListView.BackColor = System.Drawing.Color.White;
            this.xListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xListView.Location = new System.Drawing.Point(1, 32);
            this.xListView.Name = "xListView";
            this.xListView.ScrollBarWidth = 10;
            this.xListView.Size = new System.Drawing.Size(298, 407);
            this.xListView.TabIndex = 0;
            // 
            // pnlAdd
            // 
            this.pnlAdd.Controls.Add(this.txtContent);
            this.pnlAdd.Controls.Add(this.btnAdd);
            this.pnlAdd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAdd.Location = new System.Drawing.Point(1, 395);
            this.pnlAdd.Name = "pnlAdd";
            this.pnlAdd.Size = new System.Drawing.Size(298, 44);
            this.pnlAdd.TabIndex = 1;
            this.pnlAdd.Visible = false;
            // 
            // txtContent
            // 
            this.txtContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContent.Location = new System.Drawing.Point(8, 10);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(216, 24);
            this.txtContent.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.EnterColor = System.Drawing.Color.FromArgb(232, 245, 243);
            this.btnAdd.FillColor = System.Drawing.Color.White;
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnAdd.FrameColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnAdd.Location = new System.Drawing.Point(232, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Raduis = 4;
            this.btnAdd.Size = new System.Drawing.Size(60, 26);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // cmsTreeMenu
            // 
            this.cmsTreeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAddWord,
            this.tsmDeleteGroup});
            this.cmsTreeMenu.Name = "cmsTreeMenu";
            this.cmsTreeMenu.Size = new System.Drawing.Size(137, 48);
            // 
            // tsmAddWord
            // 
            this.tsmAddWord.Name = "tsmAddWord";
            this.tsmAddWord.Size = new System.Drawing.Size(136, 22);
            this.tsmAddWord.Text = "添加快捷回复";
            this.tsmAddWord.Click += new System.EventHandler(this.TsmAddWord_Click);
            // 
            // tsmDeleteGroup
            // 
            this.tsmDeleteGroup.Name = "tsmDeleteGroup";
            this.tsmDeleteGroup.Size = new System.Drawing.Size(136, 22);
            this.tsmDeleteGroup.Text = "删除分组";
            this.tsmDeleteGroup.Click += new System.EventHandler(this.TsmDeleteGroup_Click);
            // 
            // cmsTreeNodeMenu
            // 
            this.cmsTreeNodeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDeleteWord});
            this.cmsTreeNodeMenu.Name = "cmsTreeNodeMenu";
            this.cmsTreeNodeMenu.Size = new System.Drawing.Size(101, 26);
            // 
            // tsmDeleteWord
            // 
            this.tsmDeleteWord.Name = "tsmDeleteWord";
            this.tsmDeleteWord.Size = new System.Drawing.Size(100, 22);
            this.tsmDeleteWord.Text = "删除";
            this.tsmDeleteWord.Click += new System.EventHandler(this.TsmDeleteWord_Click);
            // 
            // FrmFastWords
            // 
            this.ClientSize = new System.Drawing.Size(300, 440);
            this.Controls.Add(this.xListView);
            this.Controls.Add(this.pnlAdd);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "FrmFastWords";
            this.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "快捷回复";
            this.pnlAdd.ResumeLayout(false);
            this.pnlAdd.PerformLayout();
            this.cmsTreeMenu.ResumeLayout(false);
            this.cmsTreeNodeMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TestListView.XListView xListView;
        private System.Windows.Forms.Panel pnlAdd;
        private System.Windows.Forms.TextBox txtContent;
        private BaseControls.ButtonEx btnAdd;
        /// <summary>
        /// The menu of the agent's own groups (FrmFastWordAdapter): add a reply, delete the group.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip cmsTreeMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmAddWord;
        private System.Windows.Forms.ToolStripMenuItem tsmDeleteGroup;
        /// <summary>
        /// The menu of the agent's own replies: delete.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip cmsTreeNodeMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmDeleteWord;
    }
}
