/*
 * A file's name, path and send-type code, with no behavior.
 */
namespace WinFrmTalk
{
    public class FileSend
    {
        public string FileName { get; set; }
        public int SendType { get; set; }
        public string FilePath { get; set; }
    }
}
