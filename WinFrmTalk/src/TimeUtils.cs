using System;

namespace WinFrmTalk
{
    public static class TimeUtils
    {
        /// <summary>
        /// Local time of seconds since 1970 (UTC) in format.
        /// </summary>
        public static string FromatTime(long seconds, string format)
        {
            return DateTimeOffset.FromUnixTimeSeconds(seconds).LocalDateTime.ToString(format);
        }

        /// <summary>
        /// When a message was sent (seconds), as a chat list shows it: "HH:mm" today, "昨天",
        /// the weekday within a week, else the date.
        /// </summary>
        public static string ChatLastTime(double timeSend)
        {
            DateTime time = DateTimeOffset.FromUnixTimeMilliseconds((long)(timeSend * 1000)).LocalDateTime;
            int days = (DateTime.Today - time.Date).Days;
            if (days <= 0)
            {
                return time.ToString("HH:mm");
            }
            if (days == 1)
            {
                return "昨天";
            }
            if (days < 7)
            {
                return "星期" + "日一二三四五六"[(int)time.DayOfWeek];
            }
            return time.ToString("yyyy/MM/dd");
        }
    }
}
