using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using WinFrmTalk.Model;

namespace WinFrmTalk.View
{
    /// <summary>
    /// The records of a chat-history bundle, one chat row each. The bundle (content) is a JSON array
    /// of the messages, or, FromLocal, of the ids of messages stored here.
    /// </summary>
    public partial class FrmHistoryMsg : FrmBase
    {
        public FrmHistoryMsg()
        {
            InitializeComponent();
        }

        public string content { get; set; }

        public string TitleText
        {
            get { return Text; }
            set { Text = value; }
        }

        public bool FromLocal { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            pnlRecords.SuspendLayout();
            foreach (var record in Records())
            {
                FrmHistoryChat.AddItem(pnlRecords, record);
            }
            pnlRecords.ResumeLayout();
        }

        private List<MessageObject> Records()
        {
            if (!FromLocal)
            {
                return JsonConvert.DeserializeObject<List<MessageObject>>(content) ?? new List<MessageObject>();
            }
            using (var db = DBSetting.SQLiteDBContext)
            {
                return JsonConvert.DeserializeObject<List<string>>(content)
                    .Select(id => db.Queryable<MessageObject>().Where(m => m.messageId == id).First())
                    .Where(m => m != null).ToList();
            }
        }
    }
}
