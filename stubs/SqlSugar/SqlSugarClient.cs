// Stand-in for the SqlSugar ORM: the client, its settings, attributes and transactions, on Mono.Data.Sqlite.
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SqlSugar
{
    /// <summary>
    /// Only Sqlite exists here, and nothing reads this setting: the client always opens a
    /// SqliteConnection. SqlSugar's DbType also names other databases, such as MySql and SqlServer.
    /// </summary>
    public enum DbType { Sqlite }

    public enum OrderByType { Asc, Desc }

    public class ConnectionConfig
    {
        public string ConnectionString { get; set; }
        public DbType DbType { get; set; }
        public bool IsAutoCloseConnection { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SugarTable : Attribute
    {
        public SugarTable(string tableName) { TableName = tableName; }
        public string TableName { get; }
    }

    /// <summary>
    /// Only two settings exist here, where SqlSugar's SugarColumn has more, such as ColumnName and
    /// IsIdentity.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SugarColumn : Attribute
    {
        public bool IsPrimaryKey { get; set; }
        public bool IsIgnore { get; set; }
    }

    public class SugarParameter
    {
        public SugarParameter(string name, object value) { ParameterName = name; Value = value; }
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public static class SqlFunc
    {
        // Inside an expression it becomes "a = b"; called directly it compares the values.
        public static new bool Equals(object a, object b) => object.Equals(a, b);
    }

    public class SqlSugarClient : IDisposable
    {
        readonly ConnectionConfig config;
        SqliteConnection conn;
        SqliteTransaction tran;

        public SqlSugarClient(ConnectionConfig config)
        {
            this.config = config;
            Ado = new AdoProvider(this);
            CodeFirst = new CodeFirstProvider(this);
        }

        public AdoProvider Ado { get; }
        public CodeFirstProvider CodeFirst { get; }

        public SugarQueryable<T> Queryable<T>() where T : class, new() => new SugarQueryable<T>(this);
        public SugarCommand Insertable<T>(T row) where T : class => Insertable(new List<T> { row });
        public SugarCommand Insertable<T>(List<T> rows) where T : class =>
            new SugarCommand(() => Run(true, c => rows.Sum(r => Entity.Of(typeof(T)).Insert(c, r))));
        public SugarCommand Updateable<T>(T row) where T : class => Updateable(new List<T> { row });
        public SugarCommand Updateable<T>(List<T> rows) where T : class =>
            new SugarCommand(() => Run(true, c => rows.Sum(r => Entity.Of(typeof(T)).Update(c, r, new string[0]))));
        public SugarDeleteable<T> Deleteable<T>() where T : class => new SugarDeleteable<T>(this);
        public SugarSaveable<T> Saveable<T>(List<T> rows) where T : class => new SugarSaveable<T>(this, rows);

        // Runs work on this client's connection, opened when needed. Inside Ado's transaction every command
        // joins it; otherwise a write runs in its own transaction and, with IsAutoCloseConnection, the
        // connection closes afterwards.
        internal R Run<R>(bool write, Func<SqliteCommand, R> work)
        {
            Open();
            var own = write && tran == null ? conn.BeginTransaction() : null;
            try
            {
                using (var c = conn.CreateCommand())
                {
                    c.Transaction = tran ?? own;
                    var r = work(c);
                    own?.Commit();
                    return r;
                }
            }
            finally
            {
                own?.Dispose();
                CloseIfDone();
            }
        }

        void Open()
        {
            if (conn == null) conn = new SqliteConnection(config.ConnectionString);
            if (conn.State != ConnectionState.Open) conn.Open();
        }

        void CloseIfDone()
        {
            if (tran == null && config.IsAutoCloseConnection) conn?.Close();
        }

        public void Dispose()
        {
            tran?.Dispose();
            tran = null;
            conn?.Dispose();
            conn = null;
        }

        public class AdoProvider
        {
            readonly SqlSugarClient db;
            internal AdoProvider(SqlSugarClient db) { this.db = db; }

            // SQLite isolates every transaction fully, whatever level is asked. Each takes the write lock at its
            // start (BEGIN IMMEDIATE): begun deferred, as Mono.Data.Sqlite begins ReadCommitted, one that reads
            // before it writes deadlocks with another writer until the busy timeout (30 s) fails one of them.
            public void BeginTran(IsolationLevel level)
            {
                db.Open();
                // The level argument is ignored here, unlike SqlSugar, which hands it to the
                // connection's BeginTransaction.
                db.tran = db.conn.BeginTransaction(IsolationLevel.Serializable);
            }

            public void CommitTran() => End(t => t.Commit());
            public void RollbackTran() => End(t => t.Rollback());

            void End(Action<SqliteTransaction> how)
            {
                var t = db.tran;
                db.tran = null;
                try { if (t != null) how(t); }
                finally { t?.Dispose(); db.CloseIfDone(); }
            }

            public int ExecuteCommand(string sql, params SugarParameter[] parameters) => db.Run(true, c =>
            {
                var s = new Sql();
                foreach (var p in parameters) s.Add(p.ParameterName, p.Value);
                return s.Exec(c, sql);
            });
        }

        public class CodeFirstProvider
        {
            readonly SqlSugarClient db;
            int stringLength;
            internal CodeFirstProvider(SqlSugarClient db) { this.db = db; }

            public CodeFirstProvider SetStringDefaultLength(int length)
            {
                stringLength = length;
                return this;
            }

            public void InitTables(params Type[] entityTypes) =>
                db.Run(true, c => entityTypes.Sum(t => new Sql().Exec(c, Entity.Of(t).CreateTable(stringLength))));
        }
    }
}
