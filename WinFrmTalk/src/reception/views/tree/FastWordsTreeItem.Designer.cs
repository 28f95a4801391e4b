using WinFrmTalk.reception.domain;

namespace WinFrmTalk.reception.views.tree
{
    /// <summary>
    /// (快捷回复)树形组件, 用于显示 树 状结构的item
    /// </summary>
    partial class FastWordsTreeItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbltext = new System.Windows.Forms.Label();
            this.PicDirection = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PicDirection)).BeginInit();
            this.SuspendLayout();
            // 
            // lbltext
            // 
            this.lbltext.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbltext.AutoEllipsis = true;
            this.lbltext.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbltext.Location = new System.Drawing.Point(31, 12);
            this.lbltext.Name = "lbltext";
            this.lbltext.Size = new System.Drawing.Size(204, 17);
            this.lbltext.TabIndex = 3;
            this.lbltext.Text = "label1";
            this.lbltext.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbltext.UseMnemonic = false;
            // 
            // PicDirection
            // 
            this.PicDirection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PicDirection.Image = global::WinFrmTalk.Properties.Resources.ic_tree_expand0;
            this.PicDirection.Location = new System.Drawing.Point(8, 15);
            this.PicDirection.Name = "PicDirection";
            this.PicDirection.Size = new System.Drawing.Size(12, 12);
            this.PicDirection.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PicDirection.TabIndex = 4;
            this.PicDirection.TabStop = false;
            // 
            // FastWordsTreeItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.PicDirection);
            this.Controls.Add(this.lbltext);
            this.Name = "FastWordsTreeItem";
            this.Size = new System.Drawing.Size(244, 40);
            this.MouseEnter += new System.EventHandler(this.FriendItem_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.FriendItem_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.PicDirection)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public System.Windows.Forms.PictureBox PicDirection;
        public System.Windows.Forms.Label lbltext;
    }

}
