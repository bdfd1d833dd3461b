/*
 * Opens a new connection for each call to the database chosen by the db_driver setting: MySQL, or
 * otherwise a SQLite file beside the executable. It turns query results into DataTables, single
 * rows, text, ints or keyed dictionaries. The constructor reads its settings through
 * cs.LocalParamGet and, for SQLite, builds the file from the schema script the first time under a
 * static lock. Statements go through exec and reads through sqlToDT, and the row, text, int and
 * dictionary helpers are layered on sqlToDT. insertDic and updateDic assemble SQL with numbered @p
 * parameters via value(). The grid helpers re-enter themselves on the UI thread before touching a
 * DataGridView.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace pelviria.cube
{
    /// <summary>
    /// Database access for every screen. The default database (name "") is chosen by the settings
    /// db_driver (sqlite: db.sqlite3 beside the exe, created from sql\schema_sqlite.sql when missing;
    /// mysql: the MySql.Data connection string in db_connection).
    /// Values of insertDic/updateDic that start with '#' are written raw; all others are parameters.
    /// </summary>
    public partial class DMDB
    {
        public static Dictionary<string, object> dicCache = new Dictionary<string, object>();
        /// <summary>
        /// Static, so every DMDB instance in the process shares it. Concurrent constructors cannot
        /// both see the file missing and both run the schema.
        /// </summary>
        static readonly object lockCreate = new object();

        public string name = "";
        /// <summary>
        /// Database name: the Database key of the MySQL connection string, or "main" for SQLite.
        /// </summary>
        public string db = "";
        public string driver = "sqlite";
        string connectionString = "";

        public DMDB(string aname)
        {
            name = aname;
            // Any value other than exactly "mysql", including a missing setting, selects SQLite.
            driver = cs.LocalParamGet("db_driver", "sqlite", false);
            if (driver == "mysql")
            {
                connectionString = cs.LocalParamGet("db_connection", "", false);
                db = new MySqlConnectionStringBuilder(connectionString).Database;
            }
            else
            {
                string file = Path.Combine(Application.StartupPath, "db.sqlite3");
                db = "main";
                connectionString = "Data Source=" + file;
                lock (lockCreate)
                {
                    // The schema script is read before any connection opens. If the script is
                    // missing, no database file is created and the next constructor tries again.
                    // Once open() has created the file, this block is skipped from then on.
                    if (!File.Exists(file))
                    {
                        try
                        {
                            string schema = File.ReadAllText(Path.Combine(Application.StartupPath, "sql", "schema_sqlite.sql"));
                            using (DbConnection con = open())
                            using (DbCommand cmd = con.CreateCommand())
                            {
                                cmd.CommandText = schema;
                                // The whole script runs as one command text, so it may hold
                                // several statements.
                                cmd.ExecuteNonQuery();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Failures are only logged, and the instance is still usable. Later
                            // queries log their own errors.
                            cs.logError(ex, "[ERROR   ]");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every call returns a fresh, already opened connection. The caller owns it and disposes
        /// it in a using block.
        /// </summary>
        DbConnection open()
        {
            DbConnection con;
            if (driver == "mysql")
                con = new MySqlConnection(connectionString);
            else
                con = new SQLiteConnection(connectionString);
            con.Open();
            return con;
        }

        /// <summary>
        /// Uses the provider-neutral DbParameter, so the same code binds values for both drivers.
        /// The parameter type follows the runtime type of value.
        /// </summary>
        static void addParam(DbCommand cmd, string pname, object value)
        {
            DbParameter p = cmd.CreateParameter();
            p.ParameterName = pname;
            p.Value = value;
            cmd.Parameters.Add(p);
        }

        /// <summary>Runs one or more statements joined by ';'. Returns the new row id of an insert, "" on failure.</summary>
        public string sqlExec(string sql, Dictionary<string, object> param = null)
        {
            string id;
            return sqlExec(sql, out id, param) ? id : "";
        }

        /// <summary>
        /// Unlike the string overload, success is reported separately from the id. A statement that
        /// ran but inserted nothing can then be told apart from a failure, in which case id is "".
        /// </summary>
        public bool sqlExec(string sql, out string id, Dictionary<string, object> param = null)
        {
            return exec(sql, param, out id);
        }

        bool exec(string sql, Dictionary<string, object> param, out string id)
        {
            id = "";
            try
            {
                using (DbConnection con = open())
                using (DbCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = sql;
                    if (param != null)
                        foreach (var p in param)
                            addParam(cmd, p.Key, p.Value);
                    cmd.ExecuteNonQuery();
                    // MySQL reports the id on the command itself. SQLite's last_insert_rowid is
                    // per connection, so it must be asked on this same connection before disposal.
                    // After a non-insert statement on this fresh connection it yields "0".
                    if (cmd is MySqlCommand)
                        id = ((MySqlCommand)cmd).LastInsertedId.ToString();
                    else
                    {
                        using (DbCommand c2 = con.CreateCommand())
                        {
                            c2.CommandText = "select last_insert_rowid()";
                            id = Convert.ToString(c2.ExecuteScalar());
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // The SQL text is logged with the exception, but parameter values are not.
                cs.logError(ex, "[ERROR   ] " + sql);
                return false;
            }
        }

        /// <summary>With sumRow, a last row is added that holds the sum of each numeric column.</summary>
        public DataTable sqlToDT(string sql, bool sumRow = false)
        {
            return sqlToDT(sql, null, sumRow);
        }

        /// <summary>
        /// Never returns null. On failure the caller gets whatever table had been built so far,
        /// which may have no columns.
        /// </summary>
        public DataTable sqlToDT(string sql, Dictionary<string, object> param, bool sumRow = false)
        {
            DataTable dt = new DataTable();
            try
            {
                using (DbConnection con = open())
                using (DbCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = sql;
                    if (param != null)
                        foreach (var p in param)
                            addParam(cmd, p.Key, p.Value);
                    using (DbDataReader rd = cmd.ExecuteReader())
                    {
                        for (int i = 0; i < rd.FieldCount; i++)
                        {
                            string cname = rd.GetName(i);
                            // Repeated column names, as from a join, get underscores appended:
                            // name, name_, name__.
                            while (dt.Columns.Contains(cname))
                                cname += "_";
                            Type t = typeof(object);
                            try { t = rd.GetFieldType(i) ?? typeof(object); } catch { }
                            // SQLite values can differ in type from row to row, so every SQLite
                            // column is typed object and accepts any mix.
                            if (con is SQLiteConnection)
                                t = typeof(object);
                            dt.Columns.Add(cname, t);
                        }
                        while (rd.Read())
                        {
                            object[] vals = new object[rd.FieldCount];
                            for (int i = 0; i < rd.FieldCount; i++)
                            {
                                // A value the reader cannot produce becomes DBNull instead of
                                // aborting the row.
                                try { vals[i] = rd.GetValue(i); }
                                catch { vals[i] = DBNull.Value; }
                            }
                            dt.Rows.Add(vals);
                        }
                    }
                }
                // A column's cell in the sum row is filled only when every non-null value in it
                // converts to double. For example, 3, DBNull and 4.5 give 7.5. A string, date or
                // byte array leaves the cell null. A column that is all nulls sums to 0. On an
                // empty table every cell stays null, but the row is still added.
                if (sumRow)
                {
                    DataRow sum = dt.NewRow();
                    foreach (DataColumn c in dt.Columns)
                    {
                        double s = 0;
                        bool numeric = dt.Rows.Count > 0;
                        foreach (DataRow r in dt.Rows)
                        {
                            object v = r[c];
                            if (v == DBNull.Value)
                                continue;
                            if (v is string || v is DateTime || v is byte[])
                            {
                                numeric = false;
                                break;
                            }
                            s += Convert.ToDouble(v);
                        }
                        if (numeric)
                            sum[c] = s;
                    }
                    dt.Rows.Add(sum);
                }
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ] " + sql);
            }
            return dt;
        }

        /// <summary>
        /// Null when the query returns no rows or fails.
        /// </summary>
        public DataRow sqlToDR(string sql, Dictionary<string, object> param = null)
        {
            DataTable dt = sqlToDT(sql, param);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        public string sqlToText(string sql, Dictionary<string, object> param = null)
        {
            DataRow dr = sqlToDR(sql, param);
            // DBNull.ToString() is "", so a null first value and a missing row both give "".
            return dr == null || dr.Table.Columns.Count == 0 ? "" : dr[0].ToString();
        }

        public int sqlToInt(string sql, Dictionary<string, object> param = null)
        {
            // Parsed through cs.strToInt: "12.9" gives 12, "-3.7" gives -3, "1,234" gives 1234,
            // and "" gives 0.
            return cs.strToInt(sqlToText(sql, param));
        }

        /// <summary>
        /// Keys are the key column's text. A later row with the same key replaces the earlier one.
        /// If keyColumn is not in the result, an empty dictionary is returned.
        /// </summary>
        public Dictionary<string, DataRow> sqlToDic(string sql, string keyColumn)
        {
            Dictionary<string, DataRow> dic = new Dictionary<string, DataRow>();
            DataTable dt = sqlToDT(sql);
            if (dt.Columns.Contains(keyColumn))
                foreach (DataRow dr in dt.Rows)
                    dic[dr[keyColumn].ToString()] = dr;
            return dic;
        }

        string value(string v, Dictionary<string, object> param)
        {
            if (v != null && v.StartsWith("#"))
                return v.Substring(1);
            string p = "@p" + param.Count;
            param.Add(p, v ?? "");
            return p;
        }

        /// <summary>Inserts one row; returns the new id, "" on failure. The key #ROW# is not a column.</summary>
        public string insertDic(string table, Dictionary<string, string> dic)
        {
            Dictionary<string, object> param = new Dictionary<string, object>();
            List<string> cols = new List<string>();
            List<string> vals = new List<string>();
            foreach (var kv in dic)
            {
                if (kv.Key == "#ROW#")
                    continue;
                // Backtick quoting is accepted by both MySQL and SQLite. Columns and values are
                // filled in the same loop, so their order always matches.
                cols.Add("`" + kv.Key + "`");
                vals.Add(value(kv.Value, param));
            }
            // An empty dictionary produces empty lists, which the database rejects, so the result
            // is "".
            string sql = "insert into `" + table + "` (" + string.Join(",", cols) + ") values (" + string.Join(",", vals) + ")";
            string id;
            return exec(sql, param, out id) ? id : "";
        }

        /// <summary>
        /// where is inserted verbatim and gets no parameters of its own. The result says whether
        /// the statement ran, not how many rows changed.
        /// </summary>
        public bool updateDic(string table, Dictionary<string, string> dic, string where)
        {
            Dictionary<string, object> param = new Dictionary<string, object>();
            List<string> sets = new List<string>();
            foreach (var kv in dic)
            {
                if (kv.Key == "#ROW#")
                    continue;
                sets.Add("`" + kv.Key + "` = " + value(kv.Value, param));
            }
            string id;
            return exec("update `" + table + "` set " + string.Join(",", sets) + " where " + where, param, out id);
        }

        /// <summary>Prepares a grid to show a bound table; safe to call from a worker thread.</summary>
        public static void initGrid(DataGridView gv, string option)
        {
            // Called from a worker thread, it blocks until the UI thread has run the same call.
            if (gv.InvokeRequired)
            {
                gv.Invoke(new Action(() => initGrid(gv, option)));
                return;
            }
            // Resets the grid to an unbound, read-only, auto-generating state, so the next
            // dtToGrid builds its columns from the new table.
            gv.DataSource = null;
            gv.Columns.Clear();
            gv.VirtualMode = false;
            gv.AutoGenerateColumns = true;
            gv.AllowUserToAddRows = false;
            gv.ReadOnly = true;
        }

        public static void dtToGrid(DataGridView gv, DataTable dt)
        {
            if (gv.InvokeRequired)
            {
                gv.Invoke(new Action(() => dtToGrid(gv, dt)));
                return;
            }
            gv.VirtualMode = false;
            gv.AutoGenerateColumns = true;
            // Columns are generated from the table, so columns renamed with "_" in sqlToDT appear
            // as separate grid columns.
            gv.DataSource = dt;
        }
    }
}
