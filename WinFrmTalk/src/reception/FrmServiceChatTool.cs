/*
 * Small popup menu with two label items: clicking one passes that label's Name to OnItemClick, so
 * the owner receives "item_assess" or "item_transfer". Each label is shaded while hovered, and the
 * form closes itself on its second loss of focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinFrmTalk.reception
{
    public partial class FrmServiceChatTool : FrmBase
    {
        public Action<string> OnItemClick;

        /// <summary>
        /// Counts Deactivate events. The first one is tolerated, and the form closes on the second
        /// and any later one.
        /// </summary>
        private int DeactivateCount;

        public FrmServiceChatTool()
        {
            InitializeComponent();
            this.CloseNeed = false;
            this.Deactivate += FrmServiceChatTool_Deactivate;
        }

        private void FrmServiceChatTool_Deactivate(object sender, EventArgs e)
        {
            this.DeactivateCount++;
            Console.WriteLine("FrmServiceChatTool_Deactivate");
            if (this.DeactivateCount >= 2)
            {
                this.Close();
            }
        }

        private void Item_MouseEnter(object sender, EventArgs e)
        {
            (sender as Label).BackColor = ColorTranslator.FromHtml("#D8D8D9");
        }

        private void Item_MouseLeave(object sender, EventArgs e)
        {
            (sender as Label).BackColor = Color.Transparent;
        }

        private void Item_MouseClick(object sender, MouseEventArgs e)
        {
            Label label = sender as Label;
            OnItemClick?.Invoke(label.Name);
        }

        /// <summary>
        /// Brings an already open instance forward, or builds a new one. The constructor does not
        /// show the form, so the caller must.
        /// </summary>
        internal static FrmServiceChatTool GetInstance()
        {
            FrmServiceChatTool frm = Applicate.GetWindow<FrmServiceChatTool>();
            if (frm == null)
            {
                frm = new FrmServiceChatTool();
            }
            else
            {
                frm.Activate();
            }
            return frm;
        }
    }
}
