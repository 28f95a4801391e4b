// Stand-in for the SqlSugar ORM: the chained query, insert/update, delete and save builders.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace SqlSugar
{
    public class SugarQueryable<T> where T : class, new()
    {
        readonly SqlSugarClient db;
        readonly Entity entity = Entity.Of(typeof(T));
        readonly List<Expression<Func<T, bool>>> filters = new List<Expression<Func<T, bool>>>();
        readonly List<string> orders = new List<string>();

        internal SugarQueryable(SqlSugarClient db) { this.db = db; }

        public SugarQueryable<T> Where(Expression<Func<T, bool>> filter)
        {
            filters.Add(filter);
            return this;
        }

        public SugarQueryable<T> OrderBy(Expression<Func<T, object>> column, OrderByType type = OrderByType.Asc)
        {
            orders.Add("[" + Sql.Column(column) + "]" + (type == OrderByType.Desc ? " DESC" : ""));
            return this;
        }

        public int Count() => Convert.ToInt32(Select("COUNT(*)", "", c => c.ExecuteScalar()));
        public List<T> ToList() => Rows("");
        public T First() => Rows(" LIMIT 1").FirstOrDefault();

        // The one row that matches, or null; more than one is an error.
        public T Single(Expression<Func<T, bool>> filter)
        {
            var rows = Where(filter).Rows(" LIMIT 2");
            if (rows.Count > 1) throw new InvalidOperationException("Single: more than one row in " + entity.Table);
            return rows.FirstOrDefault();
        }

        List<T> Rows(string limit) => Select(entity.ColumnList, limit, c =>
        {
            var list = new List<T>();
            using (var r = c.ExecuteReader())
                while (r.Read()) list.Add(entity.Read<T>(r));
            return list;
        });

        /// <summary>
        /// Every query here is built as SQLite text, with LIMIT and bracket-quoted column names,
        /// and runs on a Mono.Data.Sqlite command; SqlSugar itself shapes its SQL to whichever
        /// database the client is configured for.
        /// </summary>
        R Select<R>(string what, string limit, Func<Mono.Data.Sqlite.SqliteCommand, R> read) => db.Run(false, c =>
        {
            var s = new Sql();
            var order = orders.Count == 0 ? "" : " ORDER BY " + string.Join(", ", orders);
            return read(s.Prepare(c, $"SELECT {what} FROM {entity.Table}{s.Where(filters)}{order}{limit}"));
        });
    }

    public class SugarCommand
    {
        readonly Func<int> run;
        internal SugarCommand(Func<int> run) { this.run = run; }
        public int ExecuteCommand() => run();
    }

    public class SugarDeleteable<T> where T : class
    {
        readonly SqlSugarClient db;
        readonly List<Expression<Func<T, bool>>> filters = new List<Expression<Func<T, bool>>>();

        internal SugarDeleteable(SqlSugarClient db) { this.db = db; }

        public SugarDeleteable<T> Where(Expression<Func<T, bool>> filter)
        {
            filters.Add(filter);
            return this;
        }

        // Without Where every row goes.
        public int ExecuteCommand() => db.Run(true, c =>
        {
            var s = new Sql();
            return s.Exec(c, "DELETE FROM " + Entity.Of(typeof(T)).Table + s.Where(filters));
        });
    }

    // Inserts the rows whose primary key is not stored yet and updates the others, except the ignored columns.
    public class SugarSaveable<T> where T : class
    {
        readonly SqlSugarClient db;
        readonly List<T> rows;
        readonly List<string> ignored = new List<string>();

        internal SugarSaveable(SqlSugarClient db, List<T> rows)
        {
            this.db = db;
            this.rows = rows;
        }

        public SugarSaveable<T> UpdateIgnoreColumns(Expression<Func<T, object>> column)
        {
            ignored.Add(Sql.Column(column));
            return this;
        }

        public int ExecuteCommand()
        {
            var e = Entity.Of(typeof(T));
            return db.Run(true, c => rows.Sum(r => e.Exists(c, r) ? e.Update(c, r, ignored) : e.Insert(c, r)));
        }

        public List<T> ExecuteReturnEntity()
        {
            ExecuteCommand();
            return rows;
        }
    }
}
