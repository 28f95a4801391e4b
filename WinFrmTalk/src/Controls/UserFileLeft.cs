namespace WinFrmTalk.Controls
{
    /// <summary>
    /// A file card: the type mark (lab_icon, see FrmHistoryChat.TypeFileToImage), the name and the
    /// size line.
    /// </summary>
    public partial class UserFileLeft : FilePanelLeft
    {
        public UserFileLeft()
        {
            InitializeComponent();
        }
    }
}
