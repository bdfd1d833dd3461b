/*
 * Shows diary_list readings for a date range, optionally narrowed by patient ID, name or serial
 * number, in a virtual-mode grid, and exports the loaded rows to an xlsx file. reload fills
 * dtEmpDataList with the readings and dicEmpList with person rows, then sets the grid's RowCount.
 * The grid then pulls every cell through CellValueNeeded and getCell, while CellFormatting colours
 * it from the same row. Both grid handlers pick a column by its ToolTipText, so the designer's
 * tooltips are the keys that tie columns to data fields. Until the first reload, dtEmpDataList is
 * null and both handlers return nothing.
 */
using ClosedXML.Excel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace pelviria.cube.scada.Norrodex
{
    public partial class FormNorrodexDataList : Form
    {

        /// <summary>
        /// Person rows from 인원_목록, keyed by their 아이디 value. Each reload replaces the whole
        /// dictionary. getCell reads name and birth date from here.
        /// </summary>
        Dictionary<string, DataRow> dicEmpList = new Dictionary<string, DataRow>();
        /// <summary>
        /// Stays null until reload succeeds. It is read by the grid handlers and also by the Excel
        /// export, which writes every column it still holds.
        /// </summary>
        DataTable dtEmpDataList = null;
        /// <summary>
        /// The three type icons are loaded in the Load handler. They stay null if their files
        /// cannot be read.
        /// </summary>
        public Bitmap imgKetone = null;
        public Bitmap imgCS = null;
        public Bitmap imgKetoneCS = null;
        /// <summary>
        /// Placeholder images for image cells with no marker. The 32x16 one fills the Type column;
        /// the 16x16 one fills the two hidden flag columns.
        /// </summary>
        Bitmap imgBlankType = new Bitmap(32, 16), imgBlank = new Bitmap(16, 16);

        public FormNorrodexDataList()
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
                // The name carries a yyMMdd_HHmmss stamp of local time, so exports made in
                // different seconds get different files. The temp folder under the startup path
                // must already exist for SaveAs to succeed.
                string filename = Application.StartupPath + "\\temp\\DataList_" + DateTime.Now.ToString("yyMMdd_HHmmss") + ".xlsx";
                DataTableList2XlsXml(dtEmpDataList, filename, null);
            }catch(Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
        }
        /// <summary>
        /// Writes one sheet: a title in C2, the date range in C3, header labels in row 5 and the
        /// data from row 6 on. The first row of dt goes to row 6 and row k goes to row 6+k. Any
        /// exception is logged and the file is not saved.
        /// </summary>
        public void DataTableList2XlsXml(DataTable dt, string xlsfile, Dictionary<string, DataTable> dtlist)
        {
            // The finally block disposes the workbook whether the export succeeds or fails.
            XLWorkbook workbook = new XLWorkbook();
            var ws1 = workbook.Worksheets.Add("Data List");
            try
            {

                // Maximum equals the row count, so the progress values written in the loop stay
                // between 0 and Count-1.
                Invoke(new Action(() => {
                    pgbExcel.Visible = true;
                    pgbExcel.Maximum = dt.Rows.Count;
                }));
                // Silver fill marks header row 5 from A to O.
                string xr = "A5:O5";
                ws1.Range(xr).Style.Fill.BackgroundColor = XLColor.Silver;
                // The title, range text and fixed header labels are rewritten with the same values
                // on every row pass.
                for (int k=0;k< dt.Rows.Count;k++)
                {
                    // Refreshes the bar only every 100 rows, at k = 0, 100, 200 and so on.
                    if(k % 100 == 0)
                    {
                        Invoke(new Action(() => {
                            pgbExcel.Value = k;
                        }));
                    }
                    ws1.Cell(2, 3).Value = "Lista de informação";
                    ws1.Cell(3, 3).Value = "Período para " + dtpFrom.Value.ToString("yyyy-MM-dd")+" ~ "+ dtpTo.Value.ToString("yyyy-MM-dd");
                    int xRow = 5;
                    int xCol = 1;
                    // Row 5 keeps these fixed labels. The k == 0 pass below only replaces the
                    // cells whose DataTable column caption is "idx" or "아이디".
                    ws1.Cell(5, 1).Value = "NO";
                    ws1.Cell(5,2).Value = "ID";
                    ws1.Cell(5,3).Value = "SN";
                    ws1.Cell(5,4).Value = "NO";
                    ws1.Cell(5,5).Value = "Hora da informação";
                    ws1.Cell(5,6).Value = "Refeição";
                    ws1.Cell(5,7).Value = "Pré/Pós";
                    ws1.Cell(5,8).Value = "Valor";
                    ws1.Cell(5,9).Value = "Alvo_min";
                    ws1.Cell(5,10).Value = "Alvo_Máx";
                    ws1.Cell(5,11).Value = "flag";
                    ws1.Cell(5,12).Value = "Tipo";
                    ws1.Cell(5,13).Value = "Sair";
                    ws1.Cell(5,14).Value = "Unidade";

                    for (int i = 0; i< dt.Columns.Count; i++)
                    {
                        string colName = dt.Columns[i].ColumnName.ToUpper();
                        // This runs on the first row only, so each header cell gets exactly one
                        // note holding its DataTable column name.
                        if (k == 0)
                        {
                            if (dt.Columns[i].Caption == "idx") ws1.Cell(xRow, xCol).Value = "Não";
                            else if (dt.Columns[i].Caption == "아이디") ws1.Cell(xRow, xCol).Value = "ID";
                            ws1.Cell(xRow, xCol).Comment.AddText(dt.Columns[i].ColumnName);
                        }
                        // A DBNull cell turns into an empty string here.
                        string vv = dt.Rows[k][i].ToString();
                        vv = vv.Replace("Dinner", "Dinner").Replace("Lunch", "Lunch").Replace("Breakfast", "Breakfast").Replace("Night", "Night").Replace("Pre", "Pre").Replace("Post", "Post").Replace("Ketone", "Ketone"); ;
                        // For Ketone rows, the Value is divided by 104.1, rounded to two places
                        // and then printed with one decimal. For example, 300 becomes 2.8818, then
                        // 2.88, then "2.9". The Kind column must exist; otherwise the lookup
                        // throws and the whole export is abandoned.
                        if(colName.ToUpper() == "VALUE")
                        {
                            String kind = dt.Rows[k]["Kind"].ToString();
                            if (kind == "Ketone")
                            {
                                double dbl = cs.strToDouble(vv);
                                dbl /= 104.1;
                                dbl = Math.Round(dbl, 2);
                                vv = dbl.ToString("0.0");
                            }
                        }
                        else if (colName.ToUpper() == "UNIT")
                        {
                            String kind = dt.Rows[k]["Kind"].ToString();
                            // Only Ketone rows get "mmol/L"; every other row keeps its stored unit
                            // text.
                            if(kind == "Ketone") vv = "mmol/L";
                        }
                        // The row offset is xRow + k + 1, so the data never overwrites the header
                        // row.
                        ws1.Cell(xRow + k + 1, xCol).Value = vv;
                        
                        xCol++;
                    }
                    ws1.Columns("A", "O").AdjustToContents();
                }
                Invoke(new Action(() => {
                    pgbExcel.Value = 0;
                    pgbExcel.Visible = false;
                }));


                // The file is written before it is opened. If opening fails, that error is logged
                // separately and the saved file is kept.
                workbook.SaveAs(xlsfile);
                try
                {
                    System.Diagnostics.Process.Start(xlsfile);
                }catch(Exception ex)
                {
                    cs.logError(ex, "[ERROR   ]");
                }
            }catch(Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
            finally
            { workbook.Dispose(); }
        }

        /// <summary>
        /// Loads the icons from the startup folder and centres every grid column. If one icon file
        /// is missing, the remaining loads and the centring are skipped. The default date range
        /// below is still set because it sits outside the try.
        /// </summary>
        private void FormNorrodexDataList_Load(object sender, EventArgs e)
        {
            try
            {
                imgKetone = (Bitmap)Bitmap.FromFile(System.IO.Path.Combine(Application.StartupPath, "ketone16.png"));
                imgCS = (Bitmap)Bitmap.FromFile(System.IO.Path.Combine(Application.StartupPath, "cs16.png"));
                imgKetoneCS = (Bitmap)Bitmap.FromFile(System.IO.Path.Combine(Application.StartupPath, "ketonecs16.png"));

                for(int k=0;k< gvEmpDataList.Columns.Count; k++)
                {
                    gvEmpDataList.Columns[k].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    gvEmpDataList.Columns[k].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

            }catch(Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
            // The default range runs from one month before now to today at 23:59:59, since 86399
            // seconds is one day minus one second. The query uses only the date part of each
            // bound.
            this.dtpFrom.Value = DateTime.Now.AddMonths(-1);
            this.dtpTo.Value = DateTime.Today.AddSeconds(86399);
        }

        /// <summary>
        /// Builds the query in steps. Both date bounds are inclusive and compared against
        /// date(datatime). Each filter clause is added only when its text box is non-empty, and
        /// each fragment ends with a space so the joined string stays valid. The grid is refreshed
        /// only if every step succeeds; any failure is logged.
        /// </summary>
        public void reload()
        {
            try
            {
                DMDB db = new DMDB("");
                // This reloads the person lookup on every search, so name and birth-date cells
                // reflect the current table.
                dicEmpList = db.sqlToDic("select * from 인원_목록","아이디");
                string sql = "select * from diary_list ";
                sql += " where date(datatime) >= '" + dtpFrom.Value.ToString("yyyy-MM-dd") + "' ";
                sql += " and   date(datatime) <= '" + dtpTo.Value.ToString("yyyy-MM-dd") + "' ";
                // The filter boxes' text goes in as parameters. All three filters are substring
                // matches.
                Dictionary<string, object> param = new Dictionary<string, object> { { "@id", "%" + edtID.Text + "%" }, { "@name", "%" + edtName.Text + "%" }, { "@sn", "%" + edtSN.Text + "%" } };
                if(edtID.Text.Length > 0) sql += "and 아이디 like @id ";
                // The name filter works through a subquery: it keeps readings whose 아이디 belongs to
                // a person whose 성명 matches.
                if (edtName.Text.Length > 0) sql += "and 아이디 in (select 아이디 from 인원_목록 where 성명 like @name) ";
                if (edtSN.Text.Length > 0) sql += "and SN like @sn ";

                dtEmpDataList = db.sqlToDT(sql, param, false);
                // Removing these columns keeps them out of the Excel export, which writes every
                // column left in the table.
                if(dtEmpDataList.Columns.IndexOf("삭제예약") >= 0)
                {
                    dtEmpDataList.Columns.Remove("삭제예약");
                }
                if (dtEmpDataList.Columns.IndexOf("ValueResult") >= 0)
                {
                    dtEmpDataList.Columns.Remove("ValueResult");
                }
                // In virtual mode the grid holds no data itself. It only asks CellValueNeeded for
                // rows below this count. Invalidate repaints cells already on screen even when the
                // count did not change.
                gvEmpDataList.RowCount = dtEmpDataList.Rows.Count;
                gvEmpDataList.Invalidate();
            }catch(Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
        }

        /// <summary>
        /// Paints the background by Pre/Post: light green for Pre, light red for Post, white for
        /// everything else. The Value cell is then recoloured against its row's targets. Finally,
        /// the first three columns (the hidden index column, ID and Name) are forced to Gainsboro,
        /// whatever was chosen before.
        /// </summary>
        private void gvEmpDataList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int r = e.RowIndex;
            int c = e.ColumnIndex;
            if (dtEmpDataList == null) return;
            try
            {
                if(r >= 0 && r < dtEmpDataList.Rows.Count)
                {
                    DataRow dr = dtEmpDataList.Rows[r];
                    string colName = gvEmpDataList.Columns[c].ToolTipText;
                    String mealState = dr["Pre/Post"].ToString();
                    if (mealState == "Pre")
                    {
                        e.CellStyle.BackColor = ColorTranslator.FromHtml("#dffde0");
                    }
                    else if (mealState == "Post")
                    {
                        e.CellStyle.BackColor = ColorTranslator.FromHtml("#fde7df");
                    }
                    else
                    {
                        e.CellStyle.BackColor = Color.White;
                    }
                    // The comparison uses the raw stored Value, not the scaled text getCell shows.
                    // The bounds themselves count as in range. For example, with min 70 and max
                    // 180, a value of 65 is shown blue on yellow, 190 red on yellow, and 70 black.
                    if(colName == "Value")
                    {
                        double value = cs.strToDouble(dr["Value"].ToString());
                        double target_min = cs.strToDouble(dr["target_min"].ToString());
                        double target_max = cs.strToDouble(dr["target_max"].ToString());
                        if (dr["Value"].ToString() == "")
                        {
                            e.CellStyle.ForeColor = Color.Black;
                        }else if (value < target_min)
                        {
                            e.CellStyle.BackColor = Color.Blue;
                            e.CellStyle.ForeColor = Color.Yellow;
                        }else if(value > target_max)
                        {
                            e.CellStyle.BackColor = Color.Red;
                            e.CellStyle.ForeColor = Color.Yellow;
                        }else
                        {
                            e.CellStyle.ForeColor = Color.Black;
                        }
                    }else
                    {
                        e.CellStyle.ForeColor = Color.Black;
                    }
                    
                    
                    if (c <= 2)
                    {
                        e.CellStyle.BackColor = Color.Gainsboro;
                    }
                }
            }catch(Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
        }

        /// <summary>
        /// getCell returns text. The marker strings from the Type column become icons, and the
        /// checks run in order: markers first, then the image columns. An unmarked Type cell gets
        /// the wide blank image and the hidden flag columns get the small one, so image cells
        /// always receive a bitmap.
        /// </summary>
        private void gvEmpDataList_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            int r = e.RowIndex;
            int c = e.ColumnIndex;
            string vv = getCell(r, c);
            if (vv == "'K")
            {
                e.Value = imgKetone;
            }
            else if (vv == "'CS")
            {
                e.Value = imgCS;
            }
            else if (vv == "'K'CS")
            {
                e.Value = imgKetoneCS;
            }else if (e.ColumnIndex == colType.Index)
            {
                e.Value = imgBlankType;
            }else if(e.ColumnIndex == colKetone.Index || e.ColumnIndex == colFlag2.Index)
            {
                e.Value = imgBlank;
            }else
            {
                vv = vv.Replace("Dinner", "Dinner").Replace("Lunch", "Lunch").Replace("Breakfast", "Breakfast").Replace("Night", "Night").Replace("Pre", "Pre").Replace("Post", "Post").Replace("Ketone", "Ketone"); ;
                e.Value = vv;
            }
        }

        /// <summary>
        /// Resolves the column by its ToolTipText, or by its HeaderText when the tooltip is empty;
        /// this is how the ID and S/N columns are found. The hidden Kind and Ext columns match no
        /// branch and return "". Name and Date of Birth stay empty when the ID has no entry in
        /// dicEmpList. Errors are logged and the value built so far is returned.
        /// </summary>
        public string getCell(int r, int c)
        {
            string vv = "";
            if (dtEmpDataList == null) return vv;
            if (r >= 0 && r < dtEmpDataList.Rows.Count)
            {
                try
                {
                    DataRow dr = dtEmpDataList.Rows[r];
                    string colName = gvEmpDataList.Columns[c].ToolTipText;
                    if (colName == "")
                    {
                        colName = gvEmpDataList.Columns[c].HeaderText;
                    }
                    else
                    {
                    }
                    String ID = dr["아이디"].ToString();
                    DataRow drEmp = null;
                    if (dicEmpList.TryGetValue(ID, out drEmp))
                    {

                    }
                    // The reading time is parsed once here and shared by the Date, Weekday and
                    // Time branches.
                    DateTime dt = cs.strTodt(dr["datatime"].ToString());
                    // Column 0 shows a 1-based row number: grid row 0 shows "1".
                    if (c == 0)
                    {
                        vv = (r + 1).ToString();
                    }
                    else if (colName == "ID")
                    {
                        vv = ID;
                    }
                    else if (colName == "Name")
                    {
                        if (drEmp != null) vv = drEmp["성명"].ToString();
                    }
                    else if (colName == "Date of Birth")
                    {
                        if (drEmp != null)
                        {
                            vv = cs.strTodt(drEmp["생년월일"].ToString()).ToString("yy-MM-dd");
                        }
                    }
                    else if (colName == "S/N")
                    {
                        vv = dr["SN"].ToString();
                    }
                    else if (colName == "Date")
                    {
                        vv = dt.ToString("yy-MM-dd");
                    }
                    else if (colName == "Entry")
                    {
                        vv = dr["No"].ToString();
                    }
                    else if (colName == "Weekday")
                    {
                        // The English day name is passed on to cs.dayTrans.
                        vv = dt.DayOfWeek.ToString();
                        vv = cs.dayTrans(vv);
                    }
                    else if (colName == "Time")
                    {
                        vv = dt.ToString("HH:mm");
                    }
                    else if (colName == "Meal")
                    {
                        vv = dr["Meal"].ToString();
                        vv = vv.Replace("Dinner", "Dinner").Replace("Lunch", "Lunch").Replace("Breakfast", "Breakfast").Replace("Night", "Night").Replace("Pre", "Pre").Replace("Post", "Post").Replace("Ketone", "Ketone");
                    }
                    else if (colName == "Pre/Post")
                    {
                        // Ketone rows leave Pre/Post blank. Non-ketone rows show their stored
                        // value.
                        string kMeal = dr["Meal"].ToString();
                        string kkind = dr["kind"].ToString();
                        if (kkind == "Ketone")
                        {
                            vv = "";
                        }
                        else
                            vv = dr["Pre/Post"].ToString();
                        vv = vv.Replace("Dinner", "Dinner").Replace("Lunch", "Lunch").Replace("Breakfast", "Breakfast").Replace("Night", "Night").Replace("Pre", "Pre").Replace("Post", "Post").Replace("Ketone", "Ketone"); ;
                    }
                    else if (colName == "Value")
                    {
                        vv = doScaleValueString(dr);
                    }
                    else if (colName == "Type")
                    {
                        // Builds the marker string. "'K" is used for Ketone rows, and "'CS" is
                        // appended when Ext is "Control Solution", so both together give "'K'CS".
                        // CellValueNeeded turns each marker into its icon.
                        string sG = dr["Kind"].ToString() == "Ketone" ? "'K" : "";
                        sG += (dr["Ext"].ToString() == "Control Solution") ? "'CS" : "";
                        vv = sG;
                    }
                    else if (colName == "Low-Target")
                    {
                        // Ketone rows show no targets. Other rows show the stored minimum and
                        // maximum.
                        if (dr["Kind"].ToString() == "Ketone") vv = ""; else vv = dr["target_min"].ToString();
                    }
                    else if (colName == "High-Target")
                    {
                        if (dr["Kind"].ToString() == "Ketone") vv = ""; else vv = dr["target_max"].ToString();
                    }
                    else if (colName == "Unit")
                    {
                        vv = dr["unit"].ToString();
                    }
                }
                catch (Exception ex)
                {
                    cs.logError(ex, "[ERROR   ]");
                }
            }
            return vv;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns "0" for a null row. Ketone values are divided by 104.1 and shown with one
        /// decimal, so 520.5 gives "5.0". All other values are shown as whole numbers, so 123.6
        /// gives "124".
        /// </summary>
        public string doScaleValueString(DataRow drEmpData, string vv = "")
        {
            if (drEmpData == null) return "0";
            string val = drEmpData["Value"].ToString();
            if (vv != "") val = vv;
            double divi = 1;
            double rVal = cs.strToDouble(drEmpData["Value"].ToString());
            if (drEmpData["Kind"].ToString() == "Ketone")
            {
                divi = 104.1;
                val = (rVal / divi).ToString("0.0");
            }else
            {
                divi = 1;
                val = rVal.ToString("0");
            }
            return val;
        }
        #region 미사용
        private void gvEmpDataList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion

    }
}
