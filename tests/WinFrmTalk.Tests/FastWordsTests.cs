/*
 * Drives the quick-reply UI against ImServer. A pane hosted in a bare form opens the tree window,
 * and the service-settings page edits the agent's own replies. Rows are read back through the
 * adapter and list view found by field and control name. Each change is checked both on screen and
 * through an HTTP search of the agent's own replies on ImServer. Each test runs on the UI thread
 * through Run and polls with Until, because the lists fill after their requests return.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using TestListView;
using WinFrmTalk.reception;
using WinFrmTalk.View;
using WinFrmTalk.View.list;
using Xunit;
using static WinFrmTalk.Tests.UiThread;

namespace WinFrmTalk.Tests
{
    /// <summary>
    /// The quick replies of the signed-in agent 10001 (ImServer's data.json "fastWords"): the tree, the
    /// edit page and the prompt under the reply box.
    /// </summary>
    [Collection("ImServer")]
    public class FastWordsTests
    {
        private readonly ImServerFixture server;

        public FastWordsTests(ImServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Signs in afresh, then shows the pane in a 600 by 600 form so its controls get handles
        /// and a layout.
        /// </summary>
        private WaitVisitorMsg OpenPane()
        {
            server.SignIn();
            var pane = new WaitVisitorMsg { Dock = DockStyle.Fill };
            new Form { ClientSize = new Size(600, 600), Controls = { pane } }.Show();
            return pane;
        }

        /// <summary>
        /// The rows of window's (or control's) list named list.
        /// </summary>
        private static Control[] Rows(Control window, string list = "xListView", string adapter = "adapter")
        {
            // The adapter supplies the row count, and the list view builds each row's control by
            // index.
            var rows = Field<IBaseAdapter>(window, adapter);
            return Enumerable.Range(0, rows.GetItemCount()).Select(Find<XListView>(window, list).GetItemControl).ToArray();
        }

        private static string[] Texts(Control window)
        {
            return Rows(window).Select(row => row.Controls["lbltext"].Text).ToArray();
        }

        /// <summary>
        /// Asks ImServer directly for the agent's own replies, independently of what any window
        /// shows.
        /// </summary>
        private string[] OwnOnServer()
        {
            return server.Get("customerService/fastWords/search?own=1&access_token=7c5c45559341edac")["data"]
                .Select(word => (string)word["content"]).ToArray();
        }

        /// <summary>
        /// Opens row's menu as a right click does (WM_CONTEXTMENU).
        /// </summary>
        private static void RightClick(Control row)
        {
            var message = Message.Create(row.Handle, 0x7B, row.Handle, IntPtr.Zero);
            // Control's WndProc is protected, so reflection is used to make the row handle the
            // message as if Windows had sent it.
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(row, new object[] { message });
        }

        private static async Task<FrmFastWords> OpenTree(WaitVisitorMsg pane)
        {
            Raise(Find<Label>(pane, "btnFastWords"), "OnClick", EventArgs.Empty);
            var tree = Applicate.GetWindow<FrmFastWords>();
            // The tree loads its rows after it opens, so this waits for the first ones.
            await Until(() => Rows(tree).Length > 0);
            return tree;
        }

        [Fact]
        public void TheTreeShowsTheGroupsThenAGroupsRepliesBelowItAndAPickedReplyFillsTheReplyBox() => Run(async () =>
        {
            var pane = OpenPane();
            var tree = await OpenTree(pane);
            // Before any click the tree shows these four rows.
            Assert.Equal(new[] { "常用语", "售后服务", "我的常用", "好的，马上为您处理" }, Texts(tree));

            // Clicking a group row expands it by inserting its replies directly below it, which
            // shifts every later row down.
            Raise(Rows(tree)[0], "OnClick", EventArgs.Empty);
            await Until(() => Texts(tree).Length > 4);
            Assert.Equal(new[] { "常用语", "感谢您的耐心等待", "请稍等，我帮您查询一下", "您好，很高兴为您服务", "售后服务", "我的常用", "好的，马上为您处理" }, Texts(tree));

            // Row 2 is now the group's second reply. Clicking a reply copies its text into the
            // reply box.
            Raise(Rows(tree)[2], "OnClick", EventArgs.Empty);
            Assert.Equal("请稍等，我帮您查询一下", Find<TextBox>(pane, "txtReply").Text);
            // A second click on the same group collapses it back to the four rows.
            Raise(Rows(tree)[0], "OnClick", EventArgs.Empty);
            await Until(() => Texts(tree).Length == 4);
        });

        [Fact]
        public void AReplyAddedToAnOwnGroupAndDeletedReachesImServerAndTheTree() => Run(async () =>
        {
            var tree = await OpenTree(OpenPane());
            // Row 1 is the 售后服务 group, whose menu offers adding a reply to that group.
            RightClick(Rows(tree)[1]);
            tree.cmsTreeMenu.Items["tsmAddWord"].PerformClick();
            Find<TextBox>(tree, "txtContent").Text = "换货请联系售后";
            Raise(Find<Control>(tree, "btnAdd"), "OnClick", EventArgs.Empty);
            await Until(() => Texts(tree).Contains("换货请联系售后"));
            // Skipping the first row and taking four covers the group and its three replies, with
            // the new reply listed first.
            Assert.Equal(new[] { "售后服务", "换货请联系售后", "退款将在3个工作日内原路退回", "退货请在订单页点击申请退货" }, Texts(tree).Skip(1).Take(4));
            Assert.Contains("换货请联系售后", OwnOnServer());

            // The new reply is now row 2, so this opens a reply's menu, which holds the delete
            // item.
            RightClick(Rows(tree)[2]);
            tree.cmsTreeNodeMenu.Items["tsmDeleteWord"].PerformClick();
            await Until(() => !Texts(tree).Contains("换货请联系售后"));
            Assert.DoesNotContain("换货请联系售后", OwnOnServer());
        });

        [Fact]
        public void TheServiceSettingsEditPageListsTheOwnRepliesAndAddsAndDeletesThroughImServer() => Run(async () =>
        {
            server.SignIn();
            new FrmServerSet().Show();
            // Entry opens the 快捷回复 page, which shows FrmShortcutEdit.
            Entry(Applicate.GetWindow<FrmServerSet>(), "快捷回复");
            var edit = Applicate.GetWindow<FrmShortcutEdit>();
            await Until(() => Rows(edit).Length > 0);
            // The page lists exactly the agent's own replies, in the same order ImServer returns
            // them.
            Assert.Equal(OwnOnServer(), Texts(edit));

            Find<TextBox>(edit, "txtContent").Text = "稍后给您回电";
            Raise(Find<Control>(edit, "btnAdd"), "OnClick", EventArgs.Empty);
            // A newly added reply appears at the top of the page's list.
            await Until(() => Texts(edit)[0] == "稍后给您回电");
            Assert.Equal(Texts(edit), OwnOnServer());

            // Each row's Picdeleate control deletes that row's reply.
            Raise(Rows(edit)[0].Controls["Picdeleate"], "OnClick", EventArgs.Empty);
            await Until(() => Texts(edit)[0] != "稍后给您回电");
            Assert.DoesNotContain("稍后给您回电", OwnOnServer());
        });

        [Fact]
        public void TypingNarrowsThePromptToTheRepliesShownToTheAgentAndAPickReplacesTheText() => Run(async () =>
        {
            var pane = OpenPane();
            var reply = Find<TextBox>(pane, "txtReply");
            var prompt = Find<Control>(pane, "inputPrompt");
            reply.Text = "退";
            // The prompt keeps its rows in a list named xListView1. This waits until it is visible
            // and filled.
            await Until(() => prompt.Visible && Rows(prompt, "xListView1").Length > 0);
            // 退换货政策请看帮助中心 is another agent's own.
            Assert.Equal(new[] { "退款将在3个工作日内原路退回", "退货请在订单页点击申请退货" }, Rows(prompt, "xListView1").Select(row => row.Text));

            reply.Text = "退货";
            // The longer prefix 退货 leaves a single match.
            await Until(() => Rows(prompt, "xListView1").Length == 1);
            // Picking a row replaces the whole reply text with the reply rather than appending to
            // it, and hides the prompt.
            Raise(Rows(prompt, "xListView1")[0], "OnMouseDown", LeftClick);
            Assert.Equal("退货请在订单页点击申请退货", reply.Text);
            Assert.False(prompt.Visible);
        });
    }
}
