namespace WinFrmTalk.Controls.CustomControls
{
    partial class KefuLeaveWord_Check
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblLine = new System.Windows.Forms.Label();
            this.tabTitleLayout = new TabTitleLayout();
            this.xListView = new TestListView.XListView();
            this.userTimeScope1 = new WinFrmTalk.reception.views.UserTimeScope();
            this.labCount = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(15, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(58, 22);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "留言板";
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Silver;
            this.lblLine.Location = new System.Drawing.Point(0, 91);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(280, 1);
            this.lblLine.TabIndex = 7;
            this.lblLine.Text = "label2";
            // 
            // tabTitleLayout
            // 
            this.tabTitleLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabTitleLayout.Location = new System.Drawing.Point(0, 51);
            this.tabTitleLayout.Name = "tabTitleLayout";
            this.tabTitleLayout.SelectIndex = 0;
            this.tabTitleLayout.Size = new System.Drawing.Size(280, 40);
            this.tabTitleLayout.TabIndex = 8;
            this.tabTitleLayout.TitleText = new string[] {
        "全部",
        "未处理",
        "已处理"};
            this.tabTitleLayout.OnItemClick += new TabTitleLayout.EventItemClickHandler(this.TabTitleLayout_OnItemClick);
            // 
            // xListView
            // 
            this.xListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xListView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.xListView.Location = new System.Drawing.Point(0, 197);
            this.xListView.Name = "xListView";
            this.xListView.ScrollBarWidth = 10;
            this.xListView.Size = new System.Drawing.Size(280, 458);
            this.xListView.TabIndex = 0;
            // 
            // userTimeScope1
            // 
            this.userTimeScope1.EndTimer = ((long)(0));
            this.userTimeScope1.Location = new System.Drawing.Point(0, 99);
            this.userTimeScope1.Name = "userTimeScope1";
            this.userTimeScope1.Size = new System.Drawing.Size(281, 54);
            this.userTimeScope1.StartTimer = ((long)(0));
            this.userTimeScope1.TabIndex = 10;
            // 
            // labCount
            // 
            this.labCount.AutoSize = true;
            this.labCount.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.labCount.Location = new System.Drawing.Point(33, 165);
            this.labCount.Name = "labCount";
            this.labCount.Size = new System.Drawing.Size(40, 20);
            this.labCount.TabIndex = 30;
            this.labCount.Text = "总计:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::WinFrmTalk.Properties.Resources.ic_nav_leaveCount;
            this.pictureBox1.Location = new System.Drawing.Point(10, 170);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 13);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 31;
            this.pictureBox1.TabStop = false;
            // 
            // KefuLeaveWord_Check
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labCount);
            this.Controls.Add(this.tabTitleLayout);
            this.Controls.Add(this.userTimeScope1);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.xListView);
            this.Name = "KefuLeaveWord_Check";
            this.Size = new System.Drawing.Size(280, 655);
            this.Load += new System.EventHandler(this.KefuLeaveWord_Check_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TestListView.XListView xListView;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblLine;
        private TabTitleLayout tabTitleLayout;
        private WinFrmTalk.reception.views.UserTimeScope userTimeScope1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labCount;
    }
}
