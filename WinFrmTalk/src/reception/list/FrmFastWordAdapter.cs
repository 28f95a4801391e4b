/*
 * Presents the nodes under one root FastWords as 40-pixel tree rows, counting and fetching them
 * through its Nodex Count and GetNode. BindFriendData must run first, since the bound view
 * supplies the context menus. Rows the signed-in account created or serves get a menu: groups get
 * the tree menu and leaves get the node menu.
 */
using System;
using System.Windows.Forms;
using WinFrmTalk.Model;
using WinFrmTalk.reception.domain;
using WinFrmTalk.reception.views;
using WinFrmTalk.reception.views.tree;
using WinFrmTalk.View;

namespace WinFrmTalk.reception.list {
    public class FrmFastWordAdapter : IBaseAdapter {

        /// <summary>
        /// Uses FastWordAdapter's handler type, so one click listener fits both adapters.
        /// </summary>
        public event FastWordAdapter.EventOnItemClickHandler OnItemClick;

        FastWords datas;
        FrmFastWords view;

        /// <summary>
        /// 绑定 列表数据
        /// </summary>
        /// <param name="data"></param>
        public void BindFriendData(FastWords data, FrmFastWords view) {
            this.datas = data;
            this.view = view;
        }

        public override int GetItemCount() {
            if (datas != null) {
                return datas.Count;
            }

            return 0;
        }

        public override Control OnCreateControl(int index) {
            FastWords common = GetDatas(index);
            FastWordsTreeItem item = new FastWordsTreeItem();
            item.CommonData = common;
            item.SetFastWordData(common);
            item.OnitemClick += OnItemClick;

            // A match on either the creator id or the service user id is enough. All other rows
            // get no right-click menu.
            if (String.Equals(Applicate.MyAccount.userId, common.create_serviceId) || String.Equals(Applicate.MyAccount.userId, common.service_userId)) {

                BindRigthMenu(common, item);
            }
            return item;
        }

        /// <summary>
        /// 绑定右键菜单
        /// </summary>
        /// <param name="common"></param>
        /// <param name="item"></param>
        private void BindRigthMenu(FastWords common, FastWordsTreeItem item) {

            if (common.IsGroup) {
                item.ContextMenuStrip = view.cmsTreeMenu;
            } else {
                item.ContextMenuStrip = view.cmsTreeNodeMenu;
            }
        }

        public FastWords GetDatas(int index) {
            return datas.GetNode(index) as FastWords;
        }

        public override int OnMeasureHeight(int index) {
            return 40;
        }

        /// <summary>
        /// Removing a row through this adapter leaves the bound tree unchanged.
        /// </summary>
        public override void RemoveData(int index) {

        }
    }
}
