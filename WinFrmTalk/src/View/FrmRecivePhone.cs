using System.Windows.Forms;

namespace WinFrmTalk.View
{
    /// <summary>
    /// A meeting: the page of its room on the Jitsi server in the embedded browser. Closing the
    /// window leaves it, and another meeting may open.
    /// </summary>
    public partial class FrmRecivePhone : FrmBase
    {
        public FrmRecivePhone()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Joins room: type 1 with video, any other with audio only.
        /// </summary>
        public void ShowNumber(string room, int type)
        {
            Text = (type == 1 ? "视频会议 " : "语音会议 ") + room;
            browser.Load(Applicate.URLDATA.data.jitsiServer + room + (type == 1 ? "" : "#config.startAudioOnly=true"));
        }

        private void FrmRecivePhone_FormClosed(object sender, FormClosedEventArgs e)
        {
            MeetFormManager.Instance.InitFrom();
        }
    }
}
