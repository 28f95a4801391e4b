using System.Linq;
using WinFrmTalk.Model;

namespace WinFrmTalk.View
{
    /// <summary>
    /// Who is in the open talk (FrmSpeanking): its group and the members whose tiles it shows.
    /// Shows itself.
    /// </summary>
    public partial class FrmTalkInfo : FrmBase
    {
        public FrmTalkInfo()
        {
            InitializeComponent();
            var talk = Applicate.GetWindow<FrmSpeanking>();
            if (talk != null)
            {
                string groupId = talk.GetCurrtFriendUserId();
                lblGroup.Text = new Friend().GetGroupsList().FirstOrDefault(g => g.UserId == groupId)?.NickName ?? groupId;
                lstMembers.Items.AddRange(talk.joingriendlst.Keys.Select(f => f.NickName).ToArray());
            }
            Show();
        }
    }
}
