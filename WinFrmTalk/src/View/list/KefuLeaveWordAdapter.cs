using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WinFrmTalk.Controls.CustomControls;

namespace WinFrmTalk.View.list
{
    public delegate void MenuDeleteEventHandler(KefuCheckItem item);

    public delegate void HandlerMenuEventHandler(object sender, EventArgs e, KefuCheckItem item);

    /// <summary>
    /// The rows of the leave-word board (KefuCheckItem), each with a menu to mark it processed or
    /// unprocessed (HandlerMenu) and to delete it (MenuClick). Its local data, kept in the account's
    /// LocalDataUtils, says for each word met whether this agent has read it: the unread marks and the
    /// unprocessed count come from it.
    /// </summary>
    public class KefuLeaveWordAdapter : IBaseAdapter
    {
        private const string LocalKey = "leave_word_read";

        public MouseEventHandler ClickItem;
        public MenuDeleteEventHandler MenuClick;
        public HandlerMenuEventHandler HandlerMenu;

        /// <summary>
        /// The adapter's own copy of the rows' words.
        /// </summary>
        private List<KefuLeaveWord> datas = new List<KefuLeaveWord>();
        /// <summary>
        /// Word id: true once read (or processed), false while unread.
        /// </summary>
        private Dictionary<string, bool> readIds = new Dictionary<string, bool>();

        /// <summary>
        /// Shows data; remember takes its words into the local data (see Remember).
        /// </summary>
        public void BindData(List<KefuLeaveWord> data, bool remember)
        {
            datas = new List<KefuLeaveWord>(data);
            if (remember)
            {
                Remember(data);
            }
        }

        /// <summary>
        /// Adds the next page's words at the end.
        /// </summary>
        public void InrertRange(List<KefuLeaveWord> data)
        {
            datas.AddRange(data);
            Remember(data);
        }

        public void InsertData(int index, KefuLeaveWord data)
        {
            datas.Insert(index, data);
        }

        public void UpdateLeaveId(int index, KefuLeaveWord data)
        {
            datas[index] = data;
        }

        public int GetIndexById(string id)
        {
            return datas.FindIndex(word => word.LeaveWordId == id);
        }

        public override int GetItemCount()
        {
            return datas.Count;
        }

        public override Control OnCreateControl(int index)
        {
            var item = new KefuCheckItem
            {
                LeaveWord = datas[index],
                Unread = readIds.TryGetValue(datas[index].LeaveWordId, out bool read) && !read,
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
            };
            item.MouseClick += ClickItem;

            var menu = new ContextMenuStrip();
            var state = menu.Items.Add("");
            state.Click += (sender, e) => HandlerMenu(sender, e, item);
            menu.Items.Add("删除").Click += (sender, e) => MenuClick(item);
            menu.Opening += (sender, e) => state.Text = item.LeaveWord.Status == 2 ? "标记为未处理" : "标记为已处理";
            item.ContextMenuStrip = menu;
            item.Disposed += (sender, e) => menu.Dispose();
            return item;
        }

        public override int OnMeasureHeight(int index)
        {
            return 64;
        }

        public override void RemoveData(int index)
        {
            datas.RemoveAt(index);
        }

        public void GetLocalData()
        {
            readIds = JsonConvert.DeserializeObject<Dictionary<string, bool>>(LocalDataUtils.GetStringData(LocalKey, "{}"));
        }

        /// <summary>
        /// The word id is new or back to unprocessed: unread.
        /// </summary>
        public void SetLocalData(string id)
        {
            readIds[id] = false;
            SaveLocalData();
        }

        /// <summary>
        /// The word id has been read or processed.
        /// </summary>
        public void UpdateLocalData(string id)
        {
            readIds[id] = true;
            SaveLocalData();
        }

        /// <summary>
        /// The words this agent has not read.
        /// </summary>
        public int GetUnproocessCount()
        {
            return readIds.Count(word => !word.Value);
        }

        /// <summary>
        /// A word met for the first time is unread while unprocessed; a processed word counts as read.
        /// </summary>
        private void Remember(List<KefuLeaveWord> data)
        {
            var changed = data.Where(word => word.Status == 2 ? !readIds.TryGetValue(word.LeaveWordId, out bool read) || !read : !readIds.ContainsKey(word.LeaveWordId)).ToList();
            changed.ForEach(word => readIds[word.LeaveWordId] = word.Status == 2);
            if (changed.Count > 0)
            {
                SaveLocalData();
            }
        }

        private void SaveLocalData()
        {
            LocalDataUtils.SetStringData(LocalKey, JsonConvert.SerializeObject(readIds));
        }
    }
}
