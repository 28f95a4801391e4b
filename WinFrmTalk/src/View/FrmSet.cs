using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using WinFrmTalk.View.Common;

namespace WinFrmTalk.View
{
    /// <summary>
    /// The settings window: the General page (LayoutSetGeneral) and the screenshot option (CaptureSet).
    /// </summary>
    public partial class FrmSet : FrmBase
    {
        /// <summary>
        /// The language the client runs in; the General page writes a new one to the config file.
        /// </summary>
        private readonly string language = ConfigurationManager.AppSettings["language"];

        public FrmSet()
        {
            InitializeComponent();
            layoutSetGeneral.FrmSet = this;
        }

        /// <summary>
        /// Asks text with OK and cancel (its font fontSize points); true on OK.
        /// </summary>
        public bool ShowPromptBox(string text, float fontSize)
        {
            using (var box = new FrmPromptBox(text, fontSize))
            {
                box.Location = new Point(Left + (Width - box.Width) / 2, Top + (Height - box.Height) / 2);
                return box.ShowDialog(this) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Closes the window; after a language change the client signs in again, in the new language.
        /// </summary>
        public void btnCancel_Click()
        {
            Close();
            if (UIUtils.OpenAppConfig().AppSettings.Settings["language"]?.Value != language)
            {
                Program.Relogin();
            }
        }

        private void LblCapture_Click(object sender, EventArgs e)
        {
            var capture = Applicate.GetWindow<CaptureSet>() ?? new CaptureSet();
            capture.Location = lblCapture.PointToScreen(new Point(lblCapture.Width, 0));
            capture.Show(this);
            capture.Activate();
        }
    }
}
