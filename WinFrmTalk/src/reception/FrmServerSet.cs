using System;
using System.Windows.Forms;
using WinFrmTalk.Controls.CustomControls;

namespace WinFrmTalk.reception
{
    /// <summary>
    /// The agent's service settings, opened from FrmReception's settings button: a row for each page
    /// (personal info, the greeting, the welcome menu text, the agent's quick replies). Its tips report the pages' changes; when it
    /// closes, the pages close too ("close_serverset" 0).
    /// </summary>
    public partial class FrmServerSet : FrmBase
    {
        public FrmServerSet()
        {
            InitializeComponent();
            AddEntry("个人信息", () => Applicate.ShowWindow<FrmServiceInfo>());
            AddEntry("迎宾语", () => OpenWelcomeText(true));
            AddEntry("迎宾菜单语", () => OpenWelcomeText(false));
            AddEntry("快捷回复", () => Applicate.ShowWindow<FrmShortcutEdit>());
        }

        /// <summary>
        /// Adds a row named name that runs open when clicked.
        /// </summary>
        private void AddEntry(string name, Action open)
        {
            var row = new RecentMenuItem { LblName = name, Width = pnlEntries.ClientSize.Width, Margin = Padding.Empty };
            row.MouseClick += (sender, e) => open();
            pnlEntries.Controls.Add(row);
        }

        /// <summary>
        /// Opens the greeting (isWelcomeText) or the menu text, in place of the one open.
        /// </summary>
        private static void OpenWelcomeText(bool isWelcomeText)
        {
            Applicate.GetWindow<FrmWelcomeText>()?.Close();
            new FrmWelcomeText().loadData(isWelcomeText);
        }

        private void FrmServerSet_FormClosed(object sender, FormClosedEventArgs e)
        {
            Messenger.Default.Send(0, "close_serverset");
        }
    }
}
