/*
 * A Label that cuts overflowing text with an ellipsis and shades itself while the mouse is over
 * it; chatText only reads and writes Text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinFrmTalk.Controls.CustomControls
{
    /// <summary>
    /// One suggestion of the input prompt (UserInputPrompt): a quick reply on one line, shaded under
    /// the mouse.
    /// </summary>
    public class Usertext : Label
    {
        public Usertext()
        {
            AutoEllipsis = true;
            // With mnemonics off, an ampersand in a reply shows as it is and does not underline
            // the next letter.
            UseMnemonic = false;
            Cursor = Cursors.Hand;
            TextAlign = ContentAlignment.MiddleLeft;
            Padding = new Padding(8, 0, 8, 0);
            Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
        }

        public string chatText
        {
            get { return Text; }
            set { Text = value; }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            BackColor = ColorTranslator.FromHtml("#D8D8D9");
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Transparent lets the parent's colour show again once the hover shade is gone.
            BackColor = Color.Transparent;
        }
    }
}
