using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WinFrmTalk.Controls;
using WinFrmTalk.Model;
using WinFrmTalk.View;
using Xunit;

namespace WinFrmTalk.Tests
{
    [Collection("ImServer")]
    public class MembersAndColleaguesTests
    {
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
            await UiThread.Until(() => list.Controls.Count == 3);

            var rows = list.Controls.Cast<UserMembersinfo>().ToArray();
            Assert.Equal(new[] { "小李", "王芳", "王小明" }, rows.Select(row => UiThread.Find<LabelEx>(row, "lblNickname").Text));
            var tips = typeof(UserMembersinfo).GetField("toolTip1", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.Equal(new[] { "群主", "管理员", "" }, rows.Select(row => ((ToolTip)tips.GetValue(row)).GetToolTip(row.picRole)));
        });
    }
}
