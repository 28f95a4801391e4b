/*
 * A rounded white selector box with a picture on the left, a text label and a down arrow on the
 * right. Clicks on the label or the arrow are raised as this control's own Click event, so a
 * parent only needs to handle Click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinFrmTalk.Controls.CustomControls
{
    /// <summary>
    /// 选择器
    /// </summary>
    public partial class ImageComboBox : UserControl
    {
        public string TipText { get; set; }

        public Image HeadImg
        {
            get { return this.picImg.Image; }
            set { this.picImg.Image = value; }
        }

        /// <summary>
        /// Text reads and writes the inner label. A value that is non-empty and differs from
        /// TipText also turns the label dark grey (51, 51, 51). An empty value, or one equal to
        /// TipText, leaves whatever colour the label had.
        /// </summary>
        public new string Text
        {
            get { return this.lblContent.Text; }
            set {
                if (!string.IsNullOrEmpty(value) && !value.Equals(this.TipText))
                {
                    this.lblContent.ForeColor = Color.FromArgb(51, 51, 51);
                }
                this.lblContent.Text = value;
            }
        }

        public ImageComboBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clicks on the left picture and on the background are not forwarded.
        /// </summary>
        private void ImageComboBox_Load(object sender, EventArgs e)
        {
            lblContent.Click += new EventHandler(Textbox_Click);
            picDown.Click += new EventHandler(Textbox_Click);
        }

        private void Textbox_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }
    }
}
