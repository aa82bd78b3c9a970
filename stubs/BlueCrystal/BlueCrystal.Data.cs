// Small working replacement of the outside data mapper BlueCrystal.Data (no registry serves it):
// entities, fields, where/order clips and DbSession over MySqlConnector on MariaDB, written from its callers.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using MySqlConnector;

// Namespaces the entities name in `using` lines without using a type from them.
namespace BlueCrystal { internal class NamespaceAnchor { } }
namespace BlueCrystal.Collections { internal class NamespaceAnchor { } }
namespace BlueCrystal.Config { internal class NamespaceAnchor { } }
namespace BlueCrystal.Enums { internal class NamespaceAnchor { } }
namespace BlueCrystal.Ext { internal class NamespaceAnchor { } }
namespace BlueCrystal.Web.UI { internal class NamespaceAnchor { } }
namespace BlueCrystal.Web.Support { internal class NamespaceAnchor { } }
namespace BlueCrystal.Data.Adapter { internal class NamespaceAnchor { } }

namespace BlueCrystal.Data
{
    /// <summary>A column of an entity; comparing it with a value gives a parameterized WhereClip.</summary>
    [Serializable]
    public class Field
    {
        internal readonly string Prop, Table;
        internal string Expr;
        public Field(string propertyName, string tableName, string columnName)
        {
            Prop = propertyName; Table = tableName; Name = columnName;
            Expr = columnName == "*" ? "*" : "`" + columnName + "`";
        }
        public static Field All { get; } = new Field("All", null, "*");
        public string Name { get; }
        public OrderByClip Asc { get { return new OrderByClip(Expr + " ASC"); } }
        public OrderByClip Desc { get { return new OrderByClip(Expr + " DESC"); } }

