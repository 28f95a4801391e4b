namespace WinFrmTalk.reception
{
    partial class FrmReception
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
            this.cvState = new WinFrmTalk.reception.views.CircleView();
            this.lblState = new System.Windows.Forms.Label();
            this.lblSet = new System.Windows.Forms.Label();
            this.lblServiceName = new System.Windows.Forms.Label();
            this.picHead = new System.Windows.Forms.PictureBox();
            this.pnlVisitors = new System.Windows.Forms.FlowLayoutPanel();
            this.picLeaveCount = new System.Windows.Forms.PictureBox();
            this.lblLeaveCount = new System.Windows.Forms.Label();
            this.pnlLeaveWords = new System.Windows.Forms.Panel();
            this.kefuLeaveWord = new WinFrmTalk.Controls.CustomControls.KefuLeaveWord_Check();
            this.leaveWordDetail = new WinFrmTalk.Controls.CustomControls.KefuLeaveWordDetail();
            this.waitVisitorMsg = new WinFrmTalk.View.list.WaitVisitorMsg();
            this.pnlHead.SuspendLayout();
            this.pnlLeaveWords.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeaveCount)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHead
            // 
            this.pnlHead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(58)))), ((int)(((byte)(75)))));
            this.pnlHead.Controls.Add(this.lblLeaveCount);
            this.pnlHead.Controls.Add(this.picLeaveCount);
            this.pnlHead.Controls.Add(this.cvState);
            this.pnlHead.Controls.Add(this.lblState);
            this.pnlHead.Controls.Add(this.lblSet);
            this.pnlHead.Controls.Add(this.lblServiceName);
            this.pnlHead.Controls.Add(this.picHead);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHead.Location = new System.Drawing.Point(0, 0);
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(1000, 64);
            this.pnlHead.TabIndex = 0;
            // 
            // picLeaveCount
            // 
            this.picLeaveCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picLeaveCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLeaveCount.Image = global::WinFrmTalk.Properties.Resources.ic_nav_leaveCount;
            this.picLeaveCount.Location = new System.Drawing.Point(716, 20);
            this.picLeaveCount.Name = "picLeaveCount";
            this.picLeaveCount.Size = new System.Drawing.Size(24, 24);
            this.picLeaveCount.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLeaveCount.TabIndex = 4;
            this.picLeaveCount.TabStop = false;
            this.picLeaveCount.Click += new System.EventHandler(this.LeaveWords_Click);
            // 
            // lblLeaveCount
            // 
            this.lblLeaveCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLeaveCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(65)))), ((int)(((byte)(52)))));
            this.lblLeaveCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLeaveCount.ForeColor = System.Drawing.Color.White;
            this.lblLeaveCount.Location = new System.Drawing.Point(740, 14);
            this.lblLeaveCount.Name = "lblLeaveCount";
            this.lblLeaveCount.Size = new System.Drawing.Size(28, 18);
            this.lblLeaveCount.TabIndex = 5;
            this.lblLeaveCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeaveCount.Visible = false;
            this.lblLeaveCount.Click += new System.EventHandler(this.LeaveWords_Click);
            // 
            // cvState
            // 
            this.cvState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cvState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cvState.Location = new System.Drawing.Point(808, 26);
            this.cvState.Name = "cvState";
            this.cvState.Size = new System.Drawing.Size(12, 12);
            this.cvState.TabIndex = 3;
            this.cvState.Click += new System.EventHandler(this.LblState_Click);
            // 
            // lblState
            // 
            this.lblState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblState.ForeColor = System.Drawing.Color.White;
            this.lblState.Location = new System.Drawing.Point(800, 20);
            this.lblState.Name = "lblState";
            this.lblState.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.lblState.Size = new System.Drawing.Size(80, 24);
            this.lblState.TabIndex = 2;
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblState.Click += new System.EventHandler(this.LblState_Click);
            // 
            // lblSet
            // 
            this.lblSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSet.ForeColor = System.Drawing.Color.White;
            this.lblSet.Location = new System.Drawing.Point(900, 20);
            this.lblSet.Name = "lblSet";
            this.lblSet.Size = new System.Drawing.Size(80, 24);
            this.lblSet.TabIndex = 4;
            this.lblSet.Text = "设置";
            this.lblSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSet.Click += new System.EventHandler(this.LblSet_Click);
            // 
            // lblServiceName
            // 
            this.lblServiceName.AutoSize = true;
            this.lblServiceName.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblServiceName.ForeColor = System.Drawing.Color.White;
            this.lblServiceName.Location = new System.Drawing.Point(62, 21);
            this.lblServiceName.Name = "lblServiceName";
            this.lblServiceName.Size = new System.Drawing.Size(0, 22);
            this.lblServiceName.TabIndex = 1;
            // 
            // picHead
            // 
            this.picHead.BackColor = System.Drawing.Color.Silver;
            this.picHead.Location = new System.Drawing.Point(12, 12);
            this.picHead.Name = "picHead";
            this.picHead.Size = new System.Drawing.Size(40, 40);
            this.picHead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picHead.TabIndex = 0;
            this.picHead.TabStop = false;
            // 
            // pnlVisitors
            // 
            this.pnlVisitors.AutoScroll = true;
            this.pnlVisitors.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.pnlVisitors.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlVisitors.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlVisitors.Location = new System.Drawing.Point(0, 64);
            this.pnlVisitors.Name = "pnlVisitors";
            this.pnlVisitors.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.pnlVisitors.Size = new System.Drawing.Size(200, 616);
            this.pnlVisitors.TabIndex = 1;
            this.pnlVisitors.WrapContents = false;
            // 
            // pnlLeaveWords
            // 
            this.pnlLeaveWords.Controls.Add(this.leaveWordDetail);
            this.pnlLeaveWords.Controls.Add(this.kefuLeaveWord);
            this.pnlLeaveWords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeaveWords.Location = new System.Drawing.Point(200, 64);
            this.pnlLeaveWords.Name = "pnlLeaveWords";
            this.pnlLeaveWords.Size = new System.Drawing.Size(800, 616);
            this.pnlLeaveWords.TabIndex = 2;
            // 
            // kefuLeaveWord
            // 
            this.kefuLeaveWord.Dock = System.Windows.Forms.DockStyle.Left;
            this.kefuLeaveWord.Location = new System.Drawing.Point(0, 0);
            this.kefuLeaveWord.Name = "kefuLeaveWord";
            this.kefuLeaveWord.Size = new System.Drawing.Size(280, 616);
            this.kefuLeaveWord.TabIndex = 0;
            // 
            // leaveWordDetail
            // 
            this.leaveWordDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leaveWordDetail.Location = new System.Drawing.Point(280, 0);
            this.leaveWordDetail.Name = "leaveWordDetail";
            this.leaveWordDetail.Size = new System.Drawing.Size(520, 616);
            this.leaveWordDetail.TabIndex = 1;
            this.leaveWordDetail.Visible = false;
            // 
            // waitVisitorMsg
            // 
            this.waitVisitorMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waitVisitorMsg.Location = new System.Drawing.Point(200, 64);
            this.waitVisitorMsg.Name = "waitVisitorMsg";
            this.waitVisitorMsg.Size = new System.Drawing.Size(800, 616);
            this.waitVisitorMsg.TabIndex = 3;
            // 
            // FrmReception
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.CloseNeed = false;
            this.Controls.Add(this.pnlLeaveWords);
            this.Controls.Add(this.waitVisitorMsg);
            this.Controls.Add(this.pnlVisitors);
            this.Controls.Add(this.pnlHead);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "FrmReception";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客服接待";
            this.TitleNeed = false;
            this.pnlHead.ResumeLayout(false);
            this.pnlHead.PerformLayout();
            this.pnlLeaveWords.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeaveCount)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlHead;
        /// <summary>
        /// The agent's avatar, kept current by "update_head".
        /// </summary>
        private System.Windows.Forms.PictureBox picHead;
        private System.Windows.Forms.Label lblServiceName;
        /// <summary>
        /// The state button: the state's dot (cvState) and name; the settings button (FrmServerSet) right of it.
        /// </summary>
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblSet;
        private WinFrmTalk.reception.views.CircleView cvState;
        /// <summary>
        /// The visitor list (RecentMenuItem rows, Visitors in Tag). The rest of the window, right of it,
        /// is left to the leave-word board and the chat pane.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel pnlVisitors;
        /// <summary>
        /// The leave-word entry: its icon and the badge with the unread count ("notify_leave_count").
        /// </summary>
        private System.Windows.Forms.PictureBox picLeaveCount;
        private System.Windows.Forms.Label lblLeaveCount;
        /// <summary>
        /// The area right of the visitor list: the leave-word board (280 wide) and the opened word. A chat
        /// pane can fill the same area, with the leave-word entry bringing this panel back to the front.
        /// </summary>
        private System.Windows.Forms.Panel pnlLeaveWords;
        private WinFrmTalk.Controls.CustomControls.KefuLeaveWord_Check kefuLeaveWord;
        private WinFrmTalk.Controls.CustomControls.KefuLeaveWordDetail leaveWordDetail;
        /// <summary>
        /// The chat with the clicked visitor, in the same area as pnlLeaveWords, brought to the front
        /// when a visitor is clicked.
        /// </summary>
        private WinFrmTalk.View.list.WaitVisitorMsg waitVisitorMsg;
    }
}
