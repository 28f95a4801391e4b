using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WinFrmTalk.Model.DrawModel;
using WinFrmTalk.reception.domain;
using WinFrmTalk.reception.list;
using WinFrmTalk.reception.views.tree;

namespace WinFrmTalk.reception
{
    /// <summary>
    /// The company's quick replies as a tree (FrmFastWordAdapter rows): its groups, then the agent's
    /// replies in no group. A click on a group shows or hides its replies, loaded from the server the
    /// first time; a click on a reply hands its text to SelectText. The agent's own groups and replies
    /// have a menu: add a reply to the group (typed in pnlAdd), delete the group or the reply.
    /// </summary>
    public partial class FrmFastWords : FrmBase
    {
        private readonly FrmFastWordAdapter adapter = new FrmFastWordAdapter();
        private readonly FastWords root = new FastWords { NodeLevel = -1 };
        /// <summary>
        /// The group a reply is being typed for in pnlAdd.
        /// </summary>
        private FastWords addGroup;

        /// <summary>
        /// Called with the text of a reply clicked.
        /// </summary>
        public Action<string> SelectText;

        public FrmFastWords()
        {
            InitializeComponent();
            adapter.BindFriendData(root, this);
            adapter.OnItemClick += Item_Click;
            LoadChildren(root);
        }

        /// <summary>
        /// A request to the server's quick replies (customerService/fastWords/path) as the signed-in agent.
        /// </summary>
        internal static RequestBuilder Api(string path)
        {
            return HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "customerService/fastWords/" + path)
                .AddParams("access_token", Applicate.Access_Token);
        }

        /// <summary>
        /// Loads node's children (the root's: the groups, then the replies in no group) and shows them.
        /// </summary>
        private void LoadChildren(FastWords node)
        {
            Api("list").AddParams("groupId", node.groupId ?? "").Build().ExecuteJson<List<FastWords>>((success, list) =>
            {
                if (success && !IsDisposed)
                {
                    list.ForEach(word => word.NodeLevel = node.NodeLevel + 1);
                    node.childNode = new List<Nodex<FastWords>>(list);
                    node.isLoadChild = true;
                    node.IsExpand = true;
                    ShowTree();
                }
            });
        }

        private void ShowTree()
        {
            xListView.SetAdapter(adapter, false);
        }

        private void Item_Click(FastWords word)
        {
            if (!word.IsGroup)
            {
                SelectText?.Invoke(word.content);
            }
            else if (!word.isLoadChild)
            {
                LoadChildren(word);
            }
            else
            {
                word.IsExpand = !word.IsExpand;
                // The clicked row is rebuilt once its click is over.
                BeginInvoke((Action)ShowTree);
            }
        }

        private static FastWords MenuWord(ContextMenuStrip menu)
        {
            return ((FastWordsTreeItem)menu.SourceControl).CommonData;
        }

        private void TsmAddWord_Click(object sender, EventArgs e)
        {
            addGroup = MenuWord(cmsTreeMenu);
            ShowTip("添加到 " + addGroup.groupName);
            pnlAdd.Visible = true;
            txtContent.Focus();
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            string content = txtContent.Text.Trim();
            var group = addGroup;
            if (content.Length == 0 || group == null)
            {
                return;
            }
            Api("add").AddParams("content", content).AddParams("groupId", group.groupId).Build().ExecuteJson<FastWords>((success, word) =>
            {
                if (success && !IsDisposed)
                {
                    txtContent.Clear();
                    pnlAdd.Visible = false;
                    if (group.isLoadChild)
                    {
                        word.NodeLevel = group.NodeLevel + 1;
                        group.InsertNode(word);
                        group.IsExpand = true;
                        ShowTree();
                    }
                    else
                    {
                        LoadChildren(group);
                    }
                }
            });
        }

        private void TsmDeleteGroup_Click(object sender, EventArgs e)
        {
            var group = MenuWord(cmsTreeMenu);
            Api("delete").AddParams("groupId", group.groupId).Build().Execute((success, data) =>
            {
                if (success && !IsDisposed)
                {
                    root.RemoveNode(group);
                    ShowTree();
                }
            });
        }

        private void TsmDeleteWord_Click(object sender, EventArgs e)
        {
            var word = MenuWord(cmsTreeNodeMenu);
            Api("delete").AddParams("id", word.id).Build().Execute((success, data) =>
            {
                if (success && !IsDisposed)
                {
                    var group = root.childNode.Cast<FastWords>().FirstOrDefault(node => node.IsGroup && node.groupId == word.groupId) ?? root;
                    group.RemoveNode(word);
                    ShowTree();
                }
            });
        }
    }
}
