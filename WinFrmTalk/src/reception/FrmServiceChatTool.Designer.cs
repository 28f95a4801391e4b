namespace WinFrmTalk.reception
{
    partial class FrmServiceChatTool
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
            this.item_assess = new System.Windows.Forms.Label();
            this.item_transfer = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // item_assess
            // 
            this.item_assess.Location = new System.Drawing.Point(0, 0);
            this.item_assess.Name = "item_assess";
            this.item_assess.Size = new System.Drawing.Size(168, 30);
            this.item_assess.TabIndex = 2;
            this.item_assess.Text = "    请求评价";
            this.item_assess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.item_assess.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Item_MouseClick);
            this.item_assess.MouseEnter += new System.EventHandler(this.Item_MouseEnter);
            this.item_assess.MouseLeave += new System.EventHandler(this.Item_MouseLeave);
            // 
            // item_transfer
            // 
            this.item_transfer.Location = new System.Drawing.Point(0, 30);
            this.item_transfer.Name = "item_transfer";
            this.item_transfer.Size = new System.Drawing.Size(168, 30);
            this.item_transfer.TabIndex = 6;
            this.item_transfer.Text = "    客服转接";
            this.item_transfer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.item_transfer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Item_MouseClick);
            this.item_transfer.MouseEnter += new System.EventHandler(this.Item_MouseEnter);
            this.item_transfer.MouseLeave += new System.EventHandler(this.Item_MouseLeave);
            // 
            // FrmServiceChatTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(168, 60);
            this.Controls.Add(this.item_transfer);
            this.Controls.Add(this.item_assess);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmServiceChatTool";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrmServiceChatTool";
            this.TitleNeed = false;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label item_assess;
        private System.Windows.Forms.Label item_transfer;
    }
}
