using System;
using System.Windows.Forms;

namespace WinFrmTalk.View
{
    /// <summary>
    /// A borderless floating window: it closes itself when another window is activated (IsClose),
    /// may cast a shadow (Is_DropShadow) and rounds its corners by Radius.
    /// </summary>
    public partial class FrmSuspension : Form
    {
        private const int CS_DROPSHADOW = 0x20000;
        private int radius;

        public FrmSuspension()
        {
            InitializeComponent();
        }

        public bool IsClose { get; set; }

        /// <summary>
        /// Read when the window is made, so it is set before it is first shown.
        /// </summary>
        public bool Is_DropShadow { get; set; }

        public int Radius
        {
            get { return radius; }
            set { radius = value; FrmBase.UpdateRegion(this, value); }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                if (Is_DropShadow)
                {
                    cp.ClassStyle |= CS_DROPSHADOW;
                }
                return cp;
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (IsClose && !IsDisposed)
            {
                Close();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            FrmBase.UpdateRegion(this, radius);
        }
    }
}
