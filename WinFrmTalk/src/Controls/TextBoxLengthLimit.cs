using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinFrmTalk.Controls
{
    /// <summary>
    /// A multi-line text box with the count of its characters at the bottom right: "n/MaxLength",
    /// or "n" when MaxLength is 0 (no limit).
    /// </summary>
    public class TextBoxLengthLimit : UserControl
    {
        private readonly TextBox txtContent = new TextBox { Multiline = true, BorderStyle = BorderStyle.None, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
        private readonly Label lblCount = new Label { Dock = DockStyle.Bottom, Height = 18, TextAlign = ContentAlignment.MiddleRight, ForeColor = Color.Gray };

        private int maxLength;

        public TextBoxLengthLimit()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Padding = new Padding(4);
            Controls.Add(txtContent);
            Controls.Add(lblCount);
            txtContent.TextChanged += (sender, e) => ShowCount();
            ShowCount();
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return txtContent.Text; }
            set { txtContent.Text = value; }
        }

        /// <summary>
        /// The most characters the box takes; 0 sets no limit.
        /// </summary>
        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; txtContent.MaxLength = value; ShowCount(); }
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            txtContent.BackColor = BackColor;
        }

        private void ShowCount()
        {
            lblCount.Text = maxLength > 0 ? txtContent.TextLength + "/" + maxLength : txtContent.TextLength.ToString();
        }
    }
}
