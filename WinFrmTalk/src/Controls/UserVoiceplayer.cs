/*
 * Shows a voice message's length, downloads its WAV file into the account's file folder on a
 * worker thread when it is not already there, then hands playback to HttpUtils.Post, which runs it
 * on the UI thread once InitHttp has been called. PlayVoice, Play and the click handler share
 * voicePath and playing, so the button can only replay after PlayVoice has set a path.
 */
using System;
using System.IO;
using System.Media;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinFrmTalk.Model;

namespace WinFrmTalk.Controls
{
    /// <summary>
    /// Plays a voice message (a WAV file at its content URL, downloaded once into the account's
    /// file folder): a play / stop button and its length.
    /// </summary>
    public partial class UserVoiceplayer : UserControl
    {
        private readonly SoundPlayer player = new SoundPlayer();
        private string voicePath;
        private bool playing;

        public UserVoiceplayer()
        {
            InitializeComponent();
            // The player is not a designer component, so it is disposed here with the control
            // rather than in Dispose(bool).
            Disposed += (sender, e) => player.Dispose();
        }

        /// <summary>
        /// Takes the voice message (content its URL, timeLen its seconds) and plays it.
        /// </summary>
        public void PlayVoice(MessageObject message)
        {
            // timeLen 75 gives "01:15"; mm drops the hours, so 3700 seconds shows "01:40".
            lblLength.Text = TimeSpan.FromSeconds(message.timeLen).ToString(@"mm\:ss");
            string url = message.content;
            // The name is taken from the URL without its query, so the same URL reuses the file
            // already downloaded.
            voicePath = Applicate.LocalConfigData.FileFolderPath + FileUtils.GetFileName(url);
            Task.Run(() =>
            {
                try
                {
                    if (!File.Exists(voicePath))
                    {
                        FileUtils.DownloadFile(url, voicePath);
                    }
                    HttpUtils.Instance.Post(Play);
                }
                catch (Exception ex) when (ex is WebException || ex is IOException)
                {
                    LogUtils.Error("voice " + url + ": " + ex.Message);
                    HttpUtils.Instance.ShowTip("语音下载失败");
                }
            });
        }

        private void Play()
        {
            try
            {
                player.SoundLocation = voicePath;
                player.Play();
                // Set only when Play returns without an exception, so a failed start leaves the
                // button on ▶.
                playing = true;
                btnPlay.Text = "■";
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is IOException)
            {
                LogUtils.Error("voice " + voicePath + ": " + ex.Message);
                HttpUtils.Instance.ShowTip("无法播放这段语音");
            }
        }

        private void BtnPlay_Click(object sender, EventArgs e)
        {
            // SoundPlayer raises no event when the sound ends, so playing stays true afterwards
            // and the next click stops rather than replays.
            if (playing)
            {
                player.Stop();
                playing = false;
                btnPlay.Text = "▶";
            }
            else if (voicePath != null && File.Exists(voicePath))
            {
                Play();
            }
        }
    }
}
