using System;
using System.Windows.Forms;
using WinFrmTalk.reception.domain;
using WinFrmTalk.reception.list;

namespace WinFrmTalk.reception.views
{
    /// <summary>
    /// One of the agent's own quick replies on the edit page (FrmShortcutEdit): its text, and a delete
    /// button that hands it to OnitemDel; a click elsewhere hands it to OnitemClick.
    /// </summary>
    public partial class FastWordsItem : UserControl
    {
        private FastWords mFastWords;

        public FastWordsItem()
        {
            InitializeComponent();
            this.Click += Item_Click;
            this.lbltext.Click += Item_Click;
        }

        public event FastWordAdapter.EventOnItemClickHandler OnitemClick;

        public event FastWordAdapter.EventOnItemClickHandler OnitemDel;

        public FastWords CommonData
        {
            get { return mFastWords; }
            set { SetFastWordData(value); }
        }

        public void SetFastWordData(FastWords data)
        {
            mFastWords = data;
            lbltext.Text = data.content;
        }

        private void Item_Click(object sender, EventArgs e)
        {
            OnitemClick?.Invoke(mFastWords);
        }

        private void Picdeleate_Click(object sender, EventArgs e)
        {
            OnitemDel?.Invoke(mFastWords);
        }
    }
}
