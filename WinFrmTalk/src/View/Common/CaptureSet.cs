/*
 * A small popup without a control box that edits one account flag: whether the current window
 * hides while capturing. The constructor copies the account's CaptureHide value into the checkbox
 * and only then attaches the change handler. Each toggle writes 1 or 0 to the account and to local
 * storage, then closes the popup. Losing activation a second time also closes it.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinFrmTalk.Controls.CustomControls;

#endregion

namespace WinFrmTalk.View.Common
{
    /// <summary>
    /// Small popup holding the "hide current window while capturing" setting.
    /// </summary>
    public class CaptureSet : FrmBase
    {
        #region 窗体关闭处理方法

        /// <summary>
        /// Counts Deactivate events; the form closes on the second one, not the first. The count
        /// never resets.
        /// </summary>
        private int DeactivateCount = 0;

        /// <summary>
        ///     窗体关闭处理方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CaptureSet_Deactivate(object sender, EventArgs e)
        {
            DeactivateCount++;
            if (DeactivateCount >= 2)
            {
                Close();
            }
        }

        #endregion 窗体关闭处理方法

        #region 截图时隐藏当前窗口

        /// <summary>
        ///     截图时隐藏当前窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxEx2_CheckedChanged(object sender, EventArgs e)
        {
            // Stored as 1 or 0 and persisted, and the popup closes right after each toggle.
            Applicate.MyAccount.CaptureHide = checkBoxEx2.Checked ? 1 : 0;
            // The saved value uses the same 1/0 encoding that the constructor compares against 1,
            // so any stored value other than 1 loads as unchecked.
            LocalDataUtils.SetIntData("Capture_Hide_Current", Applicate.MyAccount.CaptureHide);
            Close();
        }

        #endregion 截图时隐藏当前窗口

        /// <summary>
        ///     截图时隐藏当前窗口
        /// </summary>
        public CaptureSet()
        {
            // Checked is restored before CheckedChanged is subscribed, so loading the saved state
            // neither writes it back nor closes the form.
            InitializeComponent();
            //隐藏窗体控制框
            ControlBox = false;
            //绑定窗体关闭方法
            Deactivate += CaptureSet_Deactivate;
            //设置复选框状态
            this.checkBoxEx2.Checked = Applicate.MyAccount.CaptureHide == 1 ? true : false;
            //挂载改变事件
            this.checkBoxEx2.CheckedChanged += new System.EventHandler(this.checkBoxEx2_CheckedChanged);
        }

        protected override void Dispose(bool disposing)
        {
            // The null check skips the container when none was created, and base.Dispose runs in
            // every case, whether disposing is true or false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     自动生成的代码，在此部分中不要修改代码
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CaptureSet));
            this.checkBoxEx2 = new WinFrmTalk.Controls.CustomControls.CheckBoxEx();
            this.SuspendLayout();
            // 
            // checkBoxEx2
            // 
            this.checkBoxEx2.AutoSize = true;
            this.checkBoxEx2.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxEx2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(173)))), ((int)(((byte)(25)))));
            this.checkBoxEx2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.checkBoxEx2.DefaultCheckButtonWidth = 19;
            this.checkBoxEx2.DownBack = null;
            this.checkBoxEx2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxEx2.Location = new System.Drawing.Point(10, 9);
            this.checkBoxEx2.MouseBack = ((System.Drawing.Image)(resources.GetObject("checkBoxEx2.MouseBack")));
            this.checkBoxEx2.Name = "checkBoxEx2";
            this.checkBoxEx2.NormlBack = ((System.Drawing.Image)(resources.GetObject("checkBoxEx2.NormlBack")));
            this.checkBoxEx2.SelectedDownBack = ((System.Drawing.Image)(resources.GetObject("checkBoxEx2.SelectedDownBack")));
            this.checkBoxEx2.SelectedMouseBack = ((System.Drawing.Image)(resources.GetObject("checkBoxEx2.SelectedMouseBack")));
            this.checkBoxEx2.SelectedNormlBack = ((System.Drawing.Image)(resources.GetObject("checkBoxEx2.SelectedNormlBack")));
            this.checkBoxEx2.Size = new System.Drawing.Size(135, 21);
            this.checkBoxEx2.TabIndex = 7;
            this.checkBoxEx2.Text = "截图时隐藏当前窗口";
            this.checkBoxEx2.UseVisualStyleBackColor = false;
            // 
            // CaptureSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(193, 30);
            this.Controls.Add(this.checkBoxEx2);
            this.KeyPreview = true;
            this.Name = "CaptureSet";
            this.Radius = 4;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CaptureSet";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// This field is assigned in InitializeComponent, and the constructor reads it right after
        /// that call to restore the saved state.
        /// </summary>
        private CheckBoxEx checkBoxEx2;
        private IContainer components;
    }
}
