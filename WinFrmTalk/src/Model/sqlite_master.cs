namespace WinFrmTalk.Model
{
    /// <summary>
    /// SQLite's own list of the file's tables and indexes.
    /// </summary>
    public class sqlite_master
    {
        public string Name { get; set; }
        public string Type { get; set; }
    }
}
