/*
 * Shows a drop-down of suggested strings and reports the one the user presses. ShowData binds the
 * strings to an InputMatchAdapter, shows them in the list view and sizes the control to fit. The
 * adapter's MouseDown, wired once in the constructor, raises SelectText with the pressed row's
 * chatText.
 */
#region

using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WinFrmTalk.Controls.CustomControls;
using WinFrmTalk.View.list;
using Usertext = WinFrmTalk.Controls.CustomControls.Usertext;

#endregion

namespace WinFrmTalk.View.Common
{
    /// <summary>
    /// 输入框联想功能
    /// </summary>
    public class UserInputPrompt : UserControl
    {
        /// <summary>
        /// 关键字联想适配器
        /// </summary>
        InputMatchAdapter adapter;

        /// <summary>
        /// 选择匹配内容的事件
        /// </summary>
        /// <param name="text"></param>
        public delegate void EventMatchHandler(string text);

        /// <summary>
        /// 选择匹配内容的事件
        /// </summary>
        public event EventMatchHandler SelectText;

        public UserInputPrompt()
        {
            InitializeComponent();
            adapter = new InputMatchAdapter();
            // The handler is attached once here. Rows the adapter creates on later ShowData calls
            // reach SelectText through it without being wired again.
            adapter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Adapter_MouseDown);
        }

        /// <summary>
        /// Usertext的MouseDown事件委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Adapter_MouseDown(object sender, MouseEventArgs e)
        {
            // The sender is read as a Usertext, and its chatText is the string passed to
            // SelectText subscribers.
            Usertext ut = (sender as Usertext);
            if (SelectText != null)
            {
                SelectText(ut.chatText);
            }
        }

        /// <summary>
        /// 将匹配结果绑定到容器内
        /// </summary>
        /// <param name="match"></param>
        internal void ShowData(List<string> match)
        {
            this.Visible = true;
            adapter.BindDatas(match);
            xListView1.SetAdapter(adapter, true);
            // Each match takes 32 pixels, capped at the designed 240. For example, 3 matches give
            // 96 and 10 matches give 320, which is cut to 240. An empty list gives a height of 0.
            int height = match.Count * 32;
            if (height >= 240)
            {
                height = 240;
            }
            this.Height = height;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;

        #region 组件设计器生成的代码

        private TestListView.XListView xListView1;
        /// <summary>
        /// buttonEx1 sits behind xListView1 and is one pixel larger on every side (0,0 at 300x240
        /// against 1,1 at 298x238), so its Gray frame shows as a border around the list.
        /// </summary>
        private BaseControls.ButtonEx buttonEx1;

        /// <summary>
        /// 设计器必需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonEx1 = new BaseControls.ButtonEx();
            this.xListView1 = new TestListView.XListView();
            this.SuspendLayout();
            //
            // buttonEx1
            //
            this.buttonEx1.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.buttonEx1.EnterColor = System.Drawing.Color.Empty;
            this.buttonEx1.FillColor = System.Drawing.SystemColors.Control;
            this.buttonEx1.FrameColor = System.Drawing.Color.Gray;
            this.buttonEx1.Location = new System.Drawing.Point(0, 0);
            this.buttonEx1.Name = "buttonEx1";
            this.buttonEx1.Raduis = 0;
            this.buttonEx1.Size = new System.Drawing.Size(300, 240);
            this.buttonEx1.TabIndex = 0;
            //
            // xListView1
            //
            this.xListView1.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.xListView1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xListView1.Location = new System.Drawing.Point(1, 1);
            this.xListView1.Name = "xListView1";
            this.xListView1.ScrollBarWidth = 10;
            this.xListView1.Size = new System.Drawing.Size(298, 238);
            this.xListView1.TabIndex = 1;
            //
            // UserInputPrompt
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xListView1);
            this.Controls.Add(this.buttonEx1);
            this.Name = "UserInputPrompt";
            this.Size = new System.Drawing.Size(300, 240);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
