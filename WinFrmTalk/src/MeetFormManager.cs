using System.Linq;
using WinFrmTalk.Model;
using WinFrmTalk.View;

namespace WinFrmTalk
{
    /// <summary>
    /// States of the account's meeting (MeetFormManager.mCurrState).
    /// </summary>
    public class ETMeetingState
    {
        /// <summary>
        /// No meeting is open.
        /// </summary>
        public const int Idle = 0;

        /// <summary>
        /// A meeting or a group's talk is open; FrmSpeanking pings the group while it is.
        /// </summary>
        public const int MeetingBegining = 3;
    }

    /// <summary>
    /// The account's one meeting at a time: a video or voice meeting (FrmRecivePhone, FrmVoiceMeetRoom)
    /// or a group's push-to-talk (FrmSpeanking). While one is open, Applicate.IsOpenFrom is false.
    /// </summary>
    public class MeetFormManager
    {
        public static MeetFormManager Instance { get; } = new MeetFormManager();

        private MeetFormManager() { }

        public int mCurrState;

        /// <summary>
        /// The meeting's window closed: another may open.
        /// </summary>
        public void InitFrom()
        {
            mCurrState = ETMeetingState.Idle;
            Applicate.IsOpenFrom = true;
        }

        /// <summary>
        /// Opens the talk of group with joiner's tile beside this account's; accept: opened for
        /// joiner's join, so no join is sent. Refused (null) while another meeting is open.
        /// </summary>
        public FrmSpeanking OpenTalk(Friend group, Friend joiner, bool accept)
        {
            if (!Applicate.IsOpenFrom)
            {
                if (!accept)
                {
                    HttpUtils.Instance.ShowTip("请先关闭当前音视频通话");
                }
                return null;
            }
            mCurrState = ETMeetingState.MeetingBegining;
            Applicate.IsOpenFrom = false;
            var talk = new FrmSpeanking { isaccept = accept };
            talk.Show();
            talk.getData(group, group.UserId, joiner);
            return talk;
        }

        /// <summary>
        /// Another member joined a group's talk ("update_meeting_message"): its window opens when
        /// no meeting is open.
        /// </summary>
        public void TalkJoined(MessageObject message)
        {
            if (message.type != kWCMessageType.TYPE_TALK_JOIN || message.IsMySend())
            {
                return;
            }
            var group = new Friend().GetGroupsList().FirstOrDefault(g => g.UserId == message.ToId);
            if (group != null)
            {
                OpenTalk(group, new Friend { UserId = message.fromUserId, NickName = message.fromUserName }, true);
            }
        }
    }
}
