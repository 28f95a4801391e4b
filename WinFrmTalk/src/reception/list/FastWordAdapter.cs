/*
 * Feeds a flat list of quick replies to the shared list view as 48-pixel FastWordsItem rows. Each
 * row forwards clicks to OnItemClick and delete requests to ShortcutPage, so ShortcutPage must be
 * set before the first row is built.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using WinFrmTalk.reception.domain;
using WinFrmTalk.reception.views;
using WinFrmTalk.View;

namespace WinFrmTalk.reception.list {

    /// <summary>
    /// 快捷回复适配器
    /// </summary>
    public class FastWordAdapter : IBaseAdapter
    {

        public delegate void EventOnItemClickHandler(FastWords data);

        public event EventOnItemClickHandler OnItemClick;

        List<FastWords> datas;

        public FrmShortcutEdit ShortcutPage
        {
            get;
            set;
        }

        /// <summary>
        /// 绑定 列表数据
        /// </summary>
        /// <param name="data"></param>
        public void BindFriendData(List<FastWords> data)
        {
            this.datas = data;
        }

        /// <summary>
        /// Linear scan returning the first position whose id equals the argument, or -1 when none
        /// does. An entry with a null id throws.
        /// </summary>
        public int GetIndexByid(string id)
        {

            for (int i = 0; i < GetItemCount(); i++)
            {

                if (GetDatas(i).id.Equals(id))
                {
                    return i;
                }
            }

            return -1;
        }

        public override int GetItemCount()
        {

            if (datas != null)
            {
                return datas.Count;
            }

            return 0;
        }

        /// <summary>
        /// 获取 列表数据
        /// </summary>
        /// <returns></returns>
        public List<FastWords> GetDatas()
        {
            return datas;
        }

        public FastWords GetDatas(int index)
        {
            // Throws when no list is bound or the index is out of range.
            return datas[index];
        }

        public override Control OnCreateControl(int index)
        {
            FastWords data = GetDatas(index);

            FastWordsItem item = new FastWordsItem
            {
                CommonData = data
            };
            item.SetFastWordData(data);

            // Copies the handlers subscribed at this moment, so handlers added to the adapter
            // later never reach rows already built.
            item.OnitemClick += OnItemClick;
            item.OnitemDel += ShortcutPage.Picdeleate_Click;
            return item;
        }

        public override int OnMeasureHeight(int index)
        {
            return 48;
        }

        public override void RemoveData(int index)
        {
            datas.RemoveAt(index);
        }

        public void InsertData(int index, FastWords data)
        {

            // With no usable list, a new one is started holding just this item, and the index is
            // ignored.
            if (UIUtils.IsNull(datas))
            {
                datas = new List<FastWords>();
                datas.Add(data);
            }
            else
            {
                datas.Insert(index, data);
            }
        }
    }
}
