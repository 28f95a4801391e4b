/*
 * Drives the chat and main windows on the UI thread against the shared ImServer fixture and checks
 * what the group member list and the colleague search show. Each test signs in and initialises the
 * local database, then finds controls by name and waits with UiThread.Until for data that loads
 * asynchronously.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TestListView;
using WinFrmTalk.Controls;
using WinFrmTalk.Model;
using WinFrmTalk.View;
using Xunit;

namespace WinFrmTalk.Tests
{
    [Collection("ImServer")]
    public class MembersAndColleaguesTests
    {
        /// <summary>
        /// Shared by the test classes of the ImServer collection, and each test here signs in again
        /// before touching the UI.
        /// </summary>
        private readonly ImServerFixture server;

        public MembersAndColleaguesTests(ImServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void AGroupsMembersShowOwnerAndAdminFirstWithRemarkAndRole() => UiThread.Run(async () =>
        {
            server.SignIn();
            DBSetting.Init();
            var chat = FrmHistoryChat.Open(new Friend { UserId = "g30001", NickName = "客服部", IsGroup = 1 });
            var list = UiThread.Find<FlowLayoutPanel>(chat, "pnlMembers");
            // The rows arrive asynchronously, so the test waits for exactly three before reading
            // them. The expected order puts the owner and the admin ahead of the plain member.
            await UiThread.Until(() => list.Controls.Count == 3);

            var rows = list.Controls.Cast<UserMembersinfo>().ToArray();
            Assert.Equal(new[] { "小李", "王芳", "王小明" }, rows.Select(row => UiThread.Find<LabelEx>(row, "lblNickname").Text));
            // A member without a role has an empty tooltip on its role picture, which is why the
            // third expected entry is an empty string.
            Assert.Equal(new[] { "群主", "管理员", "" }, rows.Select(row => UiThread.Field<ToolTip>(row, "toolTip1").GetToolTip(row.picRole)));
        });

        [Fact]
        public void AColleagueSearchListsOnlyMatchingColleaguesAndSendOpensTheConversationAndKeepsHimAContact() => UiThread.Run(async () =>
        {
            server.SignIn();
            DBSetting.Init();
            var main = new FrmMain();
            main.Show();
            UiThread.Entry(main, "我的同事");
            var search = Applicate.GetWindow<FrmMycoolleageSearch>();
            var list = UiThread.Find<XListView>(search, "xListView");
            UiThread.Find<TextBox>(search, "txtSearch").Text = "王";
            // Typing into the box starts the search. The wait ends only when the list holds
            // exactly the one matching row, so extra or stale rows keep it waiting.
            await UiThread.Until(() => list.Controls.OfType<UserSearmycollage>().Select(row => row.DataContext.nickname).SequenceEqual(new[] { "王芳" }));

            // The send button is looked up anywhere under the list, so it belongs to the single
            // row that is left.
            UiThread.Raise(UiThread.Find<Control>(list, "btnSend"), "OnClick", EventArgs.Empty);
            Assert.Equal("10006", Applicate.GetWindow<FrmHistoryChat>().Friend.UserId);
            // The start, run again, keeps him: ImServer's friend list does not have him.
            var started = new TaskCompletionSource<bool>();
            // Program.Start runs again and reports completion through the callback. Awaiting that
            // callback means the friend list below is read after the restart.
            Program.Start(started.SetResult);
            await started.Task;
            // Single throws if the contact is missing or listed twice, so this checks he was kept
            // exactly once.
            Assert.Equal("王芳", new Friend { UserId = Applicate.MyAccount.userId }.GetFriendsList().Single(f => f.UserId == "10006").NickName);
        });
    }
}
