/*
 * Popup for choosing a service status. Each label's Tag holds a status code (item_line 2,
 * item_offline 0, item_busy 1), and a CircleView dot sits on each label with its background kept
 * in step. mCurrtView marks the selected label, which is drawn in a darker shade that hover leaves
 * alone. Clicking a different label raises OnChange with its code, and ChangeColor then moves the
 * highlight; the owner can also call ChangeColor directly to show the current status.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WinFrmTalk.reception.views;

namespace WinFrmTalk.reception
{
    public partial class FrmSwithState : FrmBase
    {
        #region 属性字段

        public Label mCurrtView = null;

        public Action<int> OnChange;

        private int DeactivateCount;

        #endregion 属性字段

        #region 加载多语言文本信息
        private void LoadLanguageText()
        {
            if (!Applicate.ENABLE_MULTI_LANGUAGE)
            {
                return;
            }
        }
        #endregion


        public FrmSwithState()
        {
            this.CloseNeed = false;
            this.InitializeComponent();
            // Only the dot beside item_offline draws clock hands.
            this.circleView2.isTime = true;
            this.Deactivate += FrmSwithState_Deactivate;
            this.LoadLanguageText();
        }

        private void FrmSwithState_Load(object sender, EventArgs e)
        {
            this.circleView1.Refresh();
            this.circleView2.Refresh();
            this.circleView3.Refresh();
        }

        private void FrmSwithState_Deactivate(object sender, EventArgs e)
        {
            this.DeactivateCount++;
            // The first Deactivate is ignored; the second and any later one pop the view and close
            // the form.
            if (this.DeactivateCount >= 2)
            {
                HttpUtils.Instance.PopView(this);
                this.Close();
            }
        }

        private void Item_MouseEnter(object sender, EventArgs e)
        {
            Label label = sender as Label;
            // The selected label keeps its selection shade, so hover does not repaint it.
            if (this.mCurrtView != label)
            {
                label.BackColor = ColorTranslator.FromHtml("#D8D8D9");
                this.ChangeLableColor(label);
            }
        }

        private void Item_MouseLeave(object sender, EventArgs e)
        {
            Label label = sender as Label;
            if (this.mCurrtView != label)
            {
                // Restores the form's own background, the same colour ChangeColor uses for
                // unselected labels.
                label.BackColor = BackColor;
                this.ChangeLableColor(label);
            }
        }

        private void Item_MouseClick(object sender, MouseEventArgs e)
        {
            Label label = sender as Label;
            // Tag must hold an integer string, or int.Parse throws.
            int position = int.Parse(label.Tag.ToString());
            // Clicking the label that is already selected raises no OnChange, but the highlight is
            // still re-applied.
            if (this.mCurrtView != label)
            {
                OnChange?.Invoke(position);
            }
            this.ChangeColor(position);
        }

        /// <summary>
        /// 更改选中项颜色
        /// </summary>
        public void ChangeColor(int index)
        {
            // The old selection is reset first. If index is not 0, 1 or 2, the switch leaves
            // mCurrtView as it was, so ChangeColor(5) with busy selected just re-highlights busy.
            if (this.mCurrtView != null)
            {
                this.mCurrtView.BackColor = BackColor;
                this.ChangeLableColor(this.mCurrtView);
            }
            switch (index)
            {
                case 2:
                    this.mCurrtView = item_line;
                    break;

                case 0:
                    this.mCurrtView = item_offline;
                    break;

                case 1:
                    this.mCurrtView = item_busy;
                    break;
            }
            if (this.mCurrtView != null)
            {
                this.mCurrtView.BackColor = ColorTranslator.FromHtml("#CAC8C6");
                this.ChangeLableColor(this.mCurrtView);
            }
        }

        public void ChangeLableColor(Label view)
        {
            // Matches by Name, so any label that is neither item_line nor item_offline updates
            // circleView3.
            if (string.Equals(view.Name, "item_line"))
            {
                this.circleView1.BackColor = view.BackColor;
            }
            else if (string.Equals(view.Name, "item_offline"))
            {
                this.circleView2.BackColor = view.BackColor;
            }
            else
            {
                this.circleView3.BackColor = view.BackColor;
            }
        }

        internal static FrmSwithState GetInstance()
        {
            FrmSwithState frm = Applicate.GetWindow<FrmSwithState>();
            if (frm == null)
            {
                frm = new FrmSwithState();
            }
            else
            {
                frm.Activate();
            }
            return frm;
        }
    }
}
