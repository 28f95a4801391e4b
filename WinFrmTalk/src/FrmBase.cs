using BaseControls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinFrmTalk
{
    /// <summary>
    /// Base of the client's windows: an own title line and close button, a border in ShadowColor,
    /// rounded corners and a short-lived tip.
    /// </summary>
    public partial class FrmBase : Form
    {
        private bool titleNeed = true;
        private Color titleColor = Color.Black;
        private Color shadowColor = Color.Gainsboro;
        private int radius;
        private Size maxSize;
        private Size miniSize;

        public FrmBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Draws Text in TitleColor at the top left.
        /// </summary>
        public bool TitleNeed
        {
            get { return titleNeed; }
            set { titleNeed = value; Invalidate(); }
        }

        /// <summary>
        /// Shows the close button at the top right.
        /// </summary>
        public bool CloseNeed
        {
            get { return lblClose.Visible; }
            set { lblClose.Visible = value; }
        }

        /// <summary>
        /// The largest size the window takes; an empty size sets no limit.
        /// </summary>
        public Size MaxSize
        {
            get { return maxSize; }
            set { maxSize = value; if (!value.IsEmpty) MaximumSize = value; }
        }

        /// <summary>
        /// The smallest size the window takes; an empty size sets no limit.
        /// </summary>
        public Size MiniSize
        {
            get { return miniSize; }
            set { miniSize = value; if (!value.IsEmpty) MinimumSize = value; }
        }

        public Color TitleColor
        {
            get { return titleColor; }
            set { titleColor = value; Invalidate(); }
        }

        /// <summary>
        /// Colour of the one-pixel border.
        /// </summary>
        public Color ShadowColor
        {
            get { return shadowColor; }
            set { shadowColor = value; Invalidate(); }
        }

        /// <summary>
        /// Corner radius in pixels; 0 keeps square corners.
        /// </summary>
        public int Radius
        {
            get { return radius; }
            set { radius = value; UpdateRegion(); }
        }

        /// <summary>
        /// Shows text over the middle of the window for two seconds.
        /// </summary>
        public void ShowTip(string text)
        {
            lblTip.Text = text;
            lblTip.Location = new Point((ClientSize.Width - lblTip.Width) / 2, (ClientSize.Height - lblTip.Height) / 2);
            lblTip.Visible = true;
            lblTip.BringToFront();
            tipTimer.Stop();
            tipTimer.Start();
        }

        /// <summary>
        /// Shows text in a box that stays until it is closed.
        /// </summary>
        public void ShowTipBox(string text)
        {
            MessageBox.Show(this, text, Text);
        }

        private void TipTimer_Tick(object sender, EventArgs e)
        {
            tipTimer.Stop();
            lblTip.Visible = false;
        }

        private void LblClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (titleNeed && !string.IsNullOrEmpty(Text))
            {
                TextRenderer.DrawText(e.Graphics, Text, Font, new Point(10, 8), titleColor);
            }
            using (var pen = new Pen(shadowColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Kept at the top right by hand: Mono leaves an anchored base-class control where the base laid it out.
            lblClose.Left = ClientSize.Width - lblClose.Width - 4;
            UpdateRegion();
            Invalidate();
        }

        private void UpdateRegion()
        {
            UpdateRegion(this, radius);
        }

        /// <summary>
        /// Rounds the corners of form by radius pixels; 0 keeps them square.
        /// </summary>
        internal static void UpdateRegion(Form form, int radius)
        {
            if (radius <= 0)
            {
                form.Region = null;
                return;
            }
            using (var path = ButtonEx.RoundRect(new Rectangle(0, 0, form.Width, form.Height), radius))
            {
                form.Region = new Region(path);
            }
        }
    }
}
