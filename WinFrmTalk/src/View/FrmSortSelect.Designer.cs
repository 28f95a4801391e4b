namespace WinFrmTalk.View
{
    partial class FrmSortSelect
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
            this.tvContacts = new System.Windows.Forms.TreeView();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tvContacts
            // 
            this.tvContacts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvContacts.CheckBoxes = true;
            this.tvContacts.ItemHeight = 24;
            this.tvContacts.Location = new System.Drawing.Point(12, 36);
            this.tvContacts.Name = "tvContacts";
            this.tvContacts.ShowLines = false;
            this.tvContacts.Size = new System.Drawing.Size(276, 380);
            this.tvContacts.TabIndex = 1;
            this.tvContacts.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.TvContacts_AfterCheck);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(112, 430);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 30);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(204, 430);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // FrmSortSelect
            // 
            this.ClientSize = new System.Drawing.Size(300, 472);
            this.Controls.Add(this.tvContacts);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "FrmSortSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择联系人";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TreeView tvContacts;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
