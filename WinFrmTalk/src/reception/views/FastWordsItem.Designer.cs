namespace WinFrmTalk.reception.views
{
    partial class FastWordsItem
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
            this.lbltext = new System.Windows.Forms.Label();
            this.Picdeleate = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbltext
            // 
            this.lbltext.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbltext.AutoEllipsis = true;
            this.lbltext.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbltext.Location = new System.Drawing.Point(12, 12);
            this.lbltext.Name = "lbltext";
            this.lbltext.Size = new System.Drawing.Size(270, 24);
            this.lbltext.TabIndex = 0;
            this.lbltext.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbltext.UseMnemonic = false;
            // 
            // Picdeleate
            // 
            this.Picdeleate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Picdeleate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Picdeleate.ForeColor = System.Drawing.Color.FromArgb(230, 80, 70);
            this.Picdeleate.Location = new System.Drawing.Point(290, 12);
            this.Picdeleate.Name = "Picdeleate";
            this.Picdeleate.Size = new System.Drawing.Size(48, 24);
            this.Picdeleate.TabIndex = 1;
            this.Picdeleate.Text = "删除";
            this.Picdeleate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Picdeleate.Click += new System.EventHandler(this.Picdeleate_Click);
            // 
            // FastWordsItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Picdeleate);
            this.Controls.Add(this.lbltext);
            this.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "FastWordsItem";
            this.Size = new System.Drawing.Size(350, 48);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbltext;
        private System.Windows.Forms.Label Picdeleate;
    }
}
