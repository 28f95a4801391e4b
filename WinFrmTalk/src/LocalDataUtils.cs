/*
 * Keeps string settings of the signed-in account in localdata.json in its account folder. Every
 * get rereads the whole file and every set rewrites it whole, both under one lock, so a set's
 * read-modify-write cannot interleave with another call of this class; an int is stored as its
 * decimal text.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;

namespace WinFrmTalk
{
    /// <summary>
    /// Small key/value store of the signed-in account, kept as a JSON file in its folder.
    /// </summary>
    public static class LocalDataUtils
    {
        private static readonly object locker = new object();

        private static string FilePath
        {
            // Plain concatenation, so AccountFolderPath must already end with a path separator.
            get { return Applicate.LocalConfigData.AccountFolderPath + "localdata.json"; }
        }

        public static string GetStringData(string key, string defaultValue)
        {
            lock (locker)
            {
                string value;
                return Load().TryGetValue(key, out value) ? value : defaultValue;
            }
        }

        public static void SetIntData(string key, int value)
        {
            SetStringData(key, value.ToString());
        }

        public static void SetStringData(string key, string value)
        {
            lock (locker)
            {
                var data = Load();
                data[key] = value;
                File.WriteAllText(FilePath, JsonConvert.SerializeObject(data, Formatting.Indented));
            }
        }

        private static Dictionary<string, string> Load()
        {
            if (!File.Exists(FilePath))
            {
                return new Dictionary<string, string>();
            }
            // A file holding the JSON literal null deserializes to null, which falls back to an
            // empty store.
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(FilePath)) ?? new Dictionary<string, string>();
        }
    }
}
