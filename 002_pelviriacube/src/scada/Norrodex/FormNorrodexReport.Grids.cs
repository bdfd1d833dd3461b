/*
 * Computes glucose-diary statistics for one subject over a date range and supplies the text and
 * colours of two grids through cell events. reloadStatistics queries diary_list for the subject in
 * drEmp between dtpFrom and dtpTo. It sorts each reading into per-key and per-date-and-key lists,
 * split into within, below and above target, fills the summary text boxes, and sizes gvStatistics
 * to one row per date plus six summary rows. The gvStatistics value and formatting handlers only
 * read those shared dictionaries, so reloadStatistics must run before they show anything useful.
 * gvEmpDataList takes its cells from dtEmpDataList row by row. The date-range combo resets the
 * pickers and reloads, and reloadGlucoseDefault loads the default target bounds into fields.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace pelviria.cube.scada.Norrodex
{
    public partial class FormNorrodexReport : Form
    {
        /// <summary>
        /// Rebuilds every aggregate behind gvStatistics and the summary text boxes from a fresh
        /// query. Any exception is logged and the method returns early, leaving whatever was set
        /// before the failure.
        /// </summary>
        public void reloadStatistics()
        {
            try
            {
                DMDB db = new DMDB("");

                string strSql = @"select * from diary_list ";
                // The lower bound compares the raw datatime with a date at midnight, while the
                // upper bound wraps datatime in date(), so readings at any time on the dtpTo day
                // are included.
                strSql += " where  datatime >= '" + dtpFrom.Value.ToString("yyyy-MM-dd") + "' ";
                strSql += " and    date(datatime) <= '" + dtpTo.Value.ToString("yyyy-MM-dd") + "' ";
                // Ketone rows are filtered here in SQL and skipped again in the loop, so they
                // never reach any statistic.
                strSql += " and    kind <> 'Ketone' ";
                #region [ Subject ]
                // Single quotes in the subject's ID are doubled so the value stays inside the
                // quoted SQL literal.
                strSql += " and    아이디 = '" + drEmp["아이디"].ToString().Replace("'", "''") + "' ";

                #endregion [ Subject ]

                dtStatistics = db.sqlToDT(strSql, false);

                // Dropping the rows before the lists are cleared means that if anything below
                // throws, the grid is left empty instead of indexing into emptied lRows.
                gvStatistics.RowCount = 0;
                gvStatistics.Invalidate();

                // All aggregates are cleared so a reload never mixes readings from an earlier
                // range or subject.
                dicValue.Clear();
                dicDateValue.Clear();
                dicDateValueMin.Clear();
                dicDateValueMax.Clear();
                dicNormalCnt.Clear();

                lValueTotal.Clear();
                lValueNormalTotal.Clear();
                lValueBelowTotal.Clear();
                lValueAboveTotal.Clear();
                dicRows.Clear();
                lRows.Clear();

                foreach (DataRow dr in dtStatistics.Rows)
                {
                    // Readings with no Meal are ignored entirely and count toward neither the
                    // per-column nor the overall totals.
                    if (dr["Meal"].ToString() == "")
                    {
                        continue;
                    }

                    // The key joins Meal and Pre/Post, for example "Lunch" and "Pre" give
                    // "LunchPre". These keys must equal a gvStatistics column's ToolTipText or
                    // HeaderText for the column to show data.
                    string strKey = dr["Meal"].ToString() + dr["Pre/Post"].ToString();
                    if (dr["Kind"].ToString() == "Ketone")
                    {
                        continue;
                    }
                    // With no Pre/Post the key becomes Meal plus "Value", so a "Night" reading
                    // with empty Pre/Post is stored under "NightValue".
                    if (dr["Pre/Post"].ToString() == "")
                    {
                        strKey = dr["Meal"].ToString() + "Value";
                    }

                    DateTime dtdt = cs.strTodt(dr["datatime"].ToString());
                    // The per-day key prefixes the date, giving strings like "yyyy-MM-dd_LunchPre"
                    // in that pattern. The cell code rebuilds the same string from lRows and the
                    // column key.
                    string strKeyDate = dtdt.ToString("yyyy-MM-dd") + "_" + strKey;
                    string strDate = dtdt.ToString("yyyy-MM-dd");

                    // dicRows only collects distinct dates. Its keys become lRows, one grid row
                    // per date.
                    if (!dicRows.ContainsKey(strDate))
                    {
                        dicRows.Add(strDate, strDate);
                    }

                    // dicValue and dicNormalCnt are always created together, so the cell code can
                    // index dicNormalCnt whenever dicValue has the key.
                    if (!dicValue.ContainsKey(strKey))
                    {
                        dicValue.Add(strKey, new List<double>());
                        dicNormalCnt.Add(strKey, 0);
                    }
                    // The three per-day dictionaries are also created as a set, so after checking
                    // dicDateValue the cell code can index the Max and Min dictionaries without
                    // checking them.
                    if (!dicDateValueMax.ContainsKey(strKeyDate))
                    {
                        dicDateValue.Add(strKeyDate, new List<double>());
                        dicDateValueMax.Add(strKeyDate, new List<double>());
                        dicDateValueMin.Add(strKeyDate, new List<double>());
                    }

                    #region [ Value ]
                    double dValue = cs.strToDouble(dr["Value"].ToString());
                    double dMin = cs.strToDouble(dr["target_min"].ToString());
                    double dMax = cs.strToDouble(dr["target_max"].ToString());
                    // Bounds are inclusive. With target_min 70 and target_max 140, both 70 and 140
                    // count as within, 69 as below and 141 as above. dicDateValue holds only the
                    // within-target readings of that day and key.
                    if (dValue >= dMin && dValue <= dMax)
                    {
                        dicNormalCnt[strKey] = dicNormalCnt[strKey] + 1;

                        dicDateValue[strKeyDate].Add(dValue);

                        lValueNormalTotal.Add(dValue);
                    }
                    else
                    {
                        if (dValue < dMin)
                        {
                            dicDateValueMin[strKeyDate].Add(dValue);
                            lValueBelowTotal.Add(dValue);
                        }
                        else if (dValue > dMax)
                        {
                            dicDateValueMax[strKeyDate].Add(dValue);
                            lValueAboveTotal.Add(dValue);
                        }
                    }
                    // Every counted reading lands in dicValue and lValueTotal whatever its band,
                    // so per-key counts and overall totals include out-of-range values.
                    dicValue[strKey].Add(dValue);
                    lValueTotal.Add(dValue);
                    #endregion [ Value ]

                }

                edtSttTotal.Text = lValueTotal.Count.ToString();
                // The within-target share is the within count over the total count times 100. For
                // example, 18 of 24 readings gives "75.0". With zero readings the double division
                // yields NaN.
                edtSttWith.Text = ((double)lValueNormalTotal.Count / lValueTotal.Count * 100).ToString("0.0");//with target와 above, below의 개수가 다가 항상 보장되는 것은 아니므로!
                // Max, Min and Average throw on an empty list, so when no reading survives the
                // filters the catch logs it. The statistics grid then keeps zero rows.
                edtSttMax.Text = lValueTotal.Max().ToString("0.0");
                edtSttMin.Text = lValueTotal.Min().ToString("0.0");
                edtSttAvg.Text = lValueTotal.Average().ToString("0.0");
                edtSttStdev.Text = Extend.StandardDeviation(lValueTotal).ToString("0.0");


                // lRows is the row-indexed list of dates used by both gvStatistics handlers.
                lRows = dicRows.Keys.ToList();
                // Six extra rows hold the per-column summaries under the date rows. For example,
                // 10 dates give RowCount 16, with rows 0 to 9 for dates and 10 to 15 for
                // summaries.
                gvStatistics.RowCount = lRows.Count + 6;
                gvStatistics.Invalidate();
            }
            catch (Exception ex) { cs.logError(ex, "[ERROR   ]"); }
        }

        /// <summary>
        /// Only forwards to getStatisticsCell, so the same cell text can also be produced by
        /// callers outside the grid.
        /// </summary>
        private void gvStatistics_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            int r = e.RowIndex;
            int c = e.ColumnIndex;

            e.Value = getStatisticsCell(r, c);
        }
        /// <summary>
        /// Returns the text of one gvStatistics cell from the dictionaries built by
        /// reloadStatistics. Date rows show one value per day and key, and the last six rows show
        /// summary figures over the whole range. Out-of-range rows and a null dtStatistics give an
        /// empty string.
        /// </summary>
        public string getStatisticsCell(int r, int c)
        {
            string strVal = "";
            if (dtStatistics == null) return strVal;

            if (r >= 0 && r < gvStatistics.RowCount)
            {
                try
                {
                    // The column's key is its ToolTipText, falling back to HeaderText. It must be
                    // "Date" or one of the Meal/Pre/Post keys to produce values.
                    string strToolTipText = gvStatistics.Columns[c].ToolTipText;
                    if (strToolTipText == "")
                    {
                        strToolTipText = gvStatistics.Columns[c].HeaderText;
                    }
                    else
                    {
                    }

                    // cnt is the number of readings for this column's key across the whole range.
                    // A column whose key never occurred keeps 0, which the summary rows show as
                    // "-".
                    int cnt = 0;
                    if (dicValue.ContainsKey(strToolTipText))
                    {
                        cnt = dicValue[strToolTipText].Count();
                    }

                    if (r < gvStatistics.RowCount - 6)
                    {
                        string strDate = lRows[r];
                        string strKeyDate = lRows[r] + "_" + strToolTipText;

                        // Column 0 shows a 1-based row number.
                        if (c == 0)
                        {//no
                            strVal = (r + 1).ToString();
                        }
                        else if (strToolTipText == "Date")
                        {
                            strVal = strDate;
                        }
                        else
                        {
                            // A day with no reading for this key has no bucket and the cell stays
                            // empty.
                            if (dicDateValue.ContainsKey(strKeyDate))
                            {
                                int cnt2 = dicDateValue[strKeyDate].Count();

                                // One number stands for the day, chosen in priority order: above
                                // target first, then below, then within, taking the largest value
                                // of that band. For example, 150 (above), 60 (below) and 100
                                // (within) show "150". Only 55 and 65, both below, show "65".
                                if (dicDateValueMax[strKeyDate].Count() > 0)
                                {
                                    double val = dicDateValueMax[strKeyDate].Max();
                                    strVal = val.ToString("0");
                                }
                                else if (dicDateValueMin[strKeyDate].Count() > 0)
                                {
                                    double val = dicDateValueMin[strKeyDate].Max();
                                    strVal = val.ToString("0");
                                }
                                else if (dicDateValue[strKeyDate].Count() > 0)
                                {
                                    double val = dicDateValue[strKeyDate].Max();
                                    strVal = val.ToString("0");
                                }
                                else strVal = "";
                            }
                        }
                    }
                    else
                    {
                        // In summary rows the Date column carries the six row labels, in the same
                        // order as the branches that follow.
                        if (strToolTipText == "Date")
                        {
                            if (r == gvStatistics.RowCount - 6) strVal = "Número total";//Jumlah keseluruhan, 全数,  total No.
                            else if (r == gvStatistics.RowCount - 5) strVal = "Dentro do alvo";//Di dalam sasaran, 目標値内, ☆within target
                            else if (r == gvStatistics.RowCount - 4) strVal = "Máx";//Maks，最大値, max
                            else if (r == gvStatistics.RowCount - 3) strVal = "Min";//Min, 最小値, Min
                            else if (r == gvStatistics.RowCount - 2) strVal = "Média";//Rerata, 平均値, Mean
                            else if (r == gvStatistics.RowCount - 1) strVal = "Desvio padrão";//Simpangan baku, 標準偏差, Standard Deviation
                        }
                        else if (r == gvStatistics.RowCount - 6)
                        {
                            // The first summary row is the reading count for the key.
                            if (cnt == 0) strVal = "-";
                            else strVal = cnt.ToString();
                        }
                        else if (r == gvStatistics.RowCount - 5)
                        {
                            if (cnt == 0) strVal = "-";
                            else
                            {
                                // The within-target percentage for one key. For example,
                                // dicNormalCnt 3 with cnt 4 gives "75.0%".
                                double val = dicNormalCnt[strToolTipText];
                                val = cs.strToDouble(val.ToString()) / cnt * 100;
                                strVal = val.ToString("0.0") + "%";
                            }
                        }
                        else if (r == gvStatistics.RowCount - 4)
                        {
                            if (cnt == 0) strVal = "-";
                            else
                            {
                                // Max, Min, Average and standard deviation here run over all
                                // readings of the key, in every band, to one decimal.
                                double val = dicValue[strToolTipText].Max();
                                strVal = val.ToString("0.0");
                            }
                        }
                        else if (r == gvStatistics.RowCount - 3)
                        {
                            if (cnt == 0) strVal = "-";
                            else
                            {
                                double val = dicValue[strToolTipText].Min();
                                strVal = val.ToString("0.0");
                            }
                        }
                        else if (r == gvStatistics.RowCount - 2)
                        {
                            if (cnt == 0) strVal = "-";
                            else
                            {
                                double val = dicValue[strToolTipText].Average();
                                strVal = val.ToString("0.0");
                            }
                        }
                        else if (r == gvStatistics.RowCount - 1)
                        {
                            if (cnt == 0) strVal = "-";
                            else
                            {
                                double val = Extend.StandardDeviation(dicValue[strToolTipText]);
                                strVal = val.ToString("0.0");
                            }
                        }
                    }
                }
                catch (Exception ex) { cs.logError(ex, "[ERROR   ]"); }
            }
            return strVal;
        }
        /// <summary>
        /// Gives the same six summary rows as getStatisticsCell, but addressed as rows 0 to 5 with
        /// no date rows in front and without depending on gvStatistics.RowCount. It still takes
        /// column keys from gvStatistics.
        /// </summary>
        public string getStatisticsOnlyCell(int r, int c)
        {
            string strVal = "";
            if (dtStatistics == null) return strVal;

            // With mod fixed at 6, the test r == mod - 6 picks row 0, the count, and r == mod - 1
            // picks row 5, the standard deviation.
            int mod = 6;

            if (r >= 0 && r < mod)
            {
                try
                {
                    string strToolTipText = gvStatistics.Columns[c].ToolTipText;
                    if (strToolTipText == "")
                    {
                        strToolTipText = gvStatistics.Columns[c].HeaderText;
                    }
                    else
                    {
                    }

                    int cnt = 0;
                    if (dicValue.ContainsKey(strToolTipText))
                    {
                        cnt = dicValue[strToolTipText].Count();
                    }

                    if (strToolTipText == "Date")
                    {
                        if (r == mod - 6) strVal = "Número total";
                        else if (r == mod - 5) strVal = "Dentro do alvo";
                        else if (r == mod - 4) strVal = "Máx";
                        else if (r == mod - 3) strVal = "Min";
                        else if (r == mod - 2) strVal = "Média";
                        else if (r == mod - 1) strVal = "Desvio padrão";
                    }
                    else if (r == mod - 6)
                    {
                        if (cnt == 0) strVal = "-";
                        else strVal = cnt.ToString();
                    }
                    else if (r == mod - 5)
                    {
                        if (cnt == 0) strVal = "-";
                        else
                        {
                            double val = dicNormalCnt[strToolTipText];
                            val = cs.strToDouble(val.ToString()) / cnt * 100;
                            strVal = val.ToString("0.0") + "%";
                        }
                    }
                    else if (r == mod - 4)
                    {
                        if (cnt == 0) strVal = "-";
                        else
                        {
                            double val = dicValue[strToolTipText].Max();
                            strVal = val.ToString("0.0");
                        }
                    }
                    else if (r == mod - 3)
                    {
                        if (cnt == 0) strVal = "-";
                        else
                        {
                            double val = dicValue[strToolTipText].Min();
                            strVal = val.ToString("0.0");
                        }
                    }
                    else if (r == mod - 2)
                    {
                        if (cnt == 0) strVal = "-";
                        else
                        {
                            double val = dicValue[strToolTipText].Average();
                            strVal = val.ToString("0.0");
                        }
                    }
                    else if (r == mod - 1)
                    {
                        if (cnt == 0) strVal = "-";
                        else
                        {
                            double val = Extend.StandardDeviation(dicValue[strToolTipText]);
                            strVal = val.ToString("0.0");
                        }
                    }
                }
                catch (Exception ex) { cs.logError(ex, "[ERROR   ]"); }
            }
            return strVal;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Returns the text of one gvEmpDataList cell from the matching row of dtEmpDataList,
        /// choosing the field by the column's ToolTipText or HeaderText. Failures are logged and
        /// yield an empty string.
        /// </summary>
        public string getCell(int r, int c)
        {
            string strVal = "";
            if (r >= 0 && r < dtEmpDataList.Rows.Count)
            {
                try
                {
                    DataRow dr = dtEmpDataList.Rows[r];
                    string strToolTipText = gvEmpDataList.Columns[c].ToolTipText;
                    if (strToolTipText == "")
                    {
                        strToolTipText = gvEmpDataList.Columns[c].HeaderText;
                    }
                    else
                    {
                    }


                    // The timestamp is parsed up front even for columns that do not use it, so a
                    // parse failure blanks any cell of the row.
                    DateTime dtdt = cs.strTodt(dr["datatime"].ToString());
                    if (c == 0)
                    {
                        strVal = (r + 1).ToString();
                    }
                    else if (strToolTipText == "S/N")
                    {
                        strVal = dr["SN"].ToString();
                    }
                    else if (strToolTipText == "Date")
                    {
                        // The two-digit year here differs from the four-digit dates in the
                        // statistics grid.
                        strVal = dtdt.ToString("yy-MM-dd");
                    }
                    else if (strToolTipText == "Entry")
                    {
                        strVal = dr["No"].ToString();
                    }
                    else if (strToolTipText == "Weekday")
                    {
                        strVal = dtdt.DayOfWeek.ToString();
                        // cs.dayTrans receives the English DayOfWeek name, such as "Monday".
                        strVal = cs.dayTrans(strVal);
                    }
                    else if (strToolTipText == "Time")
                    {
                        strVal = dtdt.ToString("HH:mm");
                    }
                    else if (strToolTipText == "Meal")
                    {
                        strVal = dr["Meal"].ToString();
                        strVal = strVal.Replace("Dinner", "Dinner").Replace("Lunch", "Lunch").Replace("Breakfast", "Breakfast").Replace("Night", "Night").Replace("Pre", "Pre").Replace("Post", "Post").Replace("Ketone", "Ketone");
                    }
                    else if (strToolTipText == "Pre/Post")
                    {
                        string strMeal = dr["Meal"].ToString();
                        string strKind = dr["kind"].ToString();
                        // Ketone readings show an empty Pre/Post.
                        if (strKind == "Ketone") strVal = "";
                        else strVal = dr["Pre/Post"].ToString();

                        strVal = strVal.Replace("Dinner", "Dinner").Replace("Lunch", "Lunch").Replace("Breakfast", "Breakfast").Replace("Night", "Night").Replace("Pre", "Pre").Replace("Post", "Post").Replace("Ketone", "Ketone");
                    }
                    else if (strToolTipText == "Value")
                    {
                        strVal = dr["Value"].ToString();
                    }
                    else if (strToolTipText == "High/Low")
                    {
                        // Uses the same inclusive comparison as reloadStatistics. A value inside
                        // the bounds leaves the cell empty, and only below or above gets a label.
                        double dValue = cs.strToDouble(dr["Value"].ToString());
                        double dMin = cs.strToDouble(dr["target_min"].ToString());
                        double dMax = cs.strToDouble(dr["target_max"].ToString());
                        if (dValue < dMin)
                        {
                            strVal = "Baixa";
                        }
                        else if (dValue > dMax)
                        {
                            strVal = "Alta";
                        }
                    }
                    else if (strToolTipText == "Kind")
                    {
                        // Ketone rows are marked with a symbol and all other rows stay blank.
                        strVal = dr["Kind"].ToString() == "Ketone" ? "ⓚ" : "";
                    }
                    else if (strToolTipText == "Ext")
                    {
                        // Rows whose Ext is "Control Solution" are marked "CS".
                        strVal = dr["Ext"].ToString() == "Control Solution" ? "CS" : "";
                    }
                    else if (strToolTipText == "Low-Target")
                    {
                        // Target bounds are hidden on ketone rows, matching their blank Pre/Post.
                        if (dr["Kind"].ToString() == "Ketone") strVal = "";
                        else strVal = dr["target_min"].ToString();
                    }
                    else if (strToolTipText == "High-Target")
                    {
                        if (dr["Kind"].ToString() == "Ketone") strVal = "";
                        else strVal = dr["target_max"].ToString();
                    }
                }
                catch (Exception ex) { cs.logError(ex, "[ERROR   ]"); }
            }
            return strVal;
        }
        private void gvEmpDataList_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            int r = e.RowIndex;
            int c = e.ColumnIndex;

            // getCell reads dtEmpDataList.Rows without a null check, so the guard must come first.
            if (dtEmpDataList == null) return;
            e.Value = getCell(r, c);
        }

        /// <summary>
        /// Colours a whole row by its Pre/Post value, then overrides the Value cell by its band.
        /// Rows outside dtEmpDataList are left untouched.
        /// </summary>
        private void gvEmpDataList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int r = e.RowIndex;
            int c = e.ColumnIndex;

            if (dtEmpDataList == null) return;
            try
            {
                if (r >= 0 && r < dtEmpDataList.Rows.Count)
                {
                    DataRow dr = dtEmpDataList.Rows[r];
                    // Only ToolTipText is read here, with no HeaderText fallback, so the Value
                    // column is coloured only if its ToolTipText is "Value".
                    string strColName = gvEmpDataList.Columns[c].ToolTipText;

                    string strPrePost = dr["Pre/Post"].ToString();
                    if (strPrePost == "Pre")
                    {
                        e.CellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#dffde0");
                    }
                    else if (strPrePost == "Post")
                    {
                        e.CellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#fde7df");
                    }
                    else
                    {
                        e.CellStyle.BackColor = System.Drawing.Color.White;
                    }

                    if (strColName == "Value")
                    {
                        double dValue = cs.strToDouble(dr["Value"].ToString());
                        double dMin = cs.strToDouble(dr["target_min"].ToString());
                        double dMax = cs.strToDouble(dr["target_max"].ToString());


                        // An empty Value is checked before the comparisons, so it never gets the
                        // below or above colours and keeps the row background.
                        if (dr["Value"].ToString() == "")
                        {
                            e.CellStyle.ForeColor = Color.Black;
                        }
                        else if (dValue < dMin)
                        {
                            // Below target gets yellow on blue and above target yellow on red,
                            // replacing the Pre/Post background for this cell only.
                            e.CellStyle.BackColor = Color.Blue;
                            e.CellStyle.ForeColor = Color.Yellow;
                        }
                        else if (dValue > dMax)
                        {
                            e.CellStyle.BackColor = Color.Red;
                            e.CellStyle.ForeColor = Color.Yellow;
                        }
                        else
                        {
                            e.CellStyle.ForeColor = Color.Black;
                        }
                    }
                    else
                    {
                        e.CellStyle.ForeColor = Color.Black;
                    }
                }
            }
            catch (Exception ex) { cs.logError(ex, "[ERROR   ]"); }
        }

        /// <summary>
        /// Items 0 to 3 set the range to 14, 30, 60 or 100 days back from now. Any other index
        /// leaves iPrev at 0, so From and To both become the current time. The entry data reloads
        /// only once a subject is loaded.
        /// </summary>
        private void comboDateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iPrev = 0;
            if (comboDateRange.SelectedIndex == 0) iPrev = -14;
            else if (comboDateRange.SelectedIndex == 1) iPrev = -30;
            else if (comboDateRange.SelectedIndex == 2) iPrev = -60;
            else if (comboDateRange.SelectedIndex == 3) iPrev = -100;

            dtpTo.Value = DateTime.Now;
            dtpFrom.Value = DateTime.Now.AddDays(iPrev);
            if (drEmp != null) reloadEmp();
        }

        /// <summary>
        /// Colours gvStatistics cells with the same above, below and within priority that
        /// getStatisticsCell uses to pick the value.
        /// </summary>
        private void gvStatistics_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int r = e.RowIndex;
            int c = e.ColumnIndex;

            if (dtStatistics == null) return;
            string strVal = "";

            if (r >= 0 && r < gvStatistics.RowCount)
            {
                try
                {
                    // Columns from index 2 on hold reading keys. The first two columns get only
                    // the grey shades set further down.
                    if (c > 1)
                    {
                        string strToolTipText = gvStatistics.Columns[c].ToolTipText;
                        if (strToolTipText == "")
                        {
                            strToolTipText = gvStatistics.Columns[c].HeaderText;
                        }
                        else
                        {
                        }

                        int cnt = 0;
                        if (dicValue.ContainsKey(strToolTipText))
                        {
                            cnt = dicValue[strToolTipText].Count();
                        }

                        if (r < gvStatistics.RowCount - 6)
                        {
                            string strDate = lRows[r];
                            string strKeyDate = lRows[r] + "_" + strToolTipText;

                            if (c == 0)
                            {//no
                                strVal = (r + 1).ToString();
                            }
                            else if (strToolTipText == "Date")
                            {
                                strVal = strDate;
                            }
                            else
                            {
                                if (dicDateValue.ContainsKey(strKeyDate))
                                {
                                    int cnt2 = dicDateValue[strKeyDate].Count();

                                    // Above-target days take the back colour of txtRed, and
                                    // below-target days take that of txtBlue. A day with both
                                    // shows the red style, like the value cell shows the
                                    // above-target number.
                                    if (dicDateValueMax[strKeyDate].Count() > 0)
                                    {
                                        e.CellStyle.BackColor = txtRed.BackColor;
                                        e.CellStyle.ForeColor = Color.Yellow;
                                    }
                                    else if (dicDateValueMin[strKeyDate].Count() > 0)
                                    {
                                        e.CellStyle.BackColor = txtBlue.BackColor;
                                        e.CellStyle.ForeColor = Color.Yellow;
                                    }
                                    else if (dicDateValue[strKeyDate].Count() > 0)
                                    {
                                        e.CellStyle.BackColor = Color.White;
                                        e.CellStyle.ForeColor = Color.Black;
                                    }
                                    else
                                    {
                                        e.CellStyle.BackColor = Color.White;
                                        e.CellStyle.ForeColor = Color.Black;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Summary rows in reading columns all share a light grey background.
                            e.CellStyle.BackColor = Color.WhiteSmoke;
                            e.CellStyle.ForeColor = Color.Black;
                        }
                    }
                    else
                    {
                        // In the first two columns, date rows use WhiteSmoke and summary rows the
                        // darker Gainsboro.
                        if (r < gvStatistics.RowCount - 6)
                        {
                            e.CellStyle.BackColor = Color.WhiteSmoke;
                            e.CellStyle.ForeColor = Color.Black;
                        }
                        else
                        {
                            e.CellStyle.BackColor = Color.Gainsboro;
                            e.CellStyle.ForeColor = Color.Black;
                        }
                    }
                }
                catch (Exception ex) { cs.logError(ex, "[ERROR   ]"); }
            }
        }

        /// <summary>
        /// Loads the default target bounds into six min/max field pairs from the row sqlToDR
        /// returns. Fields are assigned in order, so a missing column or failed query stops partway
        /// and leaves the remaining fields at their previous values.
        /// </summary>
        public void reloadGlucoseDefault()
        {
            try
            {
                DMDB db = new DMDB("");

                string strSql = @"SELECT * FROM target_range_default";

                DataRow dr = db.sqlToDR(strSql);

                dGD_Premeal_min = cs.strToDouble(dr["Pre_meal_min"].ToString());
                dGD_Premeal_max = cs.strToDouble(dr["Pre_meal_max"].ToString());

                dGD_Postmeal_min = cs.strToDouble(dr["Post_meal_min"].ToString());
                dGD_Postmeal_max = cs.strToDouble(dr["Post_meal_max"].ToString());

                dGD_Night_min = cs.strToDouble(dr["Night_min"].ToString());
                dGD_Night_max = cs.strToDouble(dr["Night_max"].ToString());

                dGD_NightS_min = cs.strToDouble(dr["NightS_min"].ToString());
                dGD_NightS_max = cs.strToDouble(dr["NightS_max"].ToString());

                dGD_Normal_min = cs.strToDouble(dr["Normal_min"].ToString());
                dGD_Normal_max = cs.strToDouble(dr["Normal_max"].ToString());

                dGD_HH_min = cs.strToDouble(dr["HH_min"].ToString());
                dGD_HH_max = cs.strToDouble(dr["HH_max"].ToString());


            }
            catch (Exception ex) { cs.logError(ex, "[ERROR   ]"); }
        }

        /// <summary>
        /// Changing the meal selection rebuilds the trend view.
        /// </summary>
        private void comboTestMeal_SelectedIndexChanged(object sender, EventArgs e)
        {
            reloadTrend();
        }
        /// <summary>
        /// Changing the Pre/Post selection also rebuilds the trend view through the same
        /// reloadTrend call.
        /// </summary>
        private void comboTrendPrePost_SelectedIndexChanged(object sender, EventArgs e)
        {
            reloadTrend();
        }
    }
}
