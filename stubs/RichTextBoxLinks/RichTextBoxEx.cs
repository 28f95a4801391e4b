// Stand-in for RichTextBoxLinks' RichTextBoxEx (the library is not served): a RichTextBox with the
// members the client uses.
using System.Windows.Forms;

namespace RichTextBoxLinks
{
    public class RichTextBoxEx : RichTextBox
    {
        /// <summary>
        /// The selection as RTF; empty when nothing is selected (the box's own answer is then an
        /// RTF document with no text).
        /// </summary>
        public new string SelectedRtf
        {
            get { return SelectionLength == 0 ? "" : base.SelectedRtf; }
            set { base.SelectedRtf = value; }
        }

        /// <summary>
        /// Shows the text for reading: not editable, no tab stop, an arrow cursor; text can still be
        /// selected and links clicked.
        /// </summary>
        public void SetReadMode()
        {
            ReadOnly = true;
            TabStop = false;
            Cursor = Cursors.Arrow;
        }
    }
}
