using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace pelviria.cube
{
    /// <summary>
    /// What the table screen (FormTableViewer) reads about a table: its columns (information_schema,
    /// MySQL/MariaDB), its _table_setting rows, duplicate checks and SQL files shipped in sql\.
    /// </summary>
    public partial class DMDB
    {
        static readonly string[] numericTypes = { "tinyint", "smallint", "mediumint", "int", "bigint", "decimal", "float", "double", "bit" };

        /// <summary>Text of a .sql file shipped with the program (sql\ beside the exe).</summary>
        public string getSQL(string fileName)
        {
            return File.ReadAllText(Path.Combine(Application.StartupPath, "sql", fileName));
        }

        /// <summary>Rows of information_schema.columns (data_type, character_maximum_length, ...) keyed by column name.</summary>
        public Dictionary<string, DataRow> getFieldInfo(string table)
        {
            Dictionary<string, DataRow> dic = new Dictionary<string, DataRow>(StringComparer.OrdinalIgnoreCase);
            DataTable dt = sqlToDT("select column_name, data_type, character_maximum_length, column_type, ordinal_position from information_schema.columns " +
                "where table_schema = @db and table_name = @table order by ordinal_position", new Dictionary<string, object> { { "@db", db }, { "@table", table } });
            foreach (DataRow dr in dt.Rows)
                dic[dr["column_name"].ToString()] = dr;
            return dic;
        }

        /// <summary>Column names in table order; upper-cased when upper.</summary>
        public List<string> getFieldList(string table, bool upper)
        {
            return getFieldInfo(table).Keys.Select(a => upper ? a.ToUpper() : a).ToList();
        }

        /// <summary>True when the column's values are written quoted (not a numeric type).</summary>
        public bool getFieldIsString(string table, string field)
        {
            DataRow dr;
            return !getFieldInfo(table).TryGetValue(field, out dr) || !numericTypes.Contains(dr["data_type"].ToString().ToLower());
        }

        /// <summary>_table_setting rows of the table keyed by upper-case field name.</summary>
        public Dictionary<string, DataRow> getTableSetting(string table)
        {
            Dictionary<string, DataRow> dic = new Dictionary<string, DataRow>();
            DataTable dt = sqlToDT("select * from _table_setting where 테이블 = @table and 필드 != ''", new Dictionary<string, object> { { "@table", table } });
            foreach (DataRow dr in dt.Rows)
            {
                string key = dr["필드"].ToString().ToUpper();
                if (!dic.ContainsKey(key))
                    dic.Add(key, dr);
            }
            return dic;
        }

        /// <summary>
        /// Applies _table_setting to a grid bound to dt: caption (명칭, also the DataColumn's Caption),
        /// visibility (표시 = 0 or 숨기기 = 1 hides), cell format (표시형식), column order (필드순서).
        /// Each column's ToolTipText is its field name.
        /// </summary>
        public void gridSettingLoad(DataTable dt, CubeDataGridView gv, string table)
        {
            try
            {
                Dictionary<string, DataRow> dic = getTableSetting(table);
                List<DataGridViewColumn> cols = gv.Columns.Cast<DataGridViewColumn>().ToList();
                foreach (DataGridViewColumn c in cols)
                {
                    string field = c.DataPropertyName != "" ? c.DataPropertyName : c.Name;
                    c.ToolTipText = field;
                    DataRow dr;
                    if (!dic.TryGetValue(field.ToUpper(), out dr))
                        continue;
                    string caption = dr["명칭"].ToString();
                    if (caption != "")
                    {
                        c.HeaderText = caption;
                        if (dt.Columns.Contains(field))
                            dt.Columns[field].Caption = caption;
                    }
                    c.Visible = dr["표시"].ToString() != "0" && dr["숨기기"].ToString() != "1";
                    c.DefaultCellStyle.Format = dr["표시형식"].ToString();
                }
                int i = 0;
                foreach (DataGridViewColumn c in cols.OrderBy(a => { DataRow dr; return dic.TryGetValue(a.ToolTipText.ToUpper(), out dr) ? cs.strToInt(dr["필드순서"].ToString()) : 0; }))
                    c.DisplayIndex = i++;
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
        }

        /// <summary>
        /// Duplicate check of a row (field -> value, '#' = raw value) against the table's _table_dupe_field fields:
        /// "true" when more than this row hold the same values, "" when fine, else a message naming the empty fields.
        /// </summary>
        public string checkDupe(string table, Dictionary<string, string> row)
        {
            DataTable dt = sqlToDT("select 필드 from _table_dupe_field where 테이블 = @table", new Dictionary<string, object> { { "@table", table } });
            List<string> empty = new List<string>();
            List<string> where = new List<string>();
            Dictionary<string, object> param = new Dictionary<string, object>();
            foreach (DataRow dr in dt.Rows)
            {
                string field = dr["필드"].ToString();
                string v;
                if (!row.TryGetValue(field, out v) || v == "" || v == "#")
                {
                    empty.Add(field);
                    continue;
                }
                param.Add("@p" + param.Count, v.StartsWith("#") ? v.Substring(1) : v);
                where.Add("`" + field + "` = @p" + (param.Count - 1));
            }
            if (empty.Count > 0)
                return "필수 입력 필드 : " + string.Join(", ", empty);
            if (where.Count == 0)
                return "";
            DataRow cnt = sqlToDR("select count(*) from `" + table + "` where " + string.Join(" and ", where), param);
            return cnt != null && cs.strToInt(cnt[0].ToString()) > 1 ? "true" : "";
        }

        /// <summary>Ten digits of a business registration number as 123-45-67890.</summary>
        public string makeCPTax(string tenDigits)
        {
            return tenDigits.Substring(0, 3) + "-" + tenDigits.Substring(3, 2) + "-" + tenDigits.Substring(5);
        }

        /// <summary>Keeps a named screen setting (e.g. a column width) in the settings file.</summary>
        public void DBParamSet(string name, string value, bool b)
        {
            cs.LocalParamSet(name, value, b);
        }
    }
}
