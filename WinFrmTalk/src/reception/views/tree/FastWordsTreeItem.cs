/*
 * Draws one row of the quick-reply tree. SetFastWordData picks the label (group name or content)
 * and the arrow icon for an expanded group, a collapsed group or a leaf, then indents the row by
 * node level. The label and arrow relay their mouse events to the row itself, so hover colouring
 * and row listeners behave the same over the children. A click anywhere raises OnitemClick with
 * the bound data. IsSelected keeps a fixed selection colour that the hover handlers leave alone.
 */
using System;
using System.Windows.Forms;
using WinFrmTalk.reception.domain;
using WinFrmTalk.reception.list;

namespace WinFrmTalk.reception.views.tree
{
    public partial class FastWordsTreeItem : UserControl
    {

        public FastWordsTreeItem()
        {
            InitializeComponent();

            // Moving from the row onto the label fires the row's own MouseLeave. The label's
            // MouseEnter then relays a MouseEnter back, so the hover colour returns at once.
            this.lbltext.MouseLeave += Parent_MouseLeave;
            this.PicDirection.MouseLeave += Parent_MouseLeave;
            this.lbltext.MouseEnter += Parent_MouseEnter;
            this.PicDirection.MouseEnter += Parent_MouseEnter;
            this.lbltext.MouseDown += Parent_MouseDown;
            this.PicDirection.MouseDown += Parent_MouseDown;
            this.lbltext.MouseClick += Parent_MouseClick;
            this.PicDirection.MouseClick += Parent_MouseClick;

            // Click is wired directly on all three controls. The relayed MouseClick raises the
            // row's MouseClick, not its Click, so one click yields one OnitemClick.
            this.Click += Item_Click;
            this.lbltext.Click += Item_Click;
            this.PicDirection.Click += Item_Click;
        }

        private void Item_Click(object sender, EventArgs e)
        {
            if (OnitemClick != null)
            {
                // Passes whatever was last bound, which is null before CommonData or
                // SetFastWordData is set.
                OnitemClick(mFastWords);
            }
        }

        public event FastWordAdapter.EventOnItemClickHandler OnitemClick;

        bool isSelected = false;

        /// <summary>
        /// 快捷回复对象，   特指 自己创建的
        /// </summary>
        private FastWords mFastWords;

        public FastWords CommonData
        {

            get { return mFastWords; }
            set
            {
                mFastWords = value;
                // Shows content even for groups; SetFastWordData then replaces it with groupName.
                this.ItemText = mFastWords.content;
            }
        }

        public string ItemText
        {
            get
            {
                return lbltext.Text;
            }
            set
            {
                lbltext.Text = value;
            }
        }
        /// <summary>
        /// 选中状态
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return isSelected;
            }
            set
            {
                isSelected = value;

                if (IsSelected)
                {
                    this.BackColor = System.Drawing.ColorTranslator.FromHtml("#CAC8C6");

                }
                else
                {
                    this.BackColor = System.Drawing.Color.Transparent;
                }
            }
        }

        /// <summary>
        /// 设置对象
        /// </summary>
        /// <param name="data"></param>
        public void SetFastWordData(FastWords data)
        {
            mFastWords = data;

            if (data.IsGroup)
            {
                lbltext.Text = data.groupName;
            }
            else
            {
                lbltext.Text = data.content;
            }

            if (data.IsGroup)
            {
                if (data.IsExpand)
                {
                    PicDirection.Image = Properties.Resources.ic_tree_expand0;
                }
                else
                {
                    PicDirection.Image = Properties.Resources.ic_tree_expand1;
                }
            }
            else
            {

                PicDirection.Image = Properties.Resources.ic_tree_expand2;
            }

            // Shifts the controls from their current position, so binding the same row twice
            // indents it twice. At level 2 the label moves from x 31 to 51 and the arrow from 8 to
            // 28, and a second call gives 71 and 48.
            ModifyLocation(data.NodeLevel);
        }

        /// <summary>
        /// 修改相对位置， 特指水平方向的位置
        /// </summary>
        /// <param name="nodeLevel">节点层级</param>
        internal void ModifyLocation(int nodeLevel)
        {
            //层级的宽度
            int scaleWidth = nodeLevel * 10;

            ModifyLocation(scaleWidth, lbltext);
            ModifyLocation(scaleWidth, PicDirection);
        }

        /// <summary>
        /// 修改某个控件的位置
        /// </summary>
        /// <param name="locaX">目标的X坐标</param>
        /// <param name="control">原本控件</param>
        public void ModifyLocation(int locaX, Control control)
        {

            // Point is a struct, so the copy is changed and assigned back; setting Location.X
            // directly would not compile.
            System.Drawing.Point rightPoint = control.Location;
            rightPoint.X = rightPoint.X + locaX;
            control.Location = rightPoint;
        }

        private void FriendItem_MouseEnter(object sender, EventArgs e)
        {

            // Selected rows keep their selection colour; only unselected ones take the hover
            // shade.
            if (this.IsSelected == false)
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#D8D8D9");
            }
        }

        private void FriendItem_MouseLeave(object sender, EventArgs e)
        {

            if (this.IsSelected == false)
            {
                this.BackColor = System.Drawing.Color.Transparent;
            }
        }

        private void Parent_MouseClick(object sender, MouseEventArgs e)
        {
            base.OnMouseClick(e);
        }

        private void Parent_MouseLeave(object sender, EventArgs e)
        {
            base.OnMouseLeave(e);
        }

        private void Parent_MouseEnter(object sender, EventArgs e)
        {
            base.OnMouseEnter(e);
        }

        private void Parent_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }
    }
}
