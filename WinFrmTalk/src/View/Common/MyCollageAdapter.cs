/*
 * Supplies a list view with one UserSearmycollage row per employeesItem. BindFriendData keeps the
 * caller's list by reference; GetItemCount, OnCreateControl and RemoveData then read and change
 * that same list.
 */
#region

using System.Collections.Generic;
using System.Windows.Forms;
using WinFrmTalk.Controls;
using WinFrmTalk.Controls.CustomControls;

#endregion

namespace WinFrmTalk.View.Common
{
    public class MyCollageAdapter : IBaseAdapter
    {
        private List<employeesItem> mDatas;

        public override int GetItemCount()
        {
            return mDatas.Count;
        }

        /// <summary>
        /// 获取或设置PanelWidth属性值
        /// </summary>
        public int PanelWidth
        {
            get;
            set;
        }

        public void BindFriendData(List<employeesItem> data)
        {
            mDatas = data;
        }

        /// <summary>
        /// 共事搜索的窗口对象
        /// </summary>
        public FrmMycoolleageSearch frmMycoolleageSearch { get; set; }

        /// <summary>
        /// PanelWidth and frmMycoolleageSearch must be set before any row is created. Each row's
        /// OnClickSend is taken from that search form.
        /// </summary>
        public override Control OnCreateControl(int index)
        {
            return new UserSearmycollage()
            {
                Width = this.PanelWidth,
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                OnClickSend = this.frmMycoolleageSearch.OnItemClickJoin,
                DataContext = mDatas[index]
            };
        }

        /// <summary>
        /// Every row has the same fixed height of 52 pixels, whatever its data.
        /// </summary>
        public override int OnMeasureHeight(int index)
        {
            return 52;
        }

        public override void RemoveData(int index)
        {
            mDatas.RemoveAt(index);
        }
    }
}
