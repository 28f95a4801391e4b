/*
 * Runs a small dark drop-down panel whose three labels start a video meeting, start a voice
 * meeting or open the settings window. Hovering a label tints it and leaving clears it. Both
 * meeting clicks pass the same gates: left button only, nothing while Applicate.IsOpenRecordView()
 * is true, and a tip when Applicate.IsOpenFrom is false. They then ask for a room number, and on
 * OK set the meeting state and clear IsOpenFrom before showing their call window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WinFrmTalk.View;

namespace WinFrmTalk.Controls.CustomControls
{
    public partial class LeftLayout_List : UserControl
    {
        public LeftLayout_List()
        {
            InitializeComponent();
            // Hiding on LostFocus makes the panel behave as a pop-up that closes once focus moves
            // elsewhere.
            LostFocus += LeftLayout_List_LostFocus;
        }

        private void LeftLayout_List_LostFocus(object sender, EventArgs e)
        {
            Visible = false;
        }

        private void Label_MouseEnter(object sender, System.EventArgs e)
        {
            var control = sender as Control;
            if (control != null)
            {
                control.BackColor = Color.FromArgb(50, 50, 55);
            }
        }

        private void Label_MouseLeave(object sender, System.EventArgs e)
        {
            var control = sender as Control;
            if (control != null)
            {
                control.BackColor = Color.Transparent;
            }
        }

        private void LblSetting_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Only one settings window is kept: an existing one is brought forward instead of
            // creating another.
            FrmSet fs = Applicate.GetWindow<FrmSet>();
            FrmMain fm = Applicate.GetWindow<FrmMain>();
            if (fs == null)
            {
                fs = new FrmSet();
                // Centres the new window on the main one; e.g. main at (100,100) sized 800x600 and
                // settings 400x300 gives (300,250).
                fs.Location = new Point(fm.Location.X + (fm.Width - fs.Width) / 2, fm.Location.Y + (fm.Height - fs.Height) / 2);
                fs.Show();
            }
            else
            {
                fs.Activate();
                // Restores the window if it had been minimised.
                fs.WindowState = FormWindowState.Normal;
            }
        }

        private void LblVideoMeeting_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (Applicate.IsOpenRecordView())
            {
                return;
            }
            if (!Applicate.IsOpenFrom)
            {
                HttpUtils.Instance.ShowTip("清先关闭当前音视频通话", true);
                return;
            }
            FrmInputNumber FIN = new FrmInputNumber();
            FIN.MinNumLength = 6;
            FIN.Title = "房间号";
            FIN.Text = "房间号";
            FIN.ShowDialog();
            if (FIN.DialogResult == DialogResult.OK)
            {
                MeetFormManager.Instance.mCurrState = ETMeetingState.MeetingBegining;
                // Clearing this flag makes later clicks on either meeting label stop at the
                // IsOpenFrom check with a tip until it is set back.
                Applicate.IsOpenFrom = false;
                FrmRecivePhone fr = new FrmRecivePhone();
                fr.ShowNumber(FIN.Content, 1);
                fr.Show();
            }
            // A form shown with ShowDialog is not disposed on close, so it is disposed here after
            // its Content has been read.
            FIN.Dispose();
        }

        private void LblAudioMeeting_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (Applicate.IsOpenRecordView())
            {
                return;
            }
            if (!Applicate.IsOpenFrom)
            {
                HttpUtils.Instance.ShowTip("清先关闭当前音视频通话", true);
                return;
            }
            FrmInputNumber FIN = new FrmInputNumber();
            FIN.MinNumLength = 6;
            FIN.Title = "房间号";
            FIN.Text = "房间号";
            FIN.ShowDialog();
            if (FIN.DialogResult == DialogResult.OK)
            {
                MeetFormManager.Instance.mCurrState = ETMeetingState.MeetingBegining;
                Applicate.IsOpenFrom = false;
                FrmVoiceMeetRoom FR = new FrmVoiceMeetRoom();
                FR.ShowNumber(FIN.Content);
                FR.Show();
            }
            FIN.Dispose();
        }
    }
}
