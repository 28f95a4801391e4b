using SqlSugar;
using WinFrmTalk.Model;

namespace WinFrmTalk
{
    /// <summary>
    /// The signed-in account's SQLite file, in its folder.
    /// </summary>
    public static class DBSetting
    {
        /// <summary>
        /// Held by DBContextTransaction while a transaction runs.
        /// </summary>
        public static object handle_lock = new object();

        private static string connectionString;

        /// <summary>
        /// A new client on the account's file; dispose it after use.
        /// </summary>
        public static SqlSugarClient SQLiteDBContext
        {
            get
            {
                return new SqlSugarClient(new ConnectionConfig
                {
                    ConnectionString = connectionString,
                    DbType = DbType.Sqlite,
                    IsAutoCloseConnection = true,
                });
            }
        }

        /// <summary>
        /// Opens the account's file (made when missing) and creates the tables the client uses.
        /// </summary>
        public static void Init()
        {
            connectionString = "Data Source=" + Applicate.LocalConfigData.AccountFolderPath + Applicate.MyAccount.userId + ".db";
            using (var db = SQLiteDBContext)
            {
                db.CodeFirst.InitTables(typeof(Visitors), typeof(Friend), typeof(MessageObject), typeof(VService));
            }
        }
    }
}
