namespace WinFrmTalk.Model
{
    /// <summary>
    /// One step of a visitor's path through the company's site: from a page or source to a page.
    /// </summary>
    public class VisitLocus
    {
        public string from { get; set; }
        public string to { get; set; }
        /// <summary>
        /// Milliseconds, as the server sends it.
        /// </summary>
        public long time { get; set; }
    }
}
