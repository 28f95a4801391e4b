// Stand-in for the chat and customer-service server: its state, loaded from the JSON data file
// and then kept in memory only. Each area may add its own lists in its own file (Store is partial):
// a property Xs here is the "xs" array of the data file.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ImServer
{
    public partial class Store
    {
        /// <summary>
        /// Every person: the agents who can sign in (with an access_token) and their plain friends.
        /// </summary>
        public List<User> Users { get; set; } = new List<User>();

        /// <summary>
        /// The folder of the data file; the files the server keeps are beside it.
        /// </summary>
        [JsonIgnore]
        public string Folder { get; set; }

        public static Store Load(string file)
        {
            var store = JsonSerializer.Deserialize<Store>(File.ReadAllText(file), HttpApi.Json);
            store.Folder = Path.GetDirectoryName(Path.GetFullPath(file));
            return store;
        }

        public User UserByToken(string token)
        {
            return Users.FirstOrDefault(u => u.Access_token == token);
        }

        public User UserById(string userId)
        {
            return Users.FirstOrDefault(u => u.UserId == userId);
        }
    }

    public class User
    {
        public string UserId { get; set; }
        public string Nickname { get; set; }
        public string Access_token { get; set; }
        /// <summary>
        /// The company whose customer service the user works in; empty for a plain user.
        /// </summary>
        public string CompanyMpId { get; set; }
        public string ServiceName { get; set; }
        /// <summary>
        /// Service state: 0 offline, 1 busy, 2 online.
        /// </summary>
        public int State { get; set; }
    }
}
