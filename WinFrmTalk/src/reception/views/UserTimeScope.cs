using System;
using System.Windows.Forms;

namespace WinFrmTalk.reception.views
{
    /// <summary>
    /// A range of days picked from two dates; 查询 takes it as StartTimer (the first day's midnight) to
    /// EndTimer (the last day's last second), in seconds since 1970, and raises OnLeaveSearch with both.
    /// </summary>
    public partial class UserTimeScope : UserControl
    {
        public delegate void EventSearchHandler(long start, long end);

        public event EventSearchHandler OnLeaveSearch;

        public UserTimeScope()
        {
            InitializeComponent();
            dtpStart.Value = DateTime.Today.AddMonths(-1);
            dtpEnd.Value = DateTime.Today;
        }

        public long StartTimer { get; set; }

        public long EndTimer { get; set; }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            StartTimer = new DateTimeOffset(dtpStart.Value.Date).ToUnixTimeSeconds();
            EndTimer = new DateTimeOffset(dtpEnd.Value.Date.AddDays(1)).ToUnixTimeSeconds() - 1;
            OnLeaveSearch?.Invoke(StartTimer, EndTimer);
        }
    }
}
