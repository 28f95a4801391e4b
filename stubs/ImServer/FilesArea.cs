// Stand-in for the chat and customer-service server: the files that messages point to (the files
// folder beside the data file) and the users' avatars (the avatars folder beside it), which they upload.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ImServer
{
    public class FilesArea : IArea
    {
        private static readonly Dictionary<string, string> ContentTypes = new Dictionary<string, string>
        {
            [".png"] = "image/png", [".jpg"] = "image/jpeg", [".gif"] = "image/gif",
            [".txt"] = "text/plain; charset=utf-8", [".wav"] = "audio/wav", [".mp4"] = "video/mp4",
        };

        public void Register(HttpApi api)
        {
            // Messages of the data file name their files from the server's address on: "files/report.txt".
            foreach (var message in api.Store.Offline.Values.SelectMany(list => list).Where(m => m.content.StartsWith("files/")))
            {
                message.content = api.Prefix + message.content;
            }
            api.Map("files/", call => Serve(Path.Combine(call.Store.Folder, "files", FileName(call))));
            // The small (t) and the original (o) avatar: this stand-in keeps one picture for both.
            api.Map("avatar/t/", Avatar);
            api.Map("avatar/o/", Avatar);
            // POST upload/avatar?access_token=&userId= with the picture as the body: served from then on.
            api.Map("upload/avatar", call =>
            {
                call.NeedUser();
                var user = call.Store.UserById(call.Need("userId")) ?? throw new ApiException(0, "no such user");
                if (call.Body == null || call.Body.Length == 0) throw new ApiException(0, "the picture is missing");
                var file = AvatarFile(call.Store, user.UserId);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllBytes(file, call.Body);
                return null;
            });
        }

        /// <summary>
        /// Where the user's avatar is kept (an upload writes it there).
        /// </summary>
        public static string AvatarFile(Store store, string userId)
        {
            return Path.Combine(store.Folder, "avatars", userId + ".jpg");
        }

        /// <summary>
        /// GET avatar/t/USERID.jpg: the user's avatar, or the default one when the user has none.
        /// </summary>
        private static object Avatar(Call call)
        {
            var file = AvatarFile(call.Store, Path.GetFileNameWithoutExtension(FileName(call)));
            return Serve(File.Exists(file) ? file : Path.Combine(call.Store.Folder, "avatars", "default.png"));
        }

        private static string FileName(Call call)
        {
            return Path.GetFileName(Uri.UnescapeDataString(call.Path));
        }

        private static FileReply Serve(string file)
        {
            if (!File.Exists(file)) throw new ApiException(404, "no such file: " + Path.GetFileName(file));
            return new FileReply
            {
                Bytes = File.ReadAllBytes(file),
                ContentType = ContentTypes.TryGetValue(Path.GetExtension(file).ToLowerInvariant(), out var type) ? type : "application/octet-stream",
            };
        }
    }
}
