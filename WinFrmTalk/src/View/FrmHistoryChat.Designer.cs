namespace WinFrmTalk.View
{
    partial class FrmHistoryChat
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
            this.pnlMessages = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlMembers = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTalk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pnlMessages
            // 
            this.pnlMessages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMessages.AutoScroll = true;
            this.pnlMessages.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlMessages.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlMessages.Location = new System.Drawing.Point(1, 32);
            this.pnlMessages.Name = "pnlMessages";
            this.pnlMessages.Size = new System.Drawing.Size(598, 607);
            this.pnlMessages.TabIndex = 1;
            this.pnlMessages.WrapContents = false;
            // 
            // pnlMembers
            // 
            this.pnlMembers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlMembers.AutoScroll = true;
            this.pnlMembers.BackColor = System.Drawing.Color.White;
            this.pnlMembers.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlMembers.Location = new System.Drawing.Point(600, 32);
            this.pnlMembers.Name = "pnlMembers";
            this.pnlMembers.Size = new System.Drawing.Size(419, 607);
            this.pnlMembers.TabIndex = 2;
            this.pnlMembers.Visible = false;
            this.pnlMembers.WrapContents = false;
            // 
            // btnTalk
            // 
            this.btnTalk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTalk.Location = new System.Drawing.Point(510, 4);
            this.btnTalk.Name = "btnTalk";
            this.btnTalk.Size = new System.Drawing.Size(56, 24);
            this.btnTalk.TabIndex = 3;
            this.btnTalk.Text = "对讲";
            this.btnTalk.Visible = false;
            this.btnTalk.Click += new System.EventHandler(this.BtnTalk_Click);
            // 
            // FrmHistoryChat
            // 
            this.ClientSize = new System.Drawing.Size(600, 640);
            this.Controls.Add(this.btnTalk);
            this.Controls.Add(this.pnlMembers);
            this.Controls.Add(this.pnlMessages);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MiniSize = new System.Drawing.Size(420, 300);
            this.Name = "FrmHistoryChat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "聊天记录";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlMessages;
        /// <summary>
        /// A group's members (UserMembersinfo rows), shown for a group only.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel pnlMembers;
        /// <summary>
        /// Opens the group's push-to-talk, shown for a group only.
        /// </summary>
        private System.Windows.Forms.Button btnTalk;
    }
}
