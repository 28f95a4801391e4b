namespace WinFrmTalk.View.list
{
    partial class WaitVisitorMsg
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
            this.pnlReply = new System.Windows.Forms.Panel();
            this.txtReply = new System.Windows.Forms.TextBox();
            this.pnlSend = new System.Windows.Forms.Panel();
            this.btnSend = new System.Windows.Forms.Button();
            this.pnlTools = new System.Windows.Forms.FlowLayoutPanel();
            this.btnMore = new System.Windows.Forms.Label();
            this.btnFastWords = new System.Windows.Forms.Label();
            this.inputPrompt = new WinFrmTalk.View.Common.UserInputPrompt();
            this.pnlReply.SuspendLayout();
            this.pnlSend.SuspendLayout();
            this.pnlTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // xListView
            // 
            this.xListView.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xListView.Location = new System.Drawing.Point(0, 0);
            this.xListView.Name = "xListView";
            this.xListView.Size = new System.Drawing.Size(800, 456);
            this.xListView.TabIndex = 0;
            // 
            // pnlReply
            // 
            this.pnlReply.BackColor = System.Drawing.Color.White;
            this.pnlReply.Controls.Add(this.txtReply);
            this.pnlReply.Controls.Add(this.pnlSend);
            this.pnlReply.Controls.Add(this.pnlTools);
            this.pnlReply.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlReply.Location = new System.Drawing.Point(0, 456);
            this.pnlReply.Name = "pnlReply";
            this.pnlReply.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.pnlReply.Size = new System.Drawing.Size(800, 160);
            this.pnlReply.TabIndex = 1;
            // 
            // pnlTools
            // 
            this.pnlTools.Controls.Add(this.btnFastWords);
            this.pnlTools.Controls.Add(this.btnMore);
            this.pnlTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTools.Location = new System.Drawing.Point(8, 0);
            this.pnlTools.Name = "pnlTools";
            this.pnlTools.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.pnlTools.Size = new System.Drawing.Size(784, 32);
            this.pnlTools.TabIndex = 0;
            // 
            // btnMore
            // 
            this.btnMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMore.ForeColor = System.Drawing.Color.DimGray;
            this.btnMore.Location = new System.Drawing.Point(81, 4);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(48, 24);
            this.btnMore.TabIndex = 0;
            this.btnMore.Text = "更多";
            this.btnMore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMore.Click += new System.EventHandler(this.BtnMore_Click);
            // 
            // btnFastWords
            // 
            this.btnFastWords.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFastWords.ForeColor = System.Drawing.Color.DimGray;
            this.btnFastWords.Location = new System.Drawing.Point(3, 4);
            this.btnFastWords.Name = "btnFastWords";
            this.btnFastWords.Size = new System.Drawing.Size(72, 24);
            this.btnFastWords.TabIndex = 1;
            this.btnFastWords.Text = "快捷回复";
            this.btnFastWords.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFastWords.Click += new System.EventHandler(this.BtnFastWords_Click);
            // 
            // inputPrompt
            // 
            this.inputPrompt.Name = "inputPrompt";
            this.inputPrompt.Visible = false;
            this.inputPrompt.SelectText += new WinFrmTalk.View.Common.UserInputPrompt.EventMatchHandler(this.FillReply);
            // 
            // txtReply
            // 
            this.txtReply.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtReply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReply.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtReply.Location = new System.Drawing.Point(8, 32);
            this.txtReply.Multiline = true;
            this.txtReply.Name = "txtReply";
            this.txtReply.Size = new System.Drawing.Size(784, 88);
            this.txtReply.TabIndex = 1;
            this.txtReply.TextChanged += new System.EventHandler(this.TxtReply_TextChanged);
            // 
            // pnlSend
            // 
            this.pnlSend.Controls.Add(this.btnSend);
            this.pnlSend.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSend.Location = new System.Drawing.Point(8, 120);
            this.pnlSend.Name = "pnlSend";
            this.pnlSend.Size = new System.Drawing.Size(784, 40);
            this.pnlSend.TabIndex = 2;
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.Location = new System.Drawing.Point(700, 4);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(80, 30);
            this.btnSend.TabIndex = 0;
            this.btnSend.Text = "发送";
            this.btnSend.Click += new System.EventHandler(this.BtnSend_Click);
            // 
            // WaitVisitorMsg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.inputPrompt);
            this.Controls.Add(this.xListView);
            this.Controls.Add(this.pnlReply);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "WaitVisitorMsg";
            this.Size = new System.Drawing.Size(800, 616);
            this.pnlReply.ResumeLayout(false);
            this.pnlReply.PerformLayout();
            this.pnlSend.ResumeLayout(false);
            this.pnlTools.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The messages (WaitMsgAdapter rows).
        /// </summary>
        public TestListView.XListView xListView;
        /// <summary>
        /// The reply box below the messages: the tool row, the input and the send row.
        /// </summary>
        private System.Windows.Forms.Panel pnlReply;
        /// <summary>
        /// The tool row above the input, its buttons side by side from the left: the quick replies
        /// (FrmFastWords), "more" (FrmServiceChatTool).
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel pnlTools;
        private System.Windows.Forms.Label btnFastWords;
        private System.Windows.Forms.Label btnMore;
        /// <summary>
        /// The quick replies that contain the text typed, over the messages just above the input.
        /// </summary>
        private WinFrmTalk.View.Common.UserInputPrompt inputPrompt;
        /// <summary>
        /// The agent's reply to the visitor.
        /// </summary>
        private System.Windows.Forms.TextBox txtReply;
        private System.Windows.Forms.Panel pnlSend;
        private System.Windows.Forms.Button btnSend;
    }
}
