using WinFrmTalk.Model;
using WinFrmTalk.Web.Tcp;

namespace WinFrmTalk
{
    public static class CollectUtils
    {
        /// <summary>
        /// Keeps the message in the account's favourites on the server.
        /// </summary>
        public static void CollectMessage(MessageObject message)
        {
            HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "favorites/add")
                .AddParams("access_token", Applicate.Access_Token)
                .AddParams("messageId", message.messageId)
                .AddParams("type", ((int)message.type).ToString())
                .AddParams("content", message.content)
                .Build()
                .Execute((success, data) =>
                {
                    if (success)
                    {
                        HttpUtils.Instance.ShowTip("收藏成功");
                    }
                });
        }

        /// <summary>
        /// True (with a tip) when a message can't be forwarded to friend now: the chat socket is
        /// not connected.
        /// </summary>
        public static bool EnableForward(Friend friend)
        {
            if (ChatClient.Socket != null && ChatClient.Socket.IsConnected)
            {
                return false;
            }
            HttpUtils.Instance.ShowTip("网络未连接，无法转发给 " + friend.NickName);
            return true;
        }
    }
}
