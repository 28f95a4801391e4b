// Stand-in for the SqlSugar ORM: entity mapping and lambda-to-SQL translation, every value a parameter.
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace SqlSugar
{
    // A class maps to the table [SugarTable] names (else the class name); its columns are the public
    // read/write properties of simple types that [SugarColumn(IsIgnore = true)] doesn't leave out.
    internal class Entity
    {
        static readonly Dictionary<Type, Entity> all = new Dictionary<Type, Entity>();
        public readonly string Table;
        public readonly PropertyInfo[] Cols;
        public readonly PropertyInfo Key;

        Entity(Type t)
        {
            Table = "[" + (t.GetCustomAttribute<SugarTable>()?.TableName ?? t.Name) + "]";
            Cols = t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetGetMethod() != null && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0
                    && Simple(p.PropertyType) && p.GetCustomAttribute<SugarColumn>()?.IsIgnore != true).ToArray();
            Key = Cols.FirstOrDefault(p => p.GetCustomAttribute<SugarColumn>()?.IsPrimaryKey == true);
        }

        public static Entity Of(Type t)
        {
            lock (all)
            {
                if (!all.TryGetValue(t, out var e)) all[t] = e = new Entity(t);
                return e;
            }
        }

        static Type Bare(Type t) => Nullable.GetUnderlyingType(t) ?? t;
        static bool Simple(Type t) => Bare(t).IsPrimitive || Bare(t).IsEnum || t == typeof(string) || Bare(t) == typeof(decimal);
        public static string Name(PropertyInfo p) => "[" + p.Name + "]";
        public string ColumnList => string.Join(", ", Cols.Select(Name));

        PropertyInfo KeyOf => Key ?? throw new InvalidOperationException(Table + " has no [SugarColumn(IsPrimaryKey = true)] property");

        /// <summary>
        /// A table that already exists is left as it is, unlike SqlSugar's InitTables, which also
        /// adds the columns the table lacks.
        /// </summary>
        public string CreateTable(int stringLength) => "CREATE TABLE IF NOT EXISTS " + Table + " (" + string.Join(", ", Cols.Select(p =>
            Name(p) + " " + SqlType(Bare(p.PropertyType), stringLength) + (p == Key ? " PRIMARY KEY" : ""))) + ")";

        static string SqlType(Type t, int stringLength) =>
            t == typeof(string) ? (stringLength > 0 ? $"VARCHAR({stringLength})" : "TEXT")
            : t == typeof(double) || t == typeof(float) || t == typeof(decimal) ? "REAL" : "INTEGER";

        public int Insert(SqliteCommand c, object row)
        {
            var s = new Sql();
            return s.Exec(c, $"INSERT INTO {Table} ({ColumnList}) VALUES ({string.Join(", ", Cols.Select(p => s.P(p.GetValue(row))))})");
        }

        // Updates the row with the same primary key, except the skipped columns.
        public int Update(SqliteCommand c, object row, ICollection<string> skip)
        {
            var s = new Sql();
            var set = string.Join(", ", Cols.Where(p => p != KeyOf && !skip.Contains(p.Name)).Select(p => Name(p) + " = " + s.P(p.GetValue(row))));
            if (set.Length == 0) return 0;
            return s.Exec(c, $"UPDATE {Table} SET {set} WHERE {Name(KeyOf)} = {s.P(KeyOf.GetValue(row))}");
        }

        public bool Exists(SqliteCommand c, object row)
        {
            var s = new Sql();
            return Convert.ToInt64(s.Scalar(c, $"SELECT COUNT(*) FROM {Table} WHERE {Name(KeyOf)} = {s.P(KeyOf.GetValue(row))}")) > 0;
        }

        public T Read<T>(SqliteDataReader r) where T : new()
        {
            var o = new T();
            for (var i = 0; i < Cols.Length; i++)
            {
                var v = r.GetValue(i);
                if (v is DBNull) continue;
                var t = Bare(Cols[i].PropertyType);
                if (t == typeof(double)) v = r.GetDouble(i); // GetValue gives a REAL column back as a float
                Cols[i].SetValue(o, t.IsEnum ? Enum.ToObject(t, Convert.ToInt64(v)) : Convert.ChangeType(v, t, CultureInfo.InvariantCulture));
            }
            return o;
        }
    }

    // One statement's parameters, and the SQL of the lambdas that filter it.
    internal class Sql
    {
        static readonly Dictionary<ExpressionType, string> ops = new Dictionary<ExpressionType, string>
        {
            { ExpressionType.Equal, "=" }, { ExpressionType.NotEqual, "<>" }, { ExpressionType.LessThan, "<" },
            { ExpressionType.LessThanOrEqual, "<=" }, { ExpressionType.GreaterThan, ">" },
            { ExpressionType.GreaterThanOrEqual, ">=" }, { ExpressionType.AndAlso, "AND" }, { ExpressionType.OrElse, "OR" },
        };
        readonly List<SqliteParameter> ps = new List<SqliteParameter>();

        public void Add(string name, object v) =>
            ps.Add(new SqliteParameter(name, v is bool b ? (b ? 1L : 0L) : v is Enum ? Convert.ToInt64(v) : v ?? DBNull.Value));

        // A value becomes a new parameter; null stays the keyword, so "== null" can become IS NULL.
        public string P(object v)
        {
            if (v == null) return "NULL";
            var name = "@p" + ps.Count;
            Add(name, v);
            return name;
        }

        public SqliteCommand Prepare(SqliteCommand c, string text)
        {
            c.CommandText = text;
            c.Parameters.Clear();
            foreach (var p in ps) c.Parameters.Add(p);
            return c;
        }

        public int Exec(SqliteCommand c, string text) => Prepare(c, text).ExecuteNonQuery();
        public object Scalar(SqliteCommand c, string text) => Prepare(c, text).ExecuteScalar();

        public string Where(IEnumerable<LambdaExpression> filters)
        {
            var all = filters.Select(f => Term(f.Body)).ToList();
            return all.Count == 0 ? "" : " WHERE " + string.Join(" AND ", all);
        }

        // The column a lambda such as "it => it.Col" names.
        public static string Column(LambdaExpression l)
        {
            var e = l.Body is UnaryExpression u && u.NodeType == ExpressionType.Convert ? u.Operand : l.Body;
            if (e is MemberExpression m && m.Expression is ParameterExpression) return m.Member.Name;
            throw new NotSupportedException("SqlSugar stand-in: not a column: " + l);
        }

        string Term(Expression e)
        {
            if (!Uses(e)) return P(Eval(e));
            switch (e)
            {
                case UnaryExpression u when u.NodeType == ExpressionType.Convert:
                    return Term(u.Operand);
                case MemberExpression m when m.Expression is ParameterExpression:
                    return "[" + m.Member.Name + "]";
                case BinaryExpression b when ops.ContainsKey(b.NodeType):
                    return Binary(b.NodeType, b.Left, b.Right);
                case MethodCallExpression c when c.Method.DeclaringType == typeof(SqlFunc) && c.Method.Name == "Equals":
                    return Binary(ExpressionType.Equal, c.Arguments[0], c.Arguments[1]);
            }
            // Only conversions, columns, the comparison and AND/OR operators, and SqlFunc.Equals
            // translate here, and any other node that reads the lambda's parameter throws.
            // SqlSugar translates many more, such as string Contains, StartsWith or arithmetic on
            // columns.
            throw new NotSupportedException($"SqlSugar stand-in cannot translate the {e.NodeType} node {e}");
        }

        string Binary(ExpressionType t, Expression l, Expression r)
        {
            string a = Term(l), b = Term(r);
            if ((a == "NULL" || b == "NULL") && (t == ExpressionType.Equal || t == ExpressionType.NotEqual))
                return $"({(a == "NULL" ? b : a)} IS {(t == ExpressionType.Equal ? "" : "NOT ")}NULL)";
            return $"({a} {ops[t]} {b})";
        }

        static object Eval(Expression e) =>
            e is ConstantExpression k ? k.Value : Expression.Lambda<Func<object>>(Expression.Convert(e, typeof(object))).Compile()();

        static bool Uses(Expression e)
        {
            var f = new Finder();
            f.Visit(e);
            return f.Found;
        }

        class Finder : ExpressionVisitor
        {
            public bool Found;
            protected override Expression VisitParameter(ParameterExpression p)
            {
                Found = true;
                return p;
            }
        }
    }
}
