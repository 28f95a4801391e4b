using System;
using System.Threading.Tasks;
using WinFrmTalk.Model;

namespace WinFrmTalk.View
{
    /// <summary>
    /// A progress window over a long job; Compte runs on the UI thread once the job is done.
    /// </summary>
    public partial class FrmSchedule : FrmBase
    {
        private readonly LodingUtils loding;

        public FrmSchedule()
        {
            InitializeComponent();
            loding = new LodingUtils { parent = this };
        }

        public Action Compte { get; set; }

        /// <summary>
        /// Shows the window and empties the local message table on a worker thread; the window
        /// closes by itself if that fails.
        /// </summary>
        public void ClearAllMsgRecord()
        {
            Show();
            loding.Title = "正在清除聊天记录";
            loding.start();
            Task.Run(() =>
            {
                bool done = false;
                try
                {
                    done = DBContextTransaction.StartTransactionSTA(db => db.Deleteable<MessageObject>().ExecuteCommand());
                }
                catch (Exception ex)
                {
                    LogUtils.Error("clear records: " + ex.Message);
                }
                HttpUtils.Instance.Post(() =>
                {
                    loding.stop();
                    if (done)
                    {
                        Compte?.Invoke();
                    }
                    else
                    {
                        Close();
                    }
                });
            });
        }
    }
}
