namespace WinFrmTalk.Controls.LayouotControl
{
    partial class UserCustomerSet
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtVisitorType = new System.Windows.Forms.TextBox();
            this.txtemail = new System.Windows.Forms.TextBox();
            this.lblemaile = new System.Windows.Forms.Label();
            this.txttelephone = new System.Windows.Forms.TextBox();
            this.lbltelephone = new System.Windows.Forms.Label();
            this.txtcompany = new System.Windows.Forms.TextBox();
            this.lblcompany = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.lblVisitorType = new System.Windows.Forms.Label();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblnickname = new System.Windows.Forms.Label();
            this.lbl_nickname = new System.Windows.Forms.Label();
            this.lbllocus = new System.Windows.Forms.Label();
            this.lbllocusname = new System.Windows.Forms.Label();
            this.lblvisen = new System.Windows.Forms.Label();
            this.lblvisenname = new System.Windows.Forms.Label();
            this.lblOS = new System.Windows.Forms.Label();
            this.lblOSname = new System.Windows.Forms.Label();
            this.lblbrows = new System.Windows.Forms.Label();
            this.lblbrowsname = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblTimename = new System.Windows.Forms.Label();
            this.lbllanuange = new System.Windows.Forms.Label();
            this.lbllanuangename = new System.Windows.Forms.Label();
            this.lblcolorbit = new System.Windows.Forms.Label();
            this.lbliplocation = new System.Windows.Forms.Label();
            this.lblipinfo = new System.Windows.Forms.Label();
            this.lblIP = new System.Windows.Forms.Label();
            this.lbliplocation_name = new System.Windows.Forms.Label();
            this.lblipinfoname = new System.Windows.Forms.Label();
            this.lblcolorbitname = new System.Windows.Forms.Label();
            this.lblIPName = new System.Windows.Forms.Label();
            this.lbl_line = new System.Windows.Forms.Label();
            this.showInfoVScroll = new MyVScrollBar();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.txtVisitorType);
            this.panel1.Controls.Add(this.txtemail);
            this.panel1.Controls.Add(this.lblemaile);
            this.panel1.Controls.Add(this.txttelephone);
            this.panel1.Controls.Add(this.lbltelephone);
            this.panel1.Controls.Add(this.txtcompany);
            this.panel1.Controls.Add(this.lblcompany);
            this.panel1.Controls.Add(this.txtRemarks);
            this.panel1.Controls.Add(this.lblVisitorType);
            this.panel1.Controls.Add(this.lblRemarks);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lblnickname);
            this.panel1.Controls.Add(this.lbl_nickname);
            this.panel1.Controls.Add(this.lbllocus);
            this.panel1.Controls.Add(this.lbllocusname);
            this.panel1.Controls.Add(this.lblvisen);
            this.panel1.Controls.Add(this.lblvisenname);
            this.panel1.Controls.Add(this.lblOS);
            this.panel1.Controls.Add(this.lblOSname);
            this.panel1.Controls.Add(this.lblbrows);
            this.panel1.Controls.Add(this.lblbrowsname);
            this.panel1.Controls.Add(this.lblTime);
            this.panel1.Controls.Add(this.lblTimename);
            this.panel1.Controls.Add(this.lbllanuange);
            this.panel1.Controls.Add(this.lbllanuangename);
            this.panel1.Controls.Add(this.lblcolorbit);
            this.panel1.Controls.Add(this.lbliplocation);
            this.panel1.Controls.Add(this.lblipinfo);
            this.panel1.Controls.Add(this.lblIP);
            this.panel1.Controls.Add(this.lbliplocation_name);
            this.panel1.Controls.Add(this.lblipinfoname);
            this.panel1.Controls.Add(this.lblcolorbitname);
            this.panel1.Controls.Add(this.lblIPName);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(237, 619);
            this.panel1.TabIndex = 1;
            // 
            // txtVisitorType
            // 
            this.txtVisitorType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtVisitorType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtVisitorType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtVisitorType.Location = new System.Drawing.Point(110, 176);
            this.txtVisitorType.MaxLength = 50;
            this.txtVisitorType.Name = "txtVisitorType";
            this.txtVisitorType.Size = new System.Drawing.Size(114, 23);
            this.txtVisitorType.TabIndex = 154;
            this.txtVisitorType.Tag = "4";
            this.txtVisitorType.Visible = false;
            this.txtVisitorType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVisitorType_KeyPress);
            // 
            // txtemail
            // 
            this.txtemail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtemail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtemail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtemail.Location = new System.Drawing.Point(110, 109);
            this.txtemail.MaxLength = 50;
            this.txtemail.Name = "txtemail";
            this.txtemail.Size = new System.Drawing.Size(114, 23);
            this.txtemail.TabIndex = 154;
            this.txtemail.Tag = "4";
            this.txtemail.Visible = false;
            this.txtemail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemarks_KeyPress);
            // 
            // lblemaile
            // 
            this.lblemaile.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblemaile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblemaile.Location = new System.Drawing.Point(110, 112);
            this.lblemaile.Name = "lblemaile";
            this.lblemaile.Size = new System.Drawing.Size(114, 19);
            this.lblemaile.TabIndex = 153;
            this.lblemaile.Tag = "4";
            this.lblemaile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblemaile.UseMnemonic = false;
            this.lblemaile.Click += new System.EventHandler(this.lblRemarks_Click);
            // 
            // txttelephone
            // 
            this.txttelephone.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txttelephone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txttelephone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txttelephone.Location = new System.Drawing.Point(110, 77);
            this.txttelephone.MaxLength = 50;
            this.txttelephone.Name = "txttelephone";
            this.txttelephone.ShortcutsEnabled = false;
            this.txttelephone.Size = new System.Drawing.Size(114, 23);
            this.txttelephone.TabIndex = 152;
            this.txttelephone.Tag = "3";
            this.txttelephone.Visible = false;
            this.txttelephone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemarks_KeyPress);
            // 
            // lbltelephone
            // 
            this.lbltelephone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbltelephone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lbltelephone.Location = new System.Drawing.Point(117, 79);
            this.lbltelephone.Name = "lbltelephone";
            this.lbltelephone.Size = new System.Drawing.Size(107, 19);
            this.lbltelephone.TabIndex = 151;
            this.lbltelephone.Tag = "3";
            this.lbltelephone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbltelephone.UseMnemonic = false;
            this.lbltelephone.Click += new System.EventHandler(this.lblRemarks_Click);
            // 
            // txtcompany
            // 
            this.txtcompany.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtcompany.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtcompany.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtcompany.Location = new System.Drawing.Point(110, 43);
            this.txtcompany.MaxLength = 50;
            this.txtcompany.Name = "txtcompany";
            this.txtcompany.Size = new System.Drawing.Size(114, 23);
            this.txtcompany.TabIndex = 150;
            this.txtcompany.Tag = "2";
            this.txtcompany.Visible = false;
            this.txtcompany.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemarks_KeyPress);
            // 
            // lblcompany
            // 
            this.lblcompany.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcompany.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblcompany.Location = new System.Drawing.Point(117, 45);
            this.lblcompany.Name = "lblcompany";
            this.lblcompany.Size = new System.Drawing.Size(107, 19);
            this.lblcompany.TabIndex = 149;
            this.lblcompany.Tag = "2";
            this.lblcompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblcompany.UseMnemonic = false;
            this.lblcompany.Click += new System.EventHandler(this.lblRemarks_Click);
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtRemarks.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRemarks.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtRemarks.Location = new System.Drawing.Point(110, 142);
            this.txtRemarks.MaxLength = 50;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(114, 23);
            this.txtRemarks.TabIndex = 148;
            this.txtRemarks.Tag = "1";
            this.txtRemarks.Visible = false;
            this.txtRemarks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemarks_KeyPress);
            // 
            // lblVisitorType
            // 
            this.lblVisitorType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVisitorType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblVisitorType.Location = new System.Drawing.Point(110, 176);
            this.lblVisitorType.Name = "lblVisitorType";
            this.lblVisitorType.Size = new System.Drawing.Size(114, 19);
            this.lblVisitorType.TabIndex = 147;
            this.lblVisitorType.Tag = "5";
            this.lblVisitorType.Text = "xxxx";
            this.lblVisitorType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVisitorType.UseMnemonic = false;
            this.lblVisitorType.Click += new System.EventHandler(this.lblRemarks_Click);
            // 
            // lblRemarks
            // 
            this.lblRemarks.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRemarks.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblRemarks.Location = new System.Drawing.Point(117, 144);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(107, 19);
            this.lblRemarks.TabIndex = 147;
            this.lblRemarks.Tag = "1";
            this.lblRemarks.Text = "xxxx";
            this.lblRemarks.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRemarks.UseMnemonic = false;
            this.lblRemarks.Click += new System.EventHandler(this.lblRemarks_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(20, 178);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 17);
            this.label1.TabIndex = 146;
            this.label1.Text = "访客类型：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(20, 112);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 17);
            this.label6.TabIndex = 146;
            this.label6.Text = "邮箱：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.Gray;
            this.label8.Location = new System.Drawing.Point(20, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 17);
            this.label8.TabIndex = 144;
            this.label8.Text = "手机号：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(20, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 17);
            this.label2.TabIndex = 142;
            this.label2.Text = "公司名称：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(20, 145);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 17);
            this.label4.TabIndex = 140;
            this.label4.Text = "备注：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblnickname
            // 
            this.lblnickname.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblnickname.ForeColor = System.Drawing.Color.Black;
            this.lblnickname.Location = new System.Drawing.Point(110, 13);
            this.lblnickname.Name = "lblnickname";
            this.lblnickname.Size = new System.Drawing.Size(114, 15);
            this.lblnickname.TabIndex = 139;
            this.lblnickname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblnickname.UseMnemonic = false;
            // 
            // lbl_nickname
            // 
            this.lbl_nickname.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_nickname.ForeColor = System.Drawing.Color.Gray;
            this.lbl_nickname.Location = new System.Drawing.Point(20, 13);
            this.lbl_nickname.Name = "lbl_nickname";
            this.lbl_nickname.Size = new System.Drawing.Size(44, 17);
            this.lbl_nickname.TabIndex = 138;
            this.lbl_nickname.Text = "昵称：";
            this.lbl_nickname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbllocus
            // 
            this.lbllocus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbllocus.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbllocus.ForeColor = System.Drawing.Color.Black;
            this.lbllocus.Location = new System.Drawing.Point(110, 508);
            this.lbllocus.Name = "lbllocus";
            this.lbllocus.Size = new System.Drawing.Size(114, 19);
            this.lbllocus.TabIndex = 137;
            this.lbllocus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbllocusname
            // 
            this.lbllocusname.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbllocusname.ForeColor = System.Drawing.Color.Gray;
            this.lbllocusname.Location = new System.Drawing.Point(20, 508);
            this.lbllocusname.Name = "lbllocusname";
            this.lbllocusname.Size = new System.Drawing.Size(56, 17);
            this.lbllocusname.TabIndex = 136;
            this.lbllocusname.Text = "轨迹：";
            this.lbllocusname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblvisen
            // 
            this.lblvisen.AutoEllipsis = true;
            this.lblvisen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblvisen.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblvisen.ForeColor = System.Drawing.Color.Black;
            this.lblvisen.Location = new System.Drawing.Point(110, 475);
            this.lblvisen.Name = "lblvisen";
            this.lblvisen.Size = new System.Drawing.Size(114, 15);
            this.lblvisen.TabIndex = 135;
            this.lblvisen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblvisenname
            // 
            this.lblvisenname.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblvisenname.ForeColor = System.Drawing.Color.Gray;
            this.lblvisenname.Location = new System.Drawing.Point(20, 475);
            this.lblvisenname.Name = "lblvisenname";
            this.lblvisenname.Size = new System.Drawing.Size(84, 17);
            this.lblvisenname.TabIndex = 134;
            this.lblvisenname.Text = "浏览器版本：";
            this.lblvisenname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOS
            // 
            this.lblOS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOS.ForeColor = System.Drawing.Color.Black;
            this.lblOS.Location = new System.Drawing.Point(110, 442);
            this.lblOS.Name = "lblOS";
            this.lblOS.Size = new System.Drawing.Size(114, 15);
            this.lblOS.TabIndex = 133;
            this.lblOS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOSname
            // 
            this.lblOSname.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOSname.ForeColor = System.Drawing.Color.Gray;
            this.lblOSname.Location = new System.Drawing.Point(20, 442);
            this.lblOSname.Name = "lblOSname";
            this.lblOSname.Size = new System.Drawing.Size(68, 17);
            this.lblOSname.TabIndex = 132;
            this.lblOSname.Text = "操作系统：";
            this.lblOSname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblbrows
            // 
            this.lblbrows.AutoEllipsis = true;
            this.lblbrows.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblbrows.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblbrows.ForeColor = System.Drawing.Color.Black;
            this.lblbrows.Location = new System.Drawing.Point(110, 277);
            this.lblbrows.Name = "lblbrows";
            this.lblbrows.Size = new System.Drawing.Size(114, 15);
            this.lblbrows.TabIndex = 131;
            this.lblbrows.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblbrowsname
            // 
            this.lblbrowsname.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblbrowsname.ForeColor = System.Drawing.Color.Gray;
            this.lblbrowsname.Location = new System.Drawing.Point(20, 277);
            this.lblbrowsname.Name = "lblbrowsname";
            this.lblbrowsname.Size = new System.Drawing.Size(84, 17);
            this.lblbrowsname.TabIndex = 130;
            this.lblbrowsname.Text = "浏览器标头：";
            this.lblbrowsname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTime
            // 
            this.lblTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTime.ForeColor = System.Drawing.Color.Black;
            this.lblTime.Location = new System.Drawing.Point(110, 409);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(114, 15);
            this.lblTime.TabIndex = 128;
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTimename
            // 
            this.lblTimename.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTimename.ForeColor = System.Drawing.Color.Gray;
            this.lblTimename.Location = new System.Drawing.Point(20, 409);
            this.lblTimename.Name = "lblTimename";
            this.lblTimename.Size = new System.Drawing.Size(68, 17);
            this.lblTimename.TabIndex = 127;
            this.lblTimename.Text = "时区：";
            this.lblTimename.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbllanuange
            // 
            this.lbllanuange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbllanuange.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbllanuange.ForeColor = System.Drawing.Color.Black;
            this.lbllanuange.Location = new System.Drawing.Point(110, 376);
            this.lbllanuange.Name = "lbllanuange";
            this.lbllanuange.Size = new System.Drawing.Size(114, 15);
            this.lbllanuange.TabIndex = 126;
            this.lbllanuange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbllanuangename
            // 
            this.lbllanuangename.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbllanuangename.ForeColor = System.Drawing.Color.Gray;
            this.lbllanuangename.Location = new System.Drawing.Point(20, 376);
            this.lbllanuangename.Name = "lbllanuangename";
            this.lbllanuangename.Size = new System.Drawing.Size(84, 17);
            this.lbllanuangename.TabIndex = 125;
            this.lbllanuangename.Text = "浏览器语言：";
            this.lbllanuangename.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblcolorbit
            // 
            this.lblcolorbit.AutoEllipsis = true;
            this.lblcolorbit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblcolorbit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcolorbit.ForeColor = System.Drawing.Color.Black;
            this.lblcolorbit.Location = new System.Drawing.Point(110, 343);
            this.lblcolorbit.Name = "lblcolorbit";
            this.lblcolorbit.Size = new System.Drawing.Size(114, 15);
            this.lblcolorbit.TabIndex = 120;
            this.lblcolorbit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbliplocation
            // 
            this.lbliplocation.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbliplocation.ForeColor = System.Drawing.Color.Black;
            this.lbliplocation.Location = new System.Drawing.Point(110, 244);
            this.lbliplocation.Name = "lbliplocation";
            this.lbliplocation.Size = new System.Drawing.Size(114, 15);
            this.lbliplocation.TabIndex = 119;
            this.lbliplocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblipinfo
            // 
            this.lblipinfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblipinfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblipinfo.ForeColor = System.Drawing.Color.Black;
            this.lblipinfo.Location = new System.Drawing.Point(110, 310);
            this.lblipinfo.Name = "lblipinfo";
            this.lblipinfo.Size = new System.Drawing.Size(114, 15);
            this.lblipinfo.TabIndex = 118;
            this.lblipinfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIP
            // 
            this.lblIP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIP.ForeColor = System.Drawing.Color.Black;
            this.lblIP.Location = new System.Drawing.Point(110, 211);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(114, 15);
            this.lblIP.TabIndex = 117;
            this.lblIP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblIP.UseMnemonic = false;
            // 
            // lbliplocation_name
            // 
            this.lbliplocation_name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbliplocation_name.ForeColor = System.Drawing.Color.Gray;
            this.lbliplocation_name.Location = new System.Drawing.Point(20, 244);
            this.lbliplocation_name.Name = "lbliplocation_name";
            this.lbliplocation_name.Size = new System.Drawing.Size(56, 17);
            this.lbliplocation_name.TabIndex = 116;
            this.lbliplocation_name.Text = "ip定位：";
            this.lbliplocation_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblipinfoname
            // 
            this.lblipinfoname.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblipinfoname.ForeColor = System.Drawing.Color.Gray;
            this.lblipinfoname.Location = new System.Drawing.Point(20, 310);
            this.lblipinfoname.Name = "lblipinfoname";
            this.lblipinfoname.Size = new System.Drawing.Size(56, 17);
            this.lblipinfoname.TabIndex = 115;
            this.lblipinfoname.Text = "ip说明：";
            this.lblipinfoname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblcolorbitname
            // 
            this.lblcolorbitname.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcolorbitname.ForeColor = System.Drawing.Color.Gray;
            this.lblcolorbitname.Location = new System.Drawing.Point(20, 343);
            this.lblcolorbitname.Name = "lblcolorbitname";
            this.lblcolorbitname.Size = new System.Drawing.Size(84, 17);
            this.lblcolorbitname.TabIndex = 114;
            this.lblcolorbitname.Text = "32位真色彩：";
            this.lblcolorbitname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIPName
            // 
            this.lblIPName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIPName.ForeColor = System.Drawing.Color.Gray;
            this.lblIPName.Location = new System.Drawing.Point(20, 211);
            this.lblIPName.Name = "lblIPName";
            this.lblIPName.Size = new System.Drawing.Size(22, 17);
            this.lblIPName.TabIndex = 113;
            this.lblIPName.Text = "ip:";
            this.lblIPName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_line
            // 
            this.lbl_line.BackColor = System.Drawing.Color.Gainsboro;
            this.lbl_line.Location = new System.Drawing.Point(0, 0);
            this.lbl_line.Name = "lbl_line";
            this.lbl_line.Size = new System.Drawing.Size(1, 625);
            this.lbl_line.TabIndex = 2;
            // 
            // showInfoVScroll
            // 
            this.showInfoVScroll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.showInfoVScroll.BackColor = System.Drawing.Color.Transparent;
            this.showInfoVScroll.canAdd = 0;
            this.showInfoVScroll.canTop = 0;
            this.showInfoVScroll.Location = new System.Drawing.Point(243, 1);
            this.showInfoVScroll.Name = "showInfoVScroll";
            this.showInfoVScroll.Size = new System.Drawing.Size(10, 621);
            this.showInfoVScroll.TabIndex = 0;
            // 
            // UserCustomerSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lbl_line);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.showInfoVScroll);
            this.Name = "UserCustomerSet";
            this.Size = new System.Drawing.Size(253, 625);
            this.Load += new System.EventHandler(this.UserCustomerSet_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private MyVScrollBar showInfoVScroll;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblbrows;
        private System.Windows.Forms.Label lblbrowsname;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblTimename;
        private System.Windows.Forms.Label lbllanuange;
        private System.Windows.Forms.Label lbllanuangename;
        private System.Windows.Forms.Label lblcolorbit;
        private System.Windows.Forms.Label lbliplocation;
        private System.Windows.Forms.Label lblipinfo;
        private System.Windows.Forms.Label lblIP;
        private System.Windows.Forms.Label lbliplocation_name;
        private System.Windows.Forms.Label lblipinfoname;
        private System.Windows.Forms.Label lblcolorbitname;
        private System.Windows.Forms.Label lblIPName;
        private System.Windows.Forms.Label lblvisen;
        private System.Windows.Forms.Label lblvisenname;
        private System.Windows.Forms.Label lblOS;
        private System.Windows.Forms.Label lblOSname;
        private System.Windows.Forms.Label lbllocus;
        private System.Windows.Forms.Label lbllocusname;
        private System.Windows.Forms.Label lblnickname;
        private System.Windows.Forms.Label lbl_nickname;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtemail;
        private System.Windows.Forms.Label lblemaile;
        private System.Windows.Forms.TextBox txttelephone;
        private System.Windows.Forms.Label lbltelephone;
        private System.Windows.Forms.TextBox txtcompany;
        private System.Windows.Forms.Label lblcompany;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.TextBox txtVisitorType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblVisitorType;
        private System.Windows.Forms.Label lbl_line;
    }
}
