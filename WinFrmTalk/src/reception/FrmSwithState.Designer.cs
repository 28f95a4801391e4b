namespace WinFrmTalk.reception
{
    partial class FrmSwithState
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
            this.item_line = new System.Windows.Forms.Label();
            this.item_offline = new System.Windows.Forms.Label();
            this.item_busy = new System.Windows.Forms.Label();
            this.circleView1 = new WinFrmTalk.reception.views.CircleView();
            this.circleView2 = new WinFrmTalk.reception.views.CircleView();
            this.circleView3 = new WinFrmTalk.reception.views.CircleView();
            this.SuspendLayout();
            // 
            // item_line
            // 
            this.item_line.Location = new System.Drawing.Point(0, 0);
            this.item_line.Margin = new System.Windows.Forms.Padding(0);
            this.item_line.Name = "item_line";
            this.item_line.Size = new System.Drawing.Size(79, 30);
            this.item_line.TabIndex = 2;
            this.item_line.Tag = "2";
            this.item_line.Text = "  空闲";
            this.item_line.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.item_line.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Item_MouseClick);
            this.item_line.MouseEnter += new System.EventHandler(this.Item_MouseEnter);
            this.item_line.MouseLeave += new System.EventHandler(this.Item_MouseLeave);
            // 
            // item_offline
            // 
            this.item_offline.Location = new System.Drawing.Point(0, 30);
            this.item_offline.Margin = new System.Windows.Forms.Padding(0);
            this.item_offline.Name = "item_offline";
            this.item_offline.Size = new System.Drawing.Size(79, 30);
            this.item_offline.TabIndex = 5;
            this.item_offline.Tag = "0";
            this.item_offline.Text = "  离开";
            this.item_offline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.item_offline.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Item_MouseClick);
            this.item_offline.MouseEnter += new System.EventHandler(this.Item_MouseEnter);
            this.item_offline.MouseLeave += new System.EventHandler(this.Item_MouseLeave);
            // 
            // item_busy
            // 
            this.item_busy.Location = new System.Drawing.Point(0, 60);
            this.item_busy.Margin = new System.Windows.Forms.Padding(0);
            this.item_busy.Name = "item_busy";
            this.item_busy.Size = new System.Drawing.Size(79, 31);
            this.item_busy.TabIndex = 6;
            this.item_busy.Tag = "1";
            this.item_busy.Text = "  忙碌";
            this.item_busy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.item_busy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Item_MouseClick);
            this.item_busy.MouseEnter += new System.EventHandler(this.Item_MouseEnter);
            this.item_busy.MouseLeave += new System.EventHandler(this.Item_MouseLeave);
            // 
            // circleView1
            // 
            this.circleView1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(213)))), ((int)(((byte)(104)))));
            this.circleView1.Location = new System.Drawing.Point(10, 10);
            this.circleView1.Name = "circleView1";
            this.circleView1.Size = new System.Drawing.Size(12, 12);
            this.circleView1.TabIndex = 7;
            this.circleView1.Text = "circleView1";
            // 
            // circleView2
            // 
            this.circleView2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.circleView2.Location = new System.Drawing.Point(10, 39);
            this.circleView2.Name = "circleView2";
            this.circleView2.Size = new System.Drawing.Size(12, 12);
            this.circleView2.TabIndex = 8;
            this.circleView2.Text = "circleView2";
            // 
            // circleView3
            // 
            this.circleView3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(143)))), ((int)(((byte)(72)))));
            this.circleView3.Location = new System.Drawing.Point(10, 69);
            this.circleView3.Name = "circleView3";
            this.circleView3.Size = new System.Drawing.Size(12, 12);
            this.circleView3.TabIndex = 9;
            this.circleView3.Text = "circleView3";
            // 
            // FrmSwithState
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(79, 91);
            this.ControlBox = false;
            this.Controls.Add(this.circleView3);
            this.Controls.Add(this.circleView2);
            this.Controls.Add(this.circleView1);
            this.Controls.Add(this.item_busy);
            this.Controls.Add(this.item_offline);
            this.Controls.Add(this.item_line);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(79, 91);
            this.MaxSize = new System.Drawing.Size(0, 0);
            this.MinimizeBox = false;
            this.MiniSize = new System.Drawing.Size(0, 0);
            this.Name = "FrmSwithState";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.FrmSwithState_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label item_line;
        private System.Windows.Forms.Label item_offline;
        private System.Windows.Forms.Label item_busy;
        private WinFrmTalk.reception.views.CircleView circleView1;
        private WinFrmTalk.reception.views.CircleView circleView2;
        private WinFrmTalk.reception.views.CircleView circleView3;
    }
}
