namespace WinFrmTalk
{
    /// <summary>
    /// A colleague: an employee of the account's company, as the server's colleague search lists it.
    /// </summary>
    public class employeesItem
    {
        public string userId { get; set; }
        public string nickname { get; set; }
        public string department { get; set; }
        public string position { get; set; }
    }
}
