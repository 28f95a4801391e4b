namespace WinFrmTalk.reception
{
    partial class FrmWelcomeText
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWelcomeText));
            this.lblTitle = new System.Windows.Forms.Label();
            this.welcomeText = new WinFrmTalk.Controls.TextBoxLengthLimit();
            this.btn_sure = new BaseControls.ButtonEx();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblTitle.Location = new System.Drawing.Point(12, 19);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(90, 21);
            this.lblTitle.TabIndex = 3;
            this.lblTitle.Text = "设置迎宾语";
            // 
            // welcomeText
            // 
            this.welcomeText.BackColor = System.Drawing.Color.White;
            this.welcomeText.Location = new System.Drawing.Point(10, 47);
            this.welcomeText.MaxLength = 0;
            this.welcomeText.Name = "welcomeText";
            this.welcomeText.Size = new System.Drawing.Size(265, 165);
            this.welcomeText.TabIndex = 8;
            // 
            // btn_sure
            // 
            this.btn_sure.BackColor = System.Drawing.Color.White;
            this.btn_sure.EnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(173)))), ((int)(((byte)(25)))));
            this.btn_sure.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(201)))), ((int)(((byte)(49)))));
            this.btn_sure.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_sure.ForeColor = System.Drawing.Color.White;
            this.btn_sure.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(201)))), ((int)(((byte)(49)))));
            this.btn_sure.Location = new System.Drawing.Point(213, 218);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.Raduis = 6;
            this.btn_sure.Size = new System.Drawing.Size(62, 30);
            this.btn_sure.TabIndex = 4;
            this.btn_sure.Text = "确定";
            this.btn_sure.Click += new System.EventHandler(this.buttonEx1_Click);
            // 
            // FrmWelcomeText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(285, 254);
            this.Controls.Add(this.welcomeText);
            this.Controls.Add(this.btn_sure);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWelcomeText";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置迎宾语";
            this.TitleNeed = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private WinFrmTalk.Controls.TextBoxLengthLimit welcomeText;
        private BaseControls.ButtonEx btn_sure;
    }
}
