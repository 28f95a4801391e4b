// Stand-in for the chat and customer-service server: the messages each user keeps as favourites.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ImServer
{
    public partial class Store
    {
        public List<Favorite> Favorites { get; set; } = new List<Favorite>();
    }

    /// <summary>
    /// A message a user keeps; createTime in ms.
    /// </summary>
    public class Favorite
    {
        public string Id { get; set; }
        public string UserId { get; set; }
        public string MessageId { get; set; }
        public int Type { get; set; }
        public string Content { get; set; }
        public long CreateTime { get; set; }
    }

    public class FavoritesArea : IArea
    {
        public void Register(HttpApi api)
        {
            api.Map("favorites/add", call =>
            {
                var favorite = new Favorite
                {
                    Id = Guid.NewGuid().ToString("N"),
                    UserId = call.NeedUser().UserId,
                    MessageId = call.Need("messageId"),
                    Type = (int)call.NeedLong("type"),
                    Content = call.Need("content"),
                    CreateTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
                };
                call.Store.Favorites.Add(favorite);
                return favorite;
            });
            // The signed-in user's favourites, oldest first.
            api.Map("favorites/list", call =>
            {
                var me = call.NeedUser().UserId;
                return call.Store.Favorites.Where(f => f.UserId == me).ToList();
            });
        }
    }
}