        // A column the reader lacks (partial select) counts as null, so the entity keeps its default.
        int Ord(IDataRecord r)
        {
            for (int i = 0; i < r.FieldCount; i++)
                if (string.Equals(r.GetName(i), Name, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }
        object V(IDataRecord r) { return r.GetValue(Ord(r)); }
        public bool IsDBNull(IDataReader r) { int i = Ord(r); return i < 0 || r.IsDBNull(i); }
        public string GetString(IDataReader r) { return Convert.ToString(V(r)); }
        public int GetInt32(IDataReader r) { return Convert.ToInt32(V(r)); }
        public bool GetBoolean(IDataReader r) { return Convert.ToBoolean(V(r)); }
        public DateTime GetDateTime(IDataReader r) { return Convert.ToDateTime(V(r)); }
        public decimal GetDecimal(IDataReader r) { return Convert.ToDecimal(V(r)); }
        public double GetDouble(IDataReader r) { return Convert.ToDouble(V(r)); }

        public WhereClip In(params object[] values)
        {
            var w = new WhereClip(null);
            w.Sql = values.Length == 0 ? "1=0" : Expr + " IN (" + string.Join(",", values.Select(w.P)) + ")";
            return w;
        }
        public WhereClip Like(string value) { return WhereClip.Of(Expr + " LIKE ", value); }
        public Field Len() { var f = (Field)MemberwiseClone(); f.Expr = "CHAR_LENGTH(" + Expr + ")"; return f; }

        public static WhereClip operator ==(Field f, object v)
        {
            return v == null || v is DBNull ? new WhereClip(f.Expr + " IS NULL") : WhereClip.Of(f.Expr + " = ", v);
        }
        public static WhereClip operator !=(Field f, object v)
        {
            return v == null || v is DBNull ? new WhereClip(f.Expr + " IS NOT NULL") : WhereClip.Of(f.Expr + " <> ", v);
        }
        public static WhereClip operator <(Field f, object v) { return WhereClip.Of(f.Expr + " < ", v); }
        public static WhereClip operator >(Field f, object v) { return WhereClip.Of(f.Expr + " > ", v); }
        public override bool Equals(object obj) { var f = obj as Field; return (object)f != null && f.Expr == Expr && f.Table == Table; }
        public override int GetHashCode() { return Expr.GetHashCode(); }
    }

    /// <summary>A WHERE condition: raw SQL, or SQL with its own uniquely named parameters.</summary>
    [Serializable]
    public class WhereClip
    {
        static int count;
        internal string Sql;
        internal Dictionary<string, object> Args = new Dictionary<string, object>();
        public WhereClip(string sql) { Sql = sql; }
        internal string P(object v)
        {
            string n = "@w" + (uint)Interlocked.Increment(ref count);
            Args[n] = v ?? DBNull.Value;
            return n;
        }
        internal static WhereClip Of(string left, object v) { var w = new WhereClip(null); w.Sql = left + w.P(v); return w; }
        static bool Empty(WhereClip w) { return w == null || string.IsNullOrEmpty(w.Sql); }
        static WhereClip Join(WhereClip a, WhereClip b, string op)
        {
            if (Empty(a)) return b;
            if (Empty(b)) return a;
            var w = new WhereClip("(" + a.Sql + ")" + op + "(" + b.Sql + ")");
            foreach (var kv in a.Args.Concat(b.Args)) w.Args[kv.Key] = kv.Value;
            return w;
        }
        public static WhereClip operator &(WhereClip a, WhereClip b) { return Join(a, b, " AND "); }
        public static WhereClip operator |(WhereClip a, WhereClip b) { return Join(a, b, " OR "); }
        // Both false, so that && and || always combine both sides.
        public static bool operator true(WhereClip w) { return false; }
        public static bool operator false(WhereClip w) { return false; }
    }

    /// <summary>An ORDER BY list; &amp; (and &amp;&amp;) appends, keeping left-to-right order.</summary>
    [Serializable]
    public class OrderByClip
    {
        internal string Sql;
        public OrderByClip(string sql) { Sql = sql; }
        public static OrderByClip operator &(OrderByClip a, OrderByClip b)
        {
            return a == null || string.IsNullOrEmpty(a.Sql) ? b : b == null || string.IsNullOrEmpty(b.Sql) ? a : new OrderByClip(a.Sql + "," + b.Sql);
        }
        public static bool operator true(OrderByClip o) { return false; }
        public static bool operator false(OrderByClip o) { return false; }
    }

    /// <summary>Base of the entities. A loaded or attached entity is saved as an update of its modified columns.</summary>
    [Serializable]
    public abstract class Entity
    {
        internal List<Field> bcModified = new List<Field>();
        internal bool bcAttached;
        public abstract string GetTableName();
        public abstract Field[] GetFields();
        public abstract object[] GetValues();
        public abstract void SetValues(IDataReader reader);
        public virtual Field GetIdentityField() { return null; }
        public virtual Field[] GetPrimaryKeyFields() { return null; }
        public virtual bool GetReadOnly() { return false; }
        protected void AddModified(Field f) { if (!bcModified.Contains(f)) bcModified.Add(f); }
        public void Attach() { bcAttached = true; }
    }

    public class DbSession
    {
        public static DbSession Default = new DbSession();
        internal MySqlConnection cn;
        internal MySqlTransaction tx;

        // Every connection adds MariaDB's MSSQL mode (keeping the server's own flags), so [bracketed] names work.
        internal static MySqlConnection Open()
        {
            var c = new MySqlConnection(ConfigurationManager.ConnectionStrings["ConnectString_Local"].ConnectionString);
            c.Open();
            using (var cmd = new MySqlCommand("SET sql_mode=CONCAT(@@sql_mode,',MSSQL')", c)) cmd.ExecuteNonQuery();
            return c;
        }
        internal R Run<R>(string sql, Dictionary<string, object> args, Func<MySqlCommand, R> f)
        {
            var c = cn ?? Open();
            try
            {
                using (var cmd = new MySqlCommand(sql, c, tx))
                {
                    if (args != null) foreach (var a in args) cmd.Parameters.AddWithValue(a.Key, a.Value);
                    return f(cmd);
                }
            }
            finally { if (cn == null) c.Dispose(); }
        }
        internal static DataTable Fill(MySqlCommand c) { var t = new DataTable(); new MySqlDataAdapter(c).Fill(t); return t; }
        internal static object Scalar(object v) { return v is DBNull ? null : v is long l && l == (int)l ? (int)l : v; }
        internal static string Table(Entity e) { return string.Format(e.GetTableName(), "`", "`"); }
        internal static string Where(WhereClip w) { return w == null || string.IsNullOrEmpty(w.Sql) ? "" : " WHERE " + w.Sql; }
        internal static T Load<T>(IDataReader r) where T : Entity
        {
            var e = (T)Activator.CreateInstance(typeof(T));
            e.SetValues(r);
            e.bcAttached = true;
            return e;
        }
        internal static List<T> Read<T>(IDataReader r) where T : Entity
        {
            var l = new List<T>();
            using (r) while (r.Read()) l.Add(Load<T>(r));
            return l;
        }
        // Given SQL is T-SQL; MariaDB lacks only its leading "SELECT TOP n", which becomes a LIMIT.
        static string Top(string sql)
        {
            var m = Regex.Match(sql, @"^\s*select\s+top\s+(\d+)\s", RegexOptions.IgnoreCase);
            return m.Success ? "SELECT " + sql.Substring(m.Length) + " LIMIT " + m.Groups[1].Value : sql;
        }

        public FromSection<T> From<T>() where T : Entity { return new FromSection<T>(this); }
        public SqlSection FromSql(string sql) { return new SqlSection(Run(Top(sql), null, Fill)); }
        public ProcSection FromProc(string procName) { return new ProcSection(this, procName); }
        public int Excute(string sql) { return Run(Top(sql), null, c => c.ExecuteNonQuery()); }
        public T Get<T>(WhereClip where) where T : Entity { return From<T>().Where(where).ToFirst(); }
        public T Get<T>(params object[] pkValues) where T : Entity
        {
            var e = (T)Activator.CreateInstance(typeof(T));
            Field[] k = e.GetPrimaryKeyFields() ?? new[] { e.GetIdentityField() };
            WhereClip w = null;
            for (int i = 0; i < k.Length; i++) w = w & (k[i] == pkValues[i]);
            return Get<T>(w);
        }

        /// <summary>Insert (new entity; returns the identity, or -1 on a duplicate key) or update of the modified columns.</summary>
        public int Save<T>(T entity) where T : Entity
        {
            Field[] f = entity.GetFields();
            object[] v = entity.GetValues();
            Field id = entity.GetIdentityField();
            if (entity.bcAttached)
            {
                if (entity.bcModified.Count == 0) return 0;
                WhereClip w = null;
                foreach (Field k in entity.GetPrimaryKeyFields() ?? new[] { id }) w = w & (k == v[Array.IndexOf(f, k)]);
                int n = Update<T>(entity.bcModified.ToArray(), entity.bcModified.Select(m => v[Array.IndexOf(f, m)]).ToArray(), w);
                entity.bcModified.Clear();
                return n;
            }
            var args = new Dictionary<string, object>();
            var cols = new List<string>();
            for (int i = 0; i < f.Length; i++)
                if (!f[i].Equals(id)) { cols.Add(f[i].Expr); args["@v" + i] = v[i] ?? DBNull.Value; }
            string sql = "INSERT INTO " + Table(entity) + " (" + string.Join(",", cols) + ") VALUES (" + string.Join(",", args.Keys) + ")";
            long r;
            try { r = Run(sql, args, c => { long n = c.ExecuteNonQuery(); return (object)id == null ? n : c.LastInsertedId; }); }
            catch (MySqlException x) when (x.Number == 1062) { return -1; } // duplicate key (e.g. user name)
            if ((object)id != null)
            {
                var p = entity.GetType().GetProperty(id.Prop);
                p.SetValue(entity, Convert.ChangeType(r, p.PropertyType));
            }
            entity.bcModified.Clear();
            entity.bcAttached = true;
            return (int)r;
        }
        public int Update<T>(Field field, object value, WhereClip where) where T : Entity
        {
            return Update<T>(new[] { field }, new[] { value }, where);
        }
        public int Update<T>(Field[] fields, object[] values, WhereClip where) where T : Entity
        {
            var args = new Dictionary<string, object>(where == null ? new Dictionary<string, object>() : where.Args);
            var set = fields.Select((x, i) => { args["@s" + i] = values[i] ?? DBNull.Value; return x.Expr + "=@s" + i; });
            string sql = "UPDATE " + Table((T)Activator.CreateInstance(typeof(T))) + " SET " + string.Join(",", set) + Where(where);
            return Run(sql, args, c => c.ExecuteNonQuery());
        }
        public int Delete<T>(WhereClip where) where T : Entity
        {
            return Run("DELETE FROM " + Table((T)Activator.CreateInstance(typeof(T))) + Where(where), where == null ? null : where.Args, c => c.ExecuteNonQuery());
        }
        public bool Exists<T>(WhereClip where) where T : Entity { return Count<T>(where) > 0; }
        public int Count<T>(WhereClip where) where T : Entity
        {
            return Run("SELECT COUNT(*) FROM " + Table((T)Activator.CreateInstance(typeof(T))) + Where(where), where == null ? null : where.Args, c => Convert.ToInt32(c.ExecuteScalar()));
        }
        public DbTran BeginTran() { return new DbTran(); }
    }

    /// <summary>The query built by From&lt;T&gt;(); Select/Where/OrderBy in any order, null meaning none.</summary>
    public class FromSection<T> where T : Entity
    {
        readonly DbSession s;
        string fields = "*";
        WhereClip where;
        OrderByClip order;
        internal FromSection(DbSession s) { this.s = s; }
        public FromSection<T> Select(params Field[] fields)
        {
            this.fields = fields == null || fields.Length == 0 ? "*" : string.Join(",", fields.Select(x => x.Expr));
            return this;
        }
        public FromSection<T> Where(WhereClip where) { this.where = this.where & where; return this; }
        public FromSection<T> OrderBy(OrderByClip orderBy) { order = order & orderBy; return this; }
        R Run<R>(int top, Func<MySqlCommand, R> f)
        {
            string sql = "SELECT " + fields + " FROM " + DbSession.Table((T)Activator.CreateInstance(typeof(T))) + DbSession.Where(where)
                + (order == null || string.IsNullOrEmpty(order.Sql) ? "" : " ORDER BY " + order.Sql) + (top > 0 ? " LIMIT " + top : "");
            return s.Run(sql, where == null ? null : where.Args, f);
        }
        public DataTable ToDataTable() { return ToDataTable(0); }
        public DataTable ToDataTable(int top) { return Run(top, DbSession.Fill); }
        public List<T> ToList() { return ToList(0); }
        public List<T> ToList(int top) { return Run(top, c => DbSession.Read<T>(c.ExecuteReader())); }
        public T ToFirst() { return ToList(1).FirstOrDefault(); }
        public object ToScalar() { return Run(1, c => DbSession.Scalar(c.ExecuteScalar())); }
    }

    /// <summary>The result of FromSql: the SQL runs at once (a DELETE needs no terminal call).</summary>
    public class SqlSection
    {
        readonly DataTable table;
        internal SqlSection(DataTable t) { table = t; }
        public DataTable ToDataTable() { return table; }
        public object ToScalar() { return table.Rows.Count == 0 || table.Columns.Count == 0 ? null : DbSession.Scalar(table.Rows[0][0]); }
        public TResult ToScalar<TResult>() { object v = ToScalar(); return v == null ? default(TResult) : (TResult)Convert.ChangeType(v, typeof(TResult)); }
        public List<TEntity> ToList<TEntity>() where TEntity : Entity { return DbSession.Read<TEntity>(table.CreateDataReader()); }
    }

    public class ProcSection
    {
        readonly DbSession s;
        readonly string name;
        readonly List<MySqlParameter> ps = new List<MySqlParameter>();
        internal ProcSection(DbSession s, string name) { this.s = s; this.name = name; }
        ProcSection Add(string n, DbType t, object v, ParameterDirection d)
        {
            ps.Add(new MySqlParameter(n, v ?? DBNull.Value) { DbType = t, Direction = d });
            return this;
        }
        public ProcSection AddInputParameter(string name, DbType type, object value) { return Add(name, type, value, ParameterDirection.Input); }
        public ProcSection AddOutputParameter(string name, DbType type, int size) { return Add(name, type, null, ParameterDirection.Output); }
        // MariaDB procedures have no return value: it is read from an OUT parameter of that name.
        public ProcSection AddReturnValueParameter(string name, DbType type) { return Add(name, type, null, ParameterDirection.Output); }
        R Run<R>(Func<MySqlCommand, R> f)
        {
            return s.Run(name, null, c => { c.CommandType = CommandType.StoredProcedure; c.Parameters.AddRange(ps.ToArray()); return f(c); });
        }
        public int Execute() { return Run(c => c.ExecuteNonQuery()); }
        public object ToScalar() { return Run(c => DbSession.Scalar(c.ExecuteScalar())); }
        public DataTable ToDataTable(out Dictionary<string, object> outputValues)
        {
            DataTable t = Run(DbSession.Fill);
            outputValues = new Dictionary<string, object>();
            foreach (var p in ps)
                if (p.Direction != ParameterDirection.Input && p.Value != null && !(p.Value is DBNull))
                    outputValues[p.ParameterName.TrimStart('@')] = p.DbType == DbType.Int32 ? Convert.ToInt32(p.Value) : p.Value;
            return t;
        }
    }

    /// <summary>A session bound to one connection and transaction; Close/Dispose are safe after Commit or Rollback.</summary>
    public class DbTran : DbSession, IDisposable
    {
        internal DbTran() { cn = Open(); tx = cn.BeginTransaction(); }
        public void Commit() { tx.Commit(); }
        public void Rollback() { tx.Rollback(); }
        public void Close() { Dispose(); }
        public void Dispose() { tx.Dispose(); cn.Dispose(); }
    }
}
