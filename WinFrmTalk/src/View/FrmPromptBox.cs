using System.Drawing;

namespace WinFrmTalk.View
{
    /// <summary>
    /// A question with OK and cancel (FrmSet.ShowPromptBox): ShowDialog gives OK or Cancel.
    /// </summary>
    public partial class FrmPromptBox : FrmBase
    {
        public FrmPromptBox(string text, float fontSize)
        {
            InitializeComponent();
            lblText.Text = text;
            lblText.Font = new Font(lblText.Font.FontFamily, fontSize);
        }
    }
}
