/*
 * Shows daily reading statistics for a chosen date range in a virtual-mode grid and exports them
 * to an Excel workbook. The search button calls reload, which first rewrites the ValueResult flag
 * in diary_list and then groups readings by day into dtEmpDataList. The grid callbacks and the
 * export both read that table. The grid has one more row than the table because grid row 0 holds
 * sub-headers, so every data lookup subtracts one. The table's last row is shown and exported as
 * the sum row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace pelviria.cube.scada.Norrodex
{
    public partial class FormNorrodexStatistics : Form
    {
        /// <summary>
        /// Result of the last search; it stays null until reload assigns it, and getCell and
        /// CellFormatting return early while it is null.
        /// </summary>
        DataTable dtEmpDataList = null;

        public FormNorrodexStatistics()
        {
            InitializeComponent();
        }

        private void btnEmpReload_Click(object sender, EventArgs e)
        {
            reload();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The file goes into the temp folder under the startup path and is named with the
                // current time down to the second.
                String xlsfile = Application.StartupPath + "\\temp\\Statistics_" + DateTime.Now.ToString("yyMMdd_HHmmss") + ".xlsx";
                DataTableList2XlsXml(dtEmpDataList, xlsfile, null);
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
        }

        /// <summary>
        /// Writes dt to one sheet: a title in C2, the period in C3, a two-row header in rows 4–5,
        /// then one sheet row per table row. It saves to xlsfile and tries to open it with
        /// Process.Start. Any failure is logged, and the workbook is disposed afterwards.
        /// </summary>
        public void DataTableList2XlsXml(DataTable dt, string xlsfile, Dictionary<string, DataTable> dtlist)
        {
            ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook();

            var ws = wb.Worksheets.Add("Statistics");



            try
            {

                // Invoke runs the progress bar changes on the UI thread; if no search has run, dt
                // is null, the access here throws, and the outer catch logs it.
                this.Invoke((MethodInvoker)delegate
                {
                    pgbExcel.Visible = true;
                    pgbExcel.Maximum = dt.Rows.Count;
                });


                var eRange = "A4:F5";
                ws.Range(eRange).Style.Fill.BackgroundColor = ClosedXML.Excel.XLColor.Silver;
                ws.Cell(2, 3).Value = "Estatísticas";
                ws.Cell(3, 3).Value = $"Período para {dtpFrom.Value.ToString("yyyy-MM-dd")} ~ {dtpTo.Value.ToString("yyyy-MM-dd")}";


                ws.Cell(4, 1).Value = "Data";
                ws.Cell(4, 2).Value = "Número do paciente";
                ws.Cell(4, 3).Value = "Número do teste";

                ws.Cell(5, 3).Value = "Total";
                ws.Cell(5, 4).Value = "Dentro";
                ws.Cell(5, 5).Value = "Alta or Baixa";
                ws.Cell(5, 6).Value = "Cetona";


                // Merging C4:F4 puts the test-number heading over the four count labels in row 5.
                eRange = "C4:F4";
                ws.Range(eRange).Merge();
                eRange = "A4:F5";
                ws.Range(eRange).Style.Alignment.SetHorizontal(ClosedXML.Excel.XLAlignmentHorizontalValues.Center);
                ws.Range(eRange).Style.Font.Bold = true;


                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    // Progress is pushed only on every hundredth row (rows 0, 100, 200 and so on)
                    // to limit calls to the UI.
                    if (r % 100 == 0)
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            pgbExcel.Value = r;
                        });
                    }
                    // Table row r goes to sheet row 5 + r + 1, so row 0 lands on row 6, just below
                    // the two header rows.
                    int startCell = 5;

                    int c = 1;

                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        var val = dt.Rows[r][j].ToString();
                        // The last table row is the sum row, so its first cell is written as Sum
                        // instead of its date.
                        if (j == 0 && r == dt.Rows.Count - 1)
                        {
                            val = "Sum";
                        }
                        ws.Cell(startCell + r + 1, c).Value = val;

                        c++;
                    }

                    // Refits columns A to E to the text written so far.
                    ws.Columns("A", "E").AdjustToContents();

                }




                this.Invoke((MethodInvoker)delegate
                {
                    pgbExcel.Value = 0;
                    pgbExcel.Visible = false;
                });


                wb.SaveAs(xlsfile);




                try
                {
                    Process.Start(xlsfile);
                }
                catch (Exception ex)
                {
                    cs.logError(ex, "[ERROR   ]");
                }

            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
            wb.Dispose();

        }

        /// <summary>
        /// Sets the range to run from the first day of the current month to now and centres every
        /// column. It fills the year box with the current year and the month list with 1–12,
        /// preselecting the current month.
        /// </summary>
        private void FormNorrodexStatistics_Load(object sender, EventArgs e)
        {
            try
            {
                dtpFrom.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                dtpTo.Value = DateTime.Now;

                for (int i = 0; i < this.gvEmpDataList.Columns.Count; i++)
                {
                    gvEmpDataList.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    gvEmpDataList.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
            edtYear.Text = DateTime.Now.Year.ToString();
            comboMonth.Items.Clear();
            for (int i = 1; i <= 12; i++)
            {
                comboMonth.Items.Add(i.ToString());
            }
            comboMonth.Text = DateTime.Now.Month.ToString();
        }

        /// <summary>
        /// Refreshes the ValueResult flags, reloads the per-day statistics for the dtpFrom..dtpTo
        /// range and resizes the virtual grid; any error is logged.
        /// </summary>
        public void reload()
        {
            try
            {
                DMDB cdb = new DMDB("");

                String cdate = edtYear.Text + "-" + comboMonth.Text + "-01";
                String fromDate = dtpFrom.Value.ToString("yyyy-MM-dd");
                String toDate = dtpTo.Value.ToString("yyyy-MM-dd");

                // These flag updates run before the SELECT below, whose Normal count reads
                // ValueResult = 1: readings outside their targets are cleared, those inside set.
                string sql = $"UPDATE diary_list SET ValueResult = 0 WHERE NOT ((VALUE >= target_min) AND (VALUE <= target_max)) AND date(datatime) >= '{fromDate}' AND date(datatime) <= '{toDate}';";
                sql += $"UPDATE diary_list SET ValueResult = 1 WHERE(VALUE >= target_min) AND(VALUE <= target_max); ";

                cdb.sqlExec(sql);

                //get day, number of patient,  total count/normal count/not normal count/, ketone case count

                sql = "SELECT date(datatime) AS DataTime, ";
                // Each column is a correlated subquery over rows from the same calendar day as the
                // grouped row. It counts distinct 아이디 values, all readings, non-Ketone readings
                // flagged 1, non-Ketone readings minus the flagged ones, and Ketone readings. For
                // example, 10 readings with 2 Ketone and 6 flagged give Total 10, Normal 6, Not
                // Normal 2 and Ketone 2.
                sql += "  (SELECT count(DISTINCT 아이디) FROM diary_list a2 WHERE date(a2.datatime) = date(a1.datatime)) AS `Number of Patient` ";
                sql += ", (SELECT count(*) FROM diary_list a2 WHERE date(a2.datatime) = date(a1.datatime) ) AS Total ";
                sql += ", (SELECT count(*) FROM diary_list a2 WHERE date(a2.datatime) = date(a1.datatime) AND a2.ValueResult = 1 and kind <> 'Ketone') AS `Normal` ";
                sql += ", (SELECT count(*) FROM diary_list a2 WHERE date(a2.datatime) = date(a1.datatime) and kind <> 'Ketone') ";
                sql += "- (SELECT count(*) FROM diary_list a2 WHERE date(a2.datatime) = date(a1.datatime) AND a2.ValueResult = 1 and kind <> 'Ketone') AS `Not Normal` ";
                sql += ", (SELECT count(*) FROM diary_list a2 WHERE date(a2.datatime) = date(a1.datatime) and kind = 'Ketone') AS `Ketone` ";
                sql += "FROM diary_list a1 ";

                sql += $"WHERE date(datatime) >= '{fromDate}' AND date(datatime) <= '{toDate}' ";

                sql += $" group by date(datatime) ";

                // The rest of the form treats the last row of this table as the sum row.
                dtEmpDataList = cdb.sqlToDT(sql, true);

                // With no rows this index is -1, the next line throws, and the catch logs it.
                int sumRowIndex = dtEmpDataList.Rows.Count - 1;

                // The sum row's date cell is replaced by the month of dtpFrom, formatted as
                // yyyy-MM.
                dtEmpDataList.Rows[sumRowIndex]["DataTime"] = dtpFrom.Value.ToString("yyyy-MM");

                // The extra grid row is the sub-header row at index 0; Invalidate makes the grid
                // request its cell values again.
                gvEmpDataList.RowCount = dtEmpDataList.Rows.Count + 1;
                gvEmpDataList.Invalidate();

            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
        }

        /// <summary>
        /// Shades the sum row grey. Grid row N maps to table row N−1, so with 5 table rows grid row
        /// 5 is shaded; row 0 keeps the default style.
        /// </summary>
        private void gvEmpDataList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int nRow = e.RowIndex, nCol = e.ColumnIndex;
            if (dtEmpDataList == null) return;
            try
            {
                if (nRow == 0)
                {


                }
                else
                {
                    nRow--;
                    if (nRow >= 0 && nRow < dtEmpDataList.Rows.Count)
                    {
                        DataRow cRow = dtEmpDataList.Rows[nRow];
                        String colName = gvEmpDataList.Columns[nCol].HeaderText;

                        if (nRow == dtEmpDataList.Rows.Count-1)
                        {
                            e.CellStyle.BackColor = Color.Gainsboro;
                        }


                    }
                }


            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
        }

        /// <summary>
        /// Grid row 0 shows the four count sub-headers in columns 3 to 6 and blanks elsewhere;
        /// other rows are shifted down by one and passed to getCell.
        /// </summary>
        private void gvEmpDataList_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            int nRow = e.RowIndex, nCol = e.ColumnIndex;
            String header = "";
            if (nRow == 0)
            {

                if (nCol == 3) header = "Total";
                else if (nCol == 4) header = "Dentro";
                else if (nCol == 5) header = "Alta or Baixa";
                else if (nCol == 6) header = "Cetona";

                e.Value = header;
            }
            else
            {
                nRow--;
                e.Value = getCell(nRow, nCol);
            }
        }

        /// <summary>
        /// Returns empty text when there is no table or r is out of range. Column 0 is a 1-based
        /// counter left blank on the sum row. The Date column shows the day, or Sum on the last
        /// row. Columns 2 to 6 read the query's named fields.
        /// </summary>
        public String getCell(int r, int c)
        {
            String val = "";
            if (dtEmpDataList == null) return val;
            if (r >= 0 && r < dtEmpDataList.Rows.Count)
            {
                try
                {
                    DataRow cRow = dtEmpDataList.Rows[r];

                    // A column's name comes from its tooltip when it has one, otherwise from its
                    // header text; only the Date check uses this name.
                    String colName = gvEmpDataList.Columns[c].ToolTipText;
                    if (colName == "")
                    {
                        colName = gvEmpDataList.Columns[c].HeaderText;
                    }
                    // The query names this field DataTime; a DataRow lookup by name falls back to
                    // a case-insensitive match, so datatime finds it.
                    DateTime cDatetime = cs.strTodt(cRow["datatime"].ToString());

                    if (c == 0)
                    {
                        val = (r + 1).ToString();

                        if (r == dtEmpDataList.Rows.Count - 1)
                        {
                            val = "";
                        }
                    }
                    else if (colName == "Date")
                    {
                        if (r == dtEmpDataList.Rows.Count - 1) val = "Sum";
                        else val = cDatetime.ToString("yyyy-MM-dd");
                    }
                    else if (c == 2)
                    {
                        val = cRow["Number of Patient"].ToString();
                    }
                    else if (c == 3)
                    {
                        val = cRow["Total"].ToString();
                    }
                    else if (c == 4)
                    {
                        val = cRow["Normal"].ToString();
                    }
                    else if (c == 5)
                    {
                        val = cRow["Not Normal"].ToString();
                    }
                    else if (c == 6)
                    {
                        val = cRow["Ketone"].ToString();
                    }

                }
                catch (Exception ex)
                {
                    cs.logError(ex, "[ERROR   ]");
                }

            }

            return val;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvEmpDataList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
