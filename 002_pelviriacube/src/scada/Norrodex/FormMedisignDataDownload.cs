/*
 * Reads a list of glucose and ketone readings through mediClass.readdata, or from sample.txt when
 * the local "isdev" parameter is "1". It shows them in a virtual-mode grid, plots pre-meal and
 * post-meal glucose against the patient's target band, and writes the checked rows to the
 * diary_list table. Download runs on worker thread t1. doDownload fills mediClass.ReceivedList,
 * then doSaveTemp copies each parseable row into diary_list_temp, marks those rows checked in
 * dicCheck and loads the non-ketone rows into dtEmpDataList. reloadPiePrePostMeal then plots those
 * rows and computes the band rectangles that the chart Paint handlers shade. The grid stores no
 * values: CellValueNeeded and CellFormatting rebuild each cell from the row's string array and its
 * two-character flags every time they are called. Saving runs on its own thread, skips readings
 * already in diary_list and inserts only checked rows; work on worker threads touches controls
 * through Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using System.Windows.Forms.DataVisualization.Charting;
using ClosedXML.Excel;
using System.IO;
using System.Linq;
using Vip.Notification;

namespace pelviria.cube.scada.Norrodex
{
    /// <summary>
    /// Window for one patient, built from a DataRow whose 아이디, 성명, 나이 and 성별 columns fill the
    /// read-only header fields. The form keeps no copy of the grid data; mediClass.ReceivedList is
    /// the single source the grid, save and temp copy all index into.
    /// </summary>
    public class FormMedisignDataDownload : Form
    {
        /// <summary>
        /// Pixel rectangles of the target band on each chart, computed in reloadPiePrePostMeal and
        /// painted by the matching Paint handler; they stay empty until the first download sets
        /// isDrawChart.
        /// </summary>
        RectangleF rMinMaxPiePreMeal;
        RectangleF rMinMaxPiePostMeal;





        private CubePanel cubePanel1;
        private CubePanel cubePanel2;
        private Label label1;
        private TextBox edtEmpID;
        private Label label15;
        private CubePanel cubePanel16;
        private CustomControls.RJControls.RJButton btnClose;
        private CubePanel cubePanel3;
        private CubePanel cubePanel4;
        private CustomControls.RJControls.RJButton btnDownloadNow;
        private Label label5;
        private CubePanel cubePanel6;
        private CubeDataGridView gvDataList;
        private CustomControls.RJControls.RJButton btnSave;
        public TextBox edtEmpName;
        private Label label9;
        private Label label2;
        public ComboBox comboGender;
        public TextBox edtAge;
        public CubeDateTimePicker dtpBirth;
        private CustomControls.RJControls.RJButton btnClear;
        private CubePanel cubePanel5;
        private TableLayoutPanel tpChart;
        private CubePanel cubePanel7;
        public TextBox edtSN;
        private Label label3;
        private CubePanel pDownloading;
        private Label label4;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtPiePreMeal;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtPiePostMeal;
        private CheckBox checkRemoveDupe;
        /// <summary>
        /// Field of type mediClass that starts as mediClass.mm; ReceivedList, ReceivedSN, readdata
        /// and getMealPrePostByTimeString are all reached through it.
        /// </summary>
        private mediClass mediClass = mediClass.mm;

        /// <summary>
        /// Flag icons loaded from the startup folder in Load; if a file fails to load, the field
        /// stays null and the Flags column shows nothing for that flag.
        /// </summary>
        public Bitmap imgKetone = null;
        public Bitmap imgCS = null;
        public Bitmap imgKetoneCS = null;

        /// <summary>
        /// Set of checked grid rows, keyed and valued by the row index as a string (row 3 is "3").
        /// CellValueNeeded reads it for the Save? column, CellClick and chkAll change it, and
        /// doSave inserts only rows whose index is present.
        /// </summary>
        Dictionary<string, string> dicCheck = new Dictionary<string, string>();


        public DataRow drEmp = null;
        public bool isNeedReload = false;
        /// <summary>
        /// Download worker. btnDownloadNow_Click refuses to start another while this is non-null,
        /// and doDownload resets it to null as its last step.
        /// </summary>
        Thread t1 = null;

        /// <summary>
        /// True only while the reading list is being fetched; it is a second guard next to t1 for
        /// btnDownloadNow_Click.
        /// </summary>
        bool isDown = false;
        /// <summary>
        /// Rows of diary_list_temp whose Kind is not 'Ketone', loaded by doSaveTemp. Both charts
        /// read it, so it stays null until the first download, and a chart reload before then
        /// throws inside its try and is logged.
        /// </summary>
        private DataTable dtEmpDataList = null;
        private System.Windows.Forms.DataVisualization.Charting.Series ssPiePreMeal = null;
        private System.Windows.Forms.DataVisualization.Charting.Series ssPiePostMeal = null;
        private CheckBox chkAll;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewCheckBoxColumn Column1;
        private DataGridViewImageColumn Column2;
        public DataRow drEmpGlucose = null;

        /// <summary>
        /// Patient target bounds read by reloadGlucoseDefault. They start at -1 and keep their last
        /// values if that lookup fails. Only the pre-meal and post-meal pairs feed the chart band.
        /// </summary>
        double dGD_Premeal_min = -1;
        double dGD_Premeal_max = -1;

        double dGD_Postmeal_min = -1;
        double dGD_Postmeal_max = -1;
        double dGD_NightS_min = -1;
        double dGD_NightS_max = -1;
        double dGD_Normal_min = -1;
        double dGD_Normal_max = -1;
        double dGD_HH_min = -1;
        double dGD_HH_max = -1;


        /// <summary>
        /// Gate for the chart Paint handlers, so no band is shaded before the first download has
        /// computed the rectangles.
        /// </summary>
        bool isDrawChart = false;
        /// <summary>
        /// Stores the patient row and marks the form for reload. The try then passes the row's 아이디
        /// to mediClass.mm and calls reloadGlucoseDef; any exception, such as a null row or a
        /// missing column, is swallowed so construction still finishes.
        /// </summary>
        public FormMedisignDataDownload(DataRow AdrEmp)
        {

            InitializeComponent();
            drEmp = AdrEmp;
            isNeedReload = true;


            try
            {
                mediClass.mm.userid = drEmp["아이디"].ToString();
                mediClass.mm.reloadGlucoseDef();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null becomes an empty string.
        /// </summary>
        private static string sqlEscape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// A null row only shows a message and leaves the form as it was. Otherwise the header
        /// fields are filled first, because reloadGlucoseDefault reads the patient ID back from
        /// edtEmpID.Text. Any failure is logged and the fields filled so far keep their new text.
        /// </summary>
        public void reloadEmp(DataRow dr)
        {
            if (dr == null)
            {
                cs.doMsgShow("Por favor, selecionar um ID do Paciente");
                return;
            }
            try
            {
                drEmp = dr;
                edtEmpID.Text = drEmp["아이디"].ToString();
                edtEmpName.Text = drEmp["성명"].ToString();
                edtAge.Text = drEmp["나이"].ToString();
                comboGender.Text = drEmp["성별"].ToString();
                reloadGlucoseDefault();

            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");

            }
        }

        /// <summary>
        /// Starts doDownload on a new thread unless a download is still running, as shown by isDown
        /// or by a non-null t1, so two fetches never fill ReceivedList at once.
        /// </summary>
        private void btnDownloadNow_Click(object sender, EventArgs e)
        {
            if (isDown || t1 != null)
            {
                cs.doMsgShow("Já baixando");
                return;
            }
            t1 = new Thread(new ThreadStart(() =>
            doDownload()
            ));
            t1.Start();
        }

        /// <summary>
        /// Runs on worker thread t1. The order matters: clear the list, fetch, write the temp copy
        /// and checks, reload the charts, and only then set RowCount and isDrawChart on the UI
        /// thread, so the grid and Paint handlers never read half-built state. Exceptions are
        /// logged and t1 is still reset, so the button works again afterwards.
        /// </summary>
        public void doDownload()
        {
            try
            {
                // Invoke blocks until the UI thread has shown the busy panel and cleared the old
                // serial number.
                Invoke(new Action(() =>
                {
                    pDownloading.Visible = true;
                    edtSN.Text = "";
                }));
                isDown = true;
                mediClass.ReceivedList.Clear();
                // With "isdev" set to "1", the readings are parsed from sample.txt in the working
                // folder and mediClass.mm's received flag and serial are reset, in place of a real
                // read.
                if (cs.LocalParamGet("isdev", "", false) == "1")
                {
                    string str = System.IO.File.ReadAllText("sample.txt");
                    mediClass.mm.ReceivedFlag = "";
                    mediClass.mm.ReceivedSN = "";
                    mediClass.mm.ReceivedList = mediClass.mm.listdata(str);
                }
                else
                {
                    mediClass.readdata();
                }
                isDown = false;
                // doSaveTemp checks every new row and fills dtEmpDataList, which reloadChart then
                // plots.
                doSaveTemp();
                reloadChart();
                this.Invoke(new Action(() =>
                {
                    try
                    {
                        edtSN.Text = mediClass.ReceivedSN;
                        pDownloading.Visible = false;
                        // The grid is in virtual mode, so setting RowCount is what makes it
                        // request the new rows through CellValueNeeded.
                        gvDataList.RowCount = mediClass.ReceivedList.Count;
                    gvDataList.Invalidate();

                        // From now on the Paint handlers shade the band rectangles just computed
                        // by reloadPiePrePostMeal.
                        this.isDrawChart = true;
                        chtPiePreMeal.Invalidate();
                        chtPiePostMeal.Invalidate();
                    }
                    catch (Exception ex)
                    {
                        cs.logError(ex, "[ERROR   ]");
                    }

                }));
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");

            }
            t1 = null;
        }
        /// <summary>
        /// Reads the second character of a two-character flag: "1" gives "Post" and "2" gives
        /// "Pre". Any other character, or a string that is empty or not exactly two long, gives "".
        /// For example "02" gives "Pre" and "03" gives "".
        /// </summary>
        public string getPostPreFromFlags(string flags)
        {
            string apreOrpost = "";
            if (flags != "")
            {
                if (flags.Length == 2)
                {
                    if (flags.Substring(1,1) == "1")
                    {
                        apreOrpost = "Post";
                    }
                    else if (flags.Substring(1,1) == "2")
                    {
                        apreOrpost = "Pre";
                    }

                }
               

            }
            return apreOrpost;
        }
        /// <summary>
        /// The first character "1" wins and gives "Ketone", even for "13". Otherwise a second
        /// character "3" gives "Control Solution", and anything else, or a flag that is not two
        /// long, gives "".
        /// </summary>
        public string getKetoneCSFromFlags(string flags)
        {
            string kind = "";
            if (flags != "")
            {
                if (flags.Length == 2)
                {
                    if (flags.Substring(0,1) == "1")
                    {
                        kind = "Ketone";
                    }
                    else if(flags.Substring(1,1) == "3")
                    {
                        kind = "Control Solution";
                    }

                }
               

            }
            return kind;
        }
        /// <summary>
        /// Ketone flags return "" whatever pp is. Otherwise a Pre/Post taken from the flags
        /// replaces pp for every meal, Night included, and pp is returned unchanged when the flags
        /// give none. For example ("Lunch", "Pre", "01") gives "Post", and ("Lunch", "Pre", "11")
        /// gives "".
        /// </summary>
        public string getPrePostFinal(string meal, string pp, string flags)
        {
            string kind = getKetoneCSFromFlags(flags);
            if (kind == "Ketone")
                return "";

            string flagPrePost = getPostPreFromFlags(flags);

            if (flagPrePost != "")
            {
                if (meal == "Night")
                {
                    if (flagPrePost != "" )
                    {
                        pp = flagPrePost;
                    }
                }
                else
                {
                    pp = flagPrePost;
                }
            }
            return pp;
        }
        /// <summary>
        /// Virtual-mode value source, called for every visible cell on every repaint. It recomputes
        /// meal, pre/post and targets from the row each time. Columns are chosen partly by index (0
        /// to 3, 6 and 7) and partly by the column's ToolTipText (Meal, Pre/Post, Flags), so
        /// reordering or renaming designer columns changes what each cell shows.
        /// </summary>
        private void gvDataList_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            int rowIndex = e.RowIndex;
            int colIndex = e.ColumnIndex;
            try
            {
                if (rowIndex >= 0 && rowIndex < mediClass.ReceivedList.Count)
                {
                    string val = "";
                    string[] aRow = mediClass.ReceivedList[rowIndex];
                    string headername = gvDataList.Columns[colIndex].ToolTipText;

                    string meal;
                    string prepost;

                    string flags = "";
                    // Only four-element rows carry flags; three-element rows count as plain
                    // readings with an empty flag string.
                    if (aRow.Length == 4)
                    {
                        flags = aRow[3];
                    }
                    string apreOrpost = getPostPreFromFlags(flags);

                    double min = -1, max = -1;

                    bool isMealPrePost = mediClass.getMealPrePostByTimeString(aRow, out meal, out prepost, out min, out max, apreOrpost);

                    string kind = getKetoneCSFromFlags(flags);
                    // aRow[1] is read as yyMMddHHmm: two-digit year prefixed with "20", then
                    // month, day, hour and minute, with seconds fixed at 00. A string shorter than
                    // ten characters throws here, and the catch below logs it and leaves the cell
                    // empty.
                    DateTime dt = cs.strTodt("20" + aRow[1].Substring(0, 2) + "-" + aRow[1].Substring(2, 2) + "-" + aRow[1].Substring(4, 2) + " " + aRow[1].Substring(6, 2) + ":" + aRow[1].Substring(8, 2) + ":00");
                    if (aRow.Length >= 3)
                    {
                        if (colIndex == 0)
                        {
                            val = aRow[0];
                        }
                        else if (colIndex == 1)
                        {
                            // The date column uses a two-digit year, while save uses the full
                            // yyyy-MM-dd HH:mm:ss form.
                            val = dt.ToString("yy-MM-dd");
                        }
                        else if (colIndex == 2)
                        {
                            val = dt.DayOfWeek.ToString();
                            val = cs.dayTrans(val);
                        }
                        else if (colIndex == 3)
                        {
                            val = dt.ToString("HH:mm");
                        }
                        else if (colIndex == 6)
                        {
                            // Ketone readings are divided by 104.1, rounded to two places and
                            // shown with one decimal: 150 becomes 1.4409, then 1.44, then "1.4".
                            // Other readings are shown as whole numbers.
                            double dbl = cs.strToDouble(aRow[2]);
                            if (kind == "Ketone")
                            {
                                dbl = dbl / 104.1;
                                dbl = Math.Round(dbl, 2);
                                val = dbl.ToString("0.0");
                            }
                            else
                            {
                                val = dbl.ToString("0");
                            }

                        }
                        else if (headername == "Meal")
                        {

                            if (isMealPrePost)
                            {
                                val = meal;
                                val = val.Replace("Dinner", "Dinner").Replace("Lunch", "Lunch").Replace("Breakfast", "Breakfast").Replace("Night", "Night").Replace("Pre", "Pre").Replace("Post", "Post").Replace("Ketone", "Ketone");

                            }
                        }
                        else if (headername == "Pre/Post")
                        {
                            if (isMealPrePost)
                            {

                                val = prepost;
                                val = val.Replace("Dinner", "Dinner").Replace("Lunch", "Lunch").Replace("Breakfast", "Breakfast").Replace("Night", "Night").Replace("Pre", "Pre").Replace("Post", "Post").Replace("Ketone", "Ketone");
                            }
                        }
                        else
                        {
                            // Column 7 is the Save? checkbox, true exactly when dicCheck holds
                            // this row's index; it returns early so val does not overwrite the
                            // bool.
                            if (colIndex == 7)
                            {
                                e.Value = dicCheck.ContainsKey(rowIndex.ToString()) ? true : false;
                                return;
                            }
                            else if (headername == "Flags")
                            {
                                // "13" is tested before the single-character cases because it
                                // would otherwise match the ketone test first. Flags with no icon
                                // get a blank 32x16 bitmap in place of null.
                                if (flags.Length == 2)
                                {
                                    if (flags.Substring(0, 2) == "13")
                                    {
                                        e.Value = imgKetoneCS;
                                    }
                                    else if (flags.Substring(0, 1) == "1")
                                    {
                                        e.Value = imgKetone;
                                    }
                                    else if (flags.Substring(1,1) == "3")
                                    {
                                        e.Value = imgCS;
                                    }
                                    else
                                    {

                                        e.Value = new Bitmap(32,16);
                                    }

                                }
                                else
                                {

                                    e.Value = new Bitmap(32,16);
                                }

                                return;
                            }
                        }
                    }
                    e.Value = val;

                }
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
        }

        /// <summary>
        /// Column 7 is read-only in the designer, so checking is done here by toggling the row's
        /// key in dicCheck. Clearing the selection and invalidating makes the grid ask
        /// CellValueNeeded for the new checkbox state at once.
        /// </summary>
        private void gvDataList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            int colIndex = e.ColumnIndex;

            if (rowIndex >= 0 && rowIndex < mediClass.ReceivedList.Count)
            {
                string[] aRow = mediClass.ReceivedList[rowIndex];

                if (colIndex == 7)
                {
                    if (aRow.Length >= 3)
                    {
                        string rowkey = rowIndex.ToString();
                        if (dicCheck.ContainsKey(rowkey))
                        {
                            dicCheck.Remove(rowkey);
                        }
                        else
                        {
                            dicCheck.Add(rowkey, rowkey);
                        }

                        gvDataList.ClearSelection();
                        Application.DoEvents();
                        gvDataList.Invalidate();
                    }

                }
            }
        }
        /// <summary>
        /// Saving needs at least one checked row. The local t1 hides the field, so a running save
        /// is not seen by the download guard.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (dicCheck.Count == 0)
            {
                cs.doMsgShow("Por favor, selecionar um ID do Paciente.");
                return;
            }
            Thread t1 = new Thread(new ThreadStart(() => doSave()));
            t1.Start();
        }

        /// <summary>
        /// Worker-thread save over the whole ReceivedList. Rows shorter than three elements, or
        /// whose time fails DateTime.TryParse, are skipped. A reading already in diary_list for the
        /// same patient ID, serial (matched only when edtSN is non-empty), No and DataTime is
        /// skipped too, so saving twice inserts no duplicates. The rest are inserted only if
        /// checked. The count of inserted rows drives the closing toast.
        /// </summary>
        public void doSave()
        {
            try
            {
                int c = -1;
                int saved = 0;
                DMDB dbCommon = new DMDB("");
                foreach (var aRow in mediClass.ReceivedList)
                {
                    // c is the grid row of aRow, the key the ticks are stored under.
                    c++;
                    Dictionary<string, string> dicData = new Dictionary<string, string>();
                    if (aRow.Length < 3)
                        continue;
                    string datatime =
                        "20" + aRow[1].Substring(0, 2) + "-" + aRow[1].Substring(2, 2) + "-" + aRow[1].Substring(4, 2) + " " + aRow[1].Substring(6, 2) + ":" + aRow[1].Substring(8, 2) + ":00";
                    DateTime dt = cs.strTodt(datatime);
                    string flags = "";
                    if (aRow.Length == 4)
                    {
                        flags = aRow[3];
                    }

                    string meal;
                    string prepost;
                    string apreOrpost = getPostPreFromFlags(flags);

                    double min = -1, max = -1;

                    bool isMealPrePost = mediClass.getMealPrePostByTimeString(aRow, out meal, out prepost, out min, out max,apreOrpost);


                    if (DateTime.TryParse(datatime, out dt))
                    {
                        // Each value goes in as a parameter.
                        Dictionary<string, object> param = new Dictionary<string, object> { { "@id", drEmp["아이디"].ToString() }, { "@sn", edtSN.Text }, { "@no", aRow[0] } };
                        // The parts are appended in this order because the SN clause is added only
                        // when a serial is present; an empty serial matches rows of any serial.
                        string sql = "select count(*) from diary_list where 아이디 = @id ";
                        if (edtSN.Text!="")
                        sql += " and SN = @sn ";
                        sql +=" and No = @no ";
                        sql +=" and DataTime = '"+ dt.ToString("yyyy-MM-dd HH:mm:ss") + "' ";

                        if (dbCommon.sqlToInt(sql, param) > 0)
                        {
                            continue;

                        }

                        dicData.Add("아이디",drEmp["아이디"].ToString());
                        dicData.Add("SN", edtSN.Text);
                        dicData.Add("No", aRow[0]);
                        dicData.Add("DataTime", dt.ToString("yyyy-MM-dd HH:mm:ss"));
                        // The reading goes through cs.strToInt and its int result is turned back
                        // into a double, so Value is stored from that int, while the grid shows
                        // the parsed double.
                        double dbl = cs.strToDouble(aRow[2]);
                        int iDbl = cs.strToInt(aRow[2]);
                        dbl = cs.strToDouble(iDbl.ToString());
                        // Numeric fields (Value, target_min, target_max) are passed to insertDic
                        // with a "#" prefix, text fields without one.
                        dicData.Add("Value", "#"+dbl.ToString());
                        dicData.Add("Meal", meal);
                        dicData.Add("Pre/Post", prepost);
                        dicData.Add("target_min", "#"+min.ToString("0"));
                        dicData.Add("target_max", "#" + max.ToString("0"));
                        // Flag mapping: first character "0" is Glucose and "1" is Ketone with unit
                        // mmol/L. The second character maps 0, 1, 2, 3 to ext values Vaild, Post,
                        // Pre and Control Solution. Flags not exactly two long add none of these
                        // keys.
                        if (aRow.Length == 4)
                        {
                            string sflags = aRow[3];
                            if (sflags.Length == 2)
                            {
                                dicData.Add("flag", sflags);
                                if (sflags.Substring(0, 1) == "0")
                                {
                                    dicData.Add("kind", "Glucose");
                                }
                                else if (sflags.Substring(0, 1) == "1")
                                {
                                    dicData.Add("kind", "Ketone");
                                    dicData.Add("Unit", "mmol/L");
                            }
                                if (sflags.Substring(1, 1) == "0")
                                {
                                    dicData.Add("ext", "Vaild");
                                }
                                else if (sflags.Substring(1, 1) == "1")
                                {
                                    dicData.Add("ext", "Post");
                                }
                                else if (sflags.Substring(1, 1) == "2")
                            {
                                    dicData.Add("ext", "Pre");
                            }
                                else if (sflags.Substring(1, 1) == "3")
                                {
                                    dicData.Add("ext", "Control Solution");
                                }

                            }
                        }

                        if (dicCheck.ContainsKey(c.ToString()))
                        {
                            dbCommon.insertDic("diary_list", dicData);
                            saved++;

                        }



                    }
                }
                // Back on the UI thread: redraw the grid and report how many rows went in; no
                // toast appears when every row was skipped.
                this.Invoke(new Action(() =>
                {
                    gvDataList.RowCount = mediClass.ReceivedList.Count;
                    gvDataList.Invalidate();
                    if (saved >0)
                        doToast("Baixar " + saved.ToString() + " salvo.");
                }));
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");

            }
        }
        /// <summary>
        /// Rebuilds diary_list_temp from the downloaded list and checks every row it inserts, so
        /// all readings start checked for saving. The Invoke setting chkAll runs first and blocks;
        /// if that fires chkAll_CheckedChanged, its keys, based on the old RowCount, are then wiped
        /// by dicCheck.Clear. Keys count only rows actually inserted, since c advances only past a
        /// successful insert.
        /// </summary>
        public void doSaveTemp()
        {
            try
            {
                this.Invoke(new Action(() =>
                {
                    this.chkAll.Checked = true;
                }));
                dicCheck.Clear();
                int c = 0;

                DMDB dbCommon = new DMDB("");
                // The temp table is emptied first, so it only ever holds the latest download.
                dbCommon.sqlExec("delete from diary_list_temp");
                foreach (var aRow in mediClass.ReceivedList)
                {
                    Dictionary<string, string> dicData = new Dictionary<string, string>();
                    if (aRow.Length < 3)
                        continue;
                    string datatime =
                        "20" + aRow[1].Substring(0, 2) + "-" + aRow[1].Substring(2, 2) + "-" + aRow[1].Substring(4, 2) + " " + aRow[1].Substring(6, 2) + ":" + aRow[1].Substring(8, 2) + ":00";
                    DateTime dt = cs.strTodt(datatime);
                    string flags = "";
                    if (aRow.Length == 4)
                    {
                        flags = aRow[3];
                    }

                    string apreOrpost = getPostPreFromFlags(flags);
                    string meal;
                    string prepost;
                    double min = -1, max = -1;
                    bool isMealPrePost = mediClass.getMealPrePostByTimeString(aRow, out meal, out prepost, out min, out max, apreOrpost);


                    if (DateTime.TryParse(datatime, out dt))
                    {
                        dicData.Add("아이디", drEmp["아이디"].ToString());
                        dicData.Add("SN", edtSN.Text);
                        dicData.Add("No", aRow[0]);
                        dicData.Add("DataTime", dt.ToString("yyyy-MM-dd HH:mm:ss"));
                        // Unlike doSave, Value here is written straight from cs.strToInt's int
                        // result.
                        dicData.Add("Value", "#"+cs.strToInt(aRow[2]).ToString());
                        dicData.Add("Meal", meal);
                        dicData.Add("Pre/Post", prepost);
                        dicData.Add("target_min", "#" + min.ToString("0"));
                        dicData.Add("target_max", "#" + max.ToString("0"));
                        if (aRow.Length == 4)
                        {
                            string sflags = aRow[3];
                            if (sflags.Length == 2)
                            {
                                dicData.Add("flag", sflags);
                                if (sflags.Substring(0, 1) == "0")
                                {
                                    dicData.Add("kind", "Glucose");
                                }
                                else if (sflags.Substring(0, 1) == "1")
                                {
                                    dicData.Add("kind", "Ketone");
                                    dicData.Add("Unit", "mmol/L");
                            }
                                if (sflags.Substring(1, 1) == "0")
                                {
                            dicData.Add("ext", "Vaild");
                        }
                                else if (sflags.Substring(1, 1) == "1")
                                {
                                    dicData.Add("ext", "Post");
                                }
                                else if (sflags.Substring(1, 1) == "2")
                                {
                            dicData.Add("ext", "Pre");
                        }
                                else if (sflags.Substring(1, 1) == "3")
                                {
                                    dicData.Add("ext", "Control Solution");
                                }

                            }
                        }
                        dbCommon.insertDic("diary_list_temp", dicData);

                        dicCheck.Add(c.ToString(), c.ToString());
                        c++;



                    }
                }
                // Ketone rows are left out so only glucose values reach the charts.
                this.dtEmpDataList = dbCommon.sqlToDT("select * from diary_list_temp where Kind <> 'Ketone' ", false);

                Invoke(new Action(() =>
                {
                    reloadPiePrePostMeal(chtPiePreMeal, ssPiePreMeal, "Pre", ref rMinMaxPiePreMeal);
                    reloadPiePrePostMeal(chtPiePostMeal, ssPiePostMeal, "Post", ref rMinMaxPiePostMeal);

                }));

            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
        }
        /// <summary>
        /// Shows msg as a success notification through Vip.Notification's Alert.
        /// </summary>
        public void doToast(string msg)
        {
            Alert.ShowSucess(msg);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Empties the received list and serial and shrinks the grid to the new count; dicCheck and
        /// the charts are left as they are.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                edtSN.Text = "";
                mediClass.ReceivedClear();
                gvDataList.RowCount = mediClass.ReceivedList.Count;
                gvDataList.Invalidate();
                doToast("Limpo com sucesso");
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");

            }
        }

        /// <summary>
        /// Icons and header fields load in separate try blocks, so a missing icon file does not
        /// stop the patient header from being filled. The loop then centres headers and cells of
        /// every designer column.
        /// </summary>
        private void FormMedisignDataDownload_Load(object sender, EventArgs e)
        {
            try
            {
                imgKetone = (Bitmap)Bitmap.FromFile(Path.Combine(Application.StartupPath, "ketone16.png"));
                imgCS = (Bitmap)Bitmap.FromFile(Path.Combine(Application.StartupPath, "cs16.png"));
                imgKetoneCS = (Bitmap)Bitmap.FromFile(Path.Combine(Application.StartupPath, "ketonecs16.png"));

            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
            try
            {
                reloadEmp(drEmp);
                for (int i = 0; i < gvDataList.Columns.Count; i++)
                {
                    gvDataList.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    gvDataList.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");

            }
        }

        /// <summary>
        /// Sets colours for each cell as it is drawn. The whole row is tinted by pre/post. The
        /// Value column then overrides it: ketones are white on black, readings below target_min
        /// show blue and those above target_max show red. A bound only counts when above 0, so the
        /// default -1 turns that check off; with target_min 80, a value of 72 turns blue.
        /// </summary>
        private void gvDataList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int rowIndex = e.RowIndex;
            int colIndex = e.ColumnIndex;
            try
            {
                if (rowIndex >= 0 && rowIndex < mediClass.ReceivedList.Count)
                {
                    string[] aRow = mediClass.ReceivedList[rowIndex];
                    string headername = gvDataList.Columns[colIndex].ToolTipText;

                    string meal;
                    string prepost;

                    string flags = "";
                    if (aRow.Length == 4)
                    {
                        flags = aRow[3];
                    }

                    string kind = getKetoneCSFromFlags(flags);

                    string apreOrpost = getPostPreFromFlags(flags);

                    double target_min = -1, target_max = -1;

                    bool isMealPrePost = mediClass.getMealPrePostByTimeString(aRow, out meal, out prepost, out target_min, out target_max, apreOrpost);

                    DateTime dt = cs.strTodt("20" + aRow[1].Substring(0, 2) + "-" + aRow[1].Substring(2, 2) + "-" + aRow[1].Substring(4, 2) + " " + aRow[1].Substring(6, 2) + ":" + aRow[1].Substring(8, 2) + ":00");
                    if (aRow.Length >= 3)
                    {
                        string colValue = aRow[2];
                        if (prepost == "Pre")
                        {
                            e.CellStyle.BackColor = ColorTranslator.FromHtml("#dffde0");

                        }
                        else if (prepost == "Post")
                        {
                            e.CellStyle.BackColor = ColorTranslator.FromHtml("#fde7df");
                        }
                        else
                        {
                            e.CellStyle.BackColor = Color.White;
                        }

                        if (headername == "Value")
                        {
                            double dblValue = cs.strToDouble(aRow[2]);
                            if (kind == "Ketone")
                            {
                                e.CellStyle.BackColor = Color.White;
                                e.CellStyle.ForeColor = Color.Black;
                            }
                            else if (colValue == "")
                            {
                                e.CellStyle.ForeColor = Color.Black;
                            }
                            else if (target_min > 0 && dblValue < target_min)
                            {
                                e.CellStyle.BackColor = Color.Blue;
                                e.CellStyle.ForeColor = Color.Yellow;

                            }
                            else if (target_max > 0 && dblValue > target_max)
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
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");

            }
        }

        /// <summary>
        /// Marshals both chart rebuilds onto the UI thread; it is safe to call from the download
        /// worker.
        /// </summary>
        public void reloadChart()
        {

            Invoke(new Action(() =>
            {
                reloadPiePrePostMeal(chtPiePreMeal, ssPiePreMeal, "Pre", ref rMinMaxPiePreMeal);
                reloadPiePrePostMeal(chtPiePostMeal, ssPiePostMeal, "Post", ref rMinMaxPiePostMeal);
            }));
        }
        /// <summary>
        /// Rebuilds one chart as a line series of the dtEmpDataList rows whose Pre/Post equals
        /// aprepost. It then computes rectMinMax, the pixel rectangle of that meal's target band
        /// across the whole X axis. ss is reassigned only inside this call. Must run on the UI
        /// thread. If dtEmpDataList is still null, the loop throws and the outer catch logs it.
        /// </summary>
        public void reloadPiePrePostMeal(System.Windows.Forms.DataVisualization.Charting.Chart cht, System.Windows.Forms.DataVisualization.Charting.Series ss, string aprepost, ref RectangleF rectMinMax)
        {
            try
            {

                cht.Titles.Clear();
                cht.Titles.Add("A glicose para " + aprepost + "-Refeição");
                cht.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
                cht.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
                cht.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
                cht.ChartAreas[0].AxisY.MinorGrid.Enabled = false;

                cht.ChartAreas[0].AxisX.LabelStyle.Format = "MM-dd";
                // Labels are placed every 30 days and the Y axis starts at 0 in steps of 10.
                cht.ChartAreas[0].AxisX.Interval = 30;
                cht.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Days;
                cht.ChartAreas[0].AxisX.Title = "Data";

                cht.ChartAreas[0].AxisY.LabelStyle.Format = "0";
                cht.ChartAreas[0].AxisY.Interval = 10;
                cht.ChartAreas[0].AxisY.IsStartedFromZero = true;

                cht.ChartAreas[0].AxisY.Title = "Glicose";

                cht.Series.Clear();
                ss = newSeries(cht, "Glicose");
                ss.XValueType = ChartValueType.DateTime;

                // Post uses the post-meal bounds; any other value of aprepost falls back to the
                // pre-meal bounds.
                double bandMinValue = aprepost == "Post" ? dGD_Postmeal_min : dGD_Premeal_min;
                double bandMaxValue = aprepost == "Post" ? dGD_Postmeal_max : dGD_Premeal_max;
                ss.Points.Clear();
                foreach (DataRow aRow in dtEmpDataList.Rows)
                {
                    DateTime datetime = cs.strTodt(aRow["datatime"].ToString());
                    string SN = aRow["SN"].ToString();


                    string datatime = datetime.ToString("yy-MM-dd");
                    string no = aRow["No"].ToString();
                    string meal = aRow["Meal"].ToString();
                    string prepost = aRow["Pre/Post"].ToString();

                    double value = cs.strToDouble(aRow["Value"].ToString());
                    double target_min = cs.strToDouble(aRow["target_min"].ToString());
                    double target_max = cs.strToDouble(aRow["target_max"].ToString());


                    if (prepost!= aprepost)
                    {
                        continue;
                    }
                    // Pre points are white circles and Post points black circles, both with a
                    // black border, so the two charts read differently.
                    if (prepost == "Pre")
                    {
                        ss.Points.AddXY(datetime, value);
                        ss.Points[ss.Points.Count - 1].MarkerBorderColor = System.Drawing.Color.Black;
                        ss.Points[ss.Points.Count - 1].MarkerSize = 7;
                        ss.Points[ss.Points.Count - 1].MarkerStyle = MarkerStyle.Circle;
                        ss.Points[ss.Points.Count - 1].MarkerColor = System.Drawing.Color.White;
                    }
                    else if (prepost == "Post")
                    {
                        ss.Points.AddXY(datetime, value);
                        ss.Points[ss.Points.Count - 1].MarkerBorderColor = System.Drawing.Color.Black;
                        ss.Points[ss.Points.Count - 1].MarkerSize = 7;
                        ss.Points[ss.Points.Count - 1].MarkerStyle = MarkerStyle.Circle;
                        ss.Points[ss.Points.Count - 1].MarkerColor = System.Drawing.Color.Black;
                    }
                }
                // The scale is recalculated and the chart updated before ValueToPixelPosition is
                // called, so the pixel positions match the points just added.
                cht.ChartAreas[0].RecalculateAxesScale();
                cht.Invalidate();
                cht.Update();

                try
                {
                        rectMinMax.X = (float)(cht.ChartAreas[0].AxisX.ValueToPixelPosition(cht.ChartAreas[0].AxisX.Minimum));
                        rectMinMax.Width = (float)(cht.ChartAreas[0].AxisX.ValueToPixelPosition(cht.ChartAreas[0].AxisX.Maximum) - cht.ChartAreas[0].AxisX.ValueToPixelPosition(cht.ChartAreas[0].AxisX.Minimum));
                        // When the axis has no pixel width, for example with no points, the band
                        // falls back to 80% of the chart width: 471 px becomes 376.
                        if (rectMinMax.Width == 0)
                        {
                            rectMinMax.Width = (int)(cht.Width * 0.8);
                    }
                    // The band runs from the chart's meal range max to its min (pre-meal or
                    // post-meal). Pixel Y grows downward, so the higher value gives the
                    // smaller Y and becomes the top edge. Example: max at 40px and min at 120px
                    // gives Y = 40 and Height = 80.
                    rectMinMax.Y = (float)(cht.ChartAreas[0].AxisY.ValueToPixelPosition(bandMaxValue));
                    rectMinMax.Height = (float)(cht.ChartAreas[0].AxisY.ValueToPixelPosition(bandMinValue) - cht.ChartAreas[0].AxisY.ValueToPixelPosition(bandMaxValue));

                }
                catch (Exception ex)
                {
                    cs.logError(ex, "[ERROR   ]");

                }


                cht.Invalidate();
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");

            }
        }

        public System.Windows.Forms.DataVisualization.Charting.Series newSeries(System.Windows.Forms.DataVisualization.Charting.Chart cht,string id)
        {
            System.Windows.Forms.DataVisualization.Charting.Series ss = cht.Series.Add(id);
            ss.ChartType = SeriesChartType.Line;

            return ss;
        }
        /// <summary>
        /// Looks up the target_range row for the ID now shown in edtEmpID and copies its bounds
        /// into the dGD fields. If the lookup or a column read throws, the error is logged and the
        /// fields keep their earlier values, so the chart band may use -1.
        /// </summary>
        public void reloadGlucoseDefault()
        {
            try
            {
                DMDB dbCommon = new DMDB("");
                string sql = "SELECT * FROM target_range where 아이디 = '" + sqlEscape(edtEmpID.Text) +"' ";
                DataRow dr = dbCommon.sqlToDR(sql);
                dGD_Premeal_min = cs.strToDouble(dr["Pre_meal_min"].ToString());
                dGD_Premeal_max = cs.strToDouble(dr["Pre_meal_max"].ToString());

                dGD_Postmeal_min = cs.strToDouble(dr["Post_meal_min"].ToString());
                dGD_Postmeal_max = cs.strToDouble(dr["Post_meal_max"].ToString());
                dGD_NightS_min = cs.strToDouble(dr["NightS_min"].ToString());
                dGD_NightS_max = cs.strToDouble(dr["NightS_max"].ToString());

                dGD_Normal_min = cs.strToDouble(dr["Normal_min"].ToString());
                dGD_Normal_max = cs.strToDouble(dr["Normal_max"].ToString());

                dGD_HH_min = cs.strToDouble(dr["HH_min"].ToString());
                dGD_HH_max = cs.strToDouble(dr["HH_max"].ToString());

            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");

            }
        }

        /// <summary>
        /// Shades rMinMaxPiePreMeal with a translucent dark fill (alpha 40) over the drawn chart,
        /// once isDrawChart has been set by a download.
        /// </summary>
        private void chtPiePreMeal_Paint(object sender, PaintEventArgs e)
        {
            try
            {

                if (this.isDrawChart)
                {

                    using (Brush brush = new SolidBrush(Color.FromArgb(40, 31, 31, 31)))
                        e.Graphics.FillRectangle(brush, rMinMaxPiePreMeal);
                }
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");

            }
        }

        /// <summary>
        /// Same band shading as the pre-meal chart, using rMinMaxPiePostMeal.
        /// </summary>
        private void chtPiePostMeal_Paint(object sender, PaintEventArgs e)
        {
                           try
            {

                if (this.isDrawChart)
                {

                    using (Brush brush = new SolidBrush(Color.FromArgb(40, 31, 31, 31)))
                        e.Graphics.FillRectangle(brush, rMinMaxPiePostMeal);
                }
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");

            }
        }

        private void edtEmpID_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checking fills dicCheck with every current grid row index and unchecking empties it.
        /// Clearing first is needed because Dictionary.Add throws on a key that is already present.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAll.Checked)
            {
                dicCheck.Clear();
                for (int i = 0; i < gvDataList.RowCount; i++)
                    dicCheck.Add(i.ToString(),i.ToString());
                gvDataList.Invalidate();
            }
            else
            {
                dicCheck.Clear();
                gvDataList.Invalidate();
            }
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void cubePanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cubePanel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cubePanel6_Paint(object sender, PaintEventArgs e)
        {

        }

        private void gvDataList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void cubePanel7_Paint(object sender, PaintEventArgs e)
        {

        }

        private void checkRemoveDupe_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void edtSN_TextChanged(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void cubePanel4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void cubePanel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tpChart_Paint(object sender, PaintEventArgs e)
        {

        }

        private void chtPiePostMeal_Click(object sender, EventArgs e)
        {

        }

        private void chtPiePreMeal_Click(object sender, EventArgs e)
        {

        }

        private void cubePanel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void comboGender_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void edtAge_TextChanged(object sender, EventArgs e)
        {

        }



        private void dtpBirth_ValueChanged(object sender, EventArgs e)
        {

        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void cubePanel16_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void edtEmpName_TextChanged(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void edtEmpID_TextChanged(object sender, EventArgs e)
        {

        }

        private void label15_Click(object sender, EventArgs e)
        {

        }
        #region WinForm Designer
        private IContainer components = null;
        /// <summary>
        /// Designer-generated cleanup: disposes the components container when disposing, then the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The grid is in VirtualMode, so its contents come only from
        /// CellValueNeeded. Each column's ToolTipText (No., Date, Weekday, Time, Meal, Pre/Post,
        /// Value, Save?, Flags) is the name the handlers match on, so editing those texts changes
        /// which cells get values and colours. The Flags image column and the checkRemoveDupe box
        /// start hidden.
        /// </summary>
        private void InitializeComponent()
        {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMedisignDataDownload));
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			this.pDownloading = new pelviria.cube.CubePanel();
			this.label4 = new System.Windows.Forms.Label();
			this.cubePanel1 = new pelviria.cube.CubePanel();
			this.cubePanel3 = new pelviria.cube.CubePanel();
			this.cubePanel6 = new pelviria.cube.CubePanel();
			this.gvDataList = new pelviria.cube.CubeDataGridView();
			this.cubePanel7 = new pelviria.cube.CubePanel();
			this.chkAll = new System.Windows.Forms.CheckBox();
			this.checkRemoveDupe = new System.Windows.Forms.CheckBox();
			this.edtSN = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cubePanel4 = new pelviria.cube.CubePanel();
			this.btnSave = new CustomControls.RJControls.RJButton();
			this.btnClear = new CustomControls.RJControls.RJButton();
			this.btnDownloadNow = new CustomControls.RJControls.RJButton();
			this.label5 = new System.Windows.Forms.Label();
			this.cubePanel5 = new pelviria.cube.CubePanel();
			this.tpChart = new System.Windows.Forms.TableLayoutPanel();
			this.chtPiePostMeal = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.chtPiePreMeal = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.cubePanel2 = new pelviria.cube.CubePanel();
			this.comboGender = new System.Windows.Forms.ComboBox();
			this.edtAge = new System.Windows.Forms.TextBox();
			this.dtpBirth = new pelviria.cube.scada.Norrodex.CubeDateTimePicker();
			this.label9 = new System.Windows.Forms.Label();
			this.cubePanel16 = new pelviria.cube.CubePanel();
			this.btnClose = new CustomControls.RJControls.RJButton();
			this.label2 = new System.Windows.Forms.Label();
			this.edtEmpName = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.edtEmpID = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewImageColumn();
			this.pDownloading.SuspendLayout();
			this.cubePanel1.SuspendLayout();
			this.cubePanel3.SuspendLayout();
			this.cubePanel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gvDataList)).BeginInit();
			this.cubePanel7.SuspendLayout();
			this.cubePanel4.SuspendLayout();
			this.cubePanel5.SuspendLayout();
			this.tpChart.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chtPiePostMeal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chtPiePreMeal)).BeginInit();
			this.cubePanel2.SuspendLayout();
			this.cubePanel16.SuspendLayout();
			this.SuspendLayout();
			// 
			// pDownloading
			// 
			this.pDownloading.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pDownloading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pDownloading.Caption = "";
			this.pDownloading.Controls.Add(this.label4);
			this.pDownloading.FillColor = System.Drawing.Color.White;
			this.pDownloading.Location = new System.Drawing.Point(291, 165);
			this.pDownloading.Name = "pDownloading";
			this.pDownloading.Radius = 5;
			this.pDownloading.Size = new System.Drawing.Size(200, 48);
			this.pDownloading.Style = "";
			this.pDownloading.TabIndex = 1;
			this.pDownloading.Visible = false;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(3, 11);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(177, 22);
			this.label4.TabIndex = 12;
			this.label4.Text = "Baixando informação...";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label4.Click += new System.EventHandler(this.label4_Click);
			// 
			// cubePanel1
			// 
			this.cubePanel1.Caption = "";
			this.cubePanel1.Controls.Add(this.cubePanel3);
			this.cubePanel1.Controls.Add(this.cubePanel2);
			this.cubePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cubePanel1.FillColor = System.Drawing.Color.White;
			this.cubePanel1.Location = new System.Drawing.Point(10, 10);
			this.cubePanel1.Name = "cubePanel1";
			this.cubePanel1.Padding = new System.Windows.Forms.Padding(10);
			this.cubePanel1.Radius = 5;
			this.cubePanel1.Size = new System.Drawing.Size(1158, 586);
			this.cubePanel1.Style = "Round";
			this.cubePanel1.TabIndex = 0;
			this.cubePanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.cubePanel1_Paint);
			// 
			// cubePanel3
			// 
			this.cubePanel3.Caption = "";
			this.cubePanel3.Controls.Add(this.cubePanel6);
			this.cubePanel3.Controls.Add(this.cubePanel4);
			this.cubePanel3.Controls.Add(this.cubePanel5);
			this.cubePanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cubePanel3.FillColor = System.Drawing.Color.White;
			this.cubePanel3.Location = new System.Drawing.Point(10, 92);
			this.cubePanel3.Name = "cubePanel3";
			this.cubePanel3.Padding = new System.Windows.Forms.Padding(10);
			this.cubePanel3.Radius = 5;
			this.cubePanel3.Size = new System.Drawing.Size(1138, 484);
			this.cubePanel3.Style = "Round";
			this.cubePanel3.TabIndex = 3;
			this.cubePanel3.Paint += new System.Windows.Forms.PaintEventHandler(this.cubePanel3_Paint);
			// 
			// cubePanel6
			// 
			this.cubePanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cubePanel6.Caption = "";
			this.cubePanel6.Controls.Add(this.gvDataList);
			this.cubePanel6.Controls.Add(this.cubePanel7);
			this.cubePanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cubePanel6.FillColor = System.Drawing.Color.White;
			this.cubePanel6.Location = new System.Drawing.Point(10, 67);
			this.cubePanel6.Name = "cubePanel6";
			this.cubePanel6.Radius = 5;
			this.cubePanel6.Size = new System.Drawing.Size(641, 407);
			this.cubePanel6.Style = "";
			this.cubePanel6.TabIndex = 3;
			this.cubePanel6.Tag = "#1";
			this.cubePanel6.Paint += new System.Windows.Forms.PaintEventHandler(this.cubePanel6_Paint);
			// 
			// gvDataList
			// 
			this.gvDataList.AllowUserToAddRows = false;
			this.gvDataList.AllowUserToDeleteRows = false;
			this.gvDataList.AllowUserToOrderColumns = true;
			this.gvDataList.AllowUserToResizeRows = false;
			this.gvDataList.BackgroundColor = System.Drawing.Color.White;
			this.gvDataList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.gvDataList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.gvDataList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gvDataList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.gvDataList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gvDataList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column1,
            this.Column2});
			this.gvDataList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gvDataList.FocusedRowHandle = 0;
			this.gvDataList.Location = new System.Drawing.Point(0, 39);
			this.gvDataList.Name = "gvDataList";
			this.gvDataList.RowHeadersVisible = false;
			this.gvDataList.RowTemplate.Height = 36;
			this.gvDataList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gvDataList.Size = new System.Drawing.Size(639, 366);
			this.gvDataList.TabIndex = 4;
			this.gvDataList.VirtualMode = true;
			this.gvDataList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvDataList_CellClick);
			this.gvDataList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvDataList_CellContentClick);
			this.gvDataList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gvDataList_CellFormatting);
			this.gvDataList.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.gvDataList_CellValueNeeded);
			// 
			// cubePanel7
			// 
			this.cubePanel7.Caption = "";
			this.cubePanel7.Controls.Add(this.chkAll);
			this.cubePanel7.Controls.Add(this.checkRemoveDupe);
			this.cubePanel7.Controls.Add(this.edtSN);
			this.cubePanel7.Controls.Add(this.label3);
			this.cubePanel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.cubePanel7.FillColor = System.Drawing.Color.White;
			this.cubePanel7.Location = new System.Drawing.Point(0, 0);
			this.cubePanel7.Name = "cubePanel7";
			this.cubePanel7.Radius = 5;
			this.cubePanel7.Size = new System.Drawing.Size(639, 39);
			this.cubePanel7.Style = "";
			this.cubePanel7.TabIndex = 5;
			this.cubePanel7.Paint += new System.Windows.Forms.PaintEventHandler(this.cubePanel7_Paint);
			// 
			// chkAll
			// 
			this.chkAll.AutoSize = true;
			this.chkAll.Location = new System.Drawing.Point(487, 10);
			this.chkAll.Name = "chkAll";
			this.chkAll.Size = new System.Drawing.Size(59, 19);
			this.chkAll.TabIndex = 22;
			this.chkAll.Text = "Salvos";
			this.chkAll.UseVisualStyleBackColor = true;
			this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
			// 
			// checkRemoveDupe
			// 
			this.checkRemoveDupe.AutoSize = true;
			this.checkRemoveDupe.Location = new System.Drawing.Point(433, 6);
			this.checkRemoveDupe.Name = "checkRemoveDupe";
			this.checkRemoveDupe.Size = new System.Drawing.Size(134, 19);
			this.checkRemoveDupe.TabIndex = 21;
			this.checkRemoveDupe.Text = "Remover duplicados";
			this.checkRemoveDupe.UseVisualStyleBackColor = true;
			this.checkRemoveDupe.Visible = false;
			this.checkRemoveDupe.CheckedChanged += new System.EventHandler(this.checkRemoveDupe_CheckedChanged);
			// 
			// edtSN
			// 
			this.edtSN.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.edtSN.Location = new System.Drawing.Point(55, 6);
			this.edtSN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.edtSN.Name = "edtSN";
			this.edtSN.Size = new System.Drawing.Size(100, 25);
			this.edtSN.TabIndex = 16;
			this.edtSN.TextChanged += new System.EventHandler(this.edtSN_TextChanged);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(9, 7);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(40, 22);
			this.label3.TabIndex = 15;
			this.label3.Text = "S/N";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label3.Click += new System.EventHandler(this.label3_Click);
			// 
			// cubePanel4
			// 
			this.cubePanel4.Caption = "";
			this.cubePanel4.Controls.Add(this.btnSave);
			this.cubePanel4.Controls.Add(this.btnClear);
			this.cubePanel4.Controls.Add(this.btnDownloadNow);
			this.cubePanel4.Controls.Add(this.label5);
			this.cubePanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.cubePanel4.FillColor = System.Drawing.Color.White;
			this.cubePanel4.Location = new System.Drawing.Point(10, 10);
			this.cubePanel4.Name = "cubePanel4";
			this.cubePanel4.Radius = 5;
			this.cubePanel4.Size = new System.Drawing.Size(641, 57);
			this.cubePanel4.Style = "";
			this.cubePanel4.TabIndex = 2;
			this.cubePanel4.Paint += new System.Windows.Forms.PaintEventHandler(this.cubePanel4_Paint);
			// 
			// btnSave
			// 
			this.btnSave.BackColor = System.Drawing.SystemColors.Control;
			this.btnSave.BackgroundColor = System.Drawing.SystemColors.Control;
			this.btnSave.BorderColor = System.Drawing.Color.Silver;
			this.btnSave.BorderRadius = 10;
			this.btnSave.BorderSize = 1;
			this.btnSave.FlatAppearance.BorderSize = 0;
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(447, 1);
			this.btnSave.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(88, 53);
			this.btnSave.TabIndex = 14;
			this.btnSave.Text = "Salvar";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnClear
			// 
			this.btnClear.BackColor = System.Drawing.SystemColors.Control;
			this.btnClear.BackgroundColor = System.Drawing.SystemColors.Control;
			this.btnClear.BorderColor = System.Drawing.Color.Silver;
			this.btnClear.BorderRadius = 10;
			this.btnClear.BorderSize = 1;
			this.btnClear.FlatAppearance.BorderSize = 0;
			this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
			this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClear.Location = new System.Drawing.Point(191, 1);
			this.btnClear.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(100, 53);
			this.btnClear.TabIndex = 20;
			this.btnClear.Text = "Novo";
			this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnClear.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnClear.UseVisualStyleBackColor = false;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnDownloadNow
			// 
			this.btnDownloadNow.BackColor = System.Drawing.SystemColors.Control;
			this.btnDownloadNow.BackgroundColor = System.Drawing.SystemColors.Control;
			this.btnDownloadNow.BorderColor = System.Drawing.Color.Silver;
			this.btnDownloadNow.BorderRadius = 10;
			this.btnDownloadNow.BorderSize = 1;
			this.btnDownloadNow.FlatAppearance.BorderSize = 0;
			this.btnDownloadNow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDownloadNow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnDownloadNow.Image = ((System.Drawing.Image)(resources.GetObject("btnDownloadNow.Image")));
			this.btnDownloadNow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDownloadNow.Location = new System.Drawing.Point(296, 1);
			this.btnDownloadNow.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.btnDownloadNow.Name = "btnDownloadNow";
			this.btnDownloadNow.Size = new System.Drawing.Size(146, 53);
			this.btnDownloadNow.TabIndex = 13;
			this.btnDownloadNow.Text = "Baixar agora";
			this.btnDownloadNow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnDownloadNow.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnDownloadNow.UseVisualStyleBackColor = false;
			this.btnDownloadNow.Click += new System.EventHandler(this.btnDownloadNow_Click);
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(44)))), ((int)(((byte)(74)))));
			this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(0, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(188, 57);
			this.label5.TabIndex = 11;
			this.label5.Text = "Resultado do download de informação";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label5.Click += new System.EventHandler(this.label5_Click);
			// 
			// cubePanel5
			// 
			this.cubePanel5.Caption = "";
			this.cubePanel5.Controls.Add(this.tpChart);
			this.cubePanel5.Dock = System.Windows.Forms.DockStyle.Right;
			this.cubePanel5.FillColor = System.Drawing.Color.White;
			this.cubePanel5.Location = new System.Drawing.Point(651, 10);
			this.cubePanel5.Name = "cubePanel5";
			this.cubePanel5.Radius = 5;
			this.cubePanel5.Size = new System.Drawing.Size(477, 464);
			this.cubePanel5.Style = "";
			this.cubePanel5.TabIndex = 4;
			this.cubePanel5.Paint += new System.Windows.Forms.PaintEventHandler(this.cubePanel5_Paint);
			// 
			// tpChart
			// 
			this.tpChart.ColumnCount = 1;
			this.tpChart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tpChart.Controls.Add(this.chtPiePostMeal, 0, 1);
			this.tpChart.Controls.Add(this.chtPiePreMeal, 0, 0);
			this.tpChart.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tpChart.Location = new System.Drawing.Point(0, 0);
			this.tpChart.Name = "tpChart";
			this.tpChart.RowCount = 2;
			this.tpChart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tpChart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tpChart.Size = new System.Drawing.Size(477, 464);
			this.tpChart.TabIndex = 0;
			this.tpChart.Paint += new System.Windows.Forms.PaintEventHandler(this.tpChart_Paint);
			// 
			// chtPiePostMeal
			// 
			chartArea1.Name = "ChartArea1";
			this.chtPiePostMeal.ChartAreas.Add(chartArea1);
			this.chtPiePostMeal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chtPiePostMeal.Location = new System.Drawing.Point(3, 235);
			this.chtPiePostMeal.Name = "chtPiePostMeal";
			this.chtPiePostMeal.Size = new System.Drawing.Size(471, 226);
			this.chtPiePostMeal.TabIndex = 4;
			this.chtPiePostMeal.Click += new System.EventHandler(this.chtPiePostMeal_Click);
			this.chtPiePostMeal.Paint += new System.Windows.Forms.PaintEventHandler(this.chtPiePostMeal_Paint);
			// 
			// chtPiePreMeal
			// 
			chartArea2.Name = "ChartArea1";
			this.chtPiePreMeal.ChartAreas.Add(chartArea2);
			this.chtPiePreMeal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chtPiePreMeal.Location = new System.Drawing.Point(3, 3);
			this.chtPiePreMeal.Name = "chtPiePreMeal";
			this.chtPiePreMeal.Size = new System.Drawing.Size(471, 226);
			this.chtPiePreMeal.TabIndex = 2;
			this.chtPiePreMeal.Click += new System.EventHandler(this.chtPiePreMeal_Click);
			this.chtPiePreMeal.Paint += new System.Windows.Forms.PaintEventHandler(this.chtPiePreMeal_Paint);
			// 
			// cubePanel2
			// 
			this.cubePanel2.Caption = "";
			this.cubePanel2.Controls.Add(this.comboGender);
			this.cubePanel2.Controls.Add(this.edtAge);
			this.cubePanel2.Controls.Add(this.dtpBirth);
			this.cubePanel2.Controls.Add(this.label9);
			this.cubePanel2.Controls.Add(this.cubePanel16);
			this.cubePanel2.Controls.Add(this.label2);
			this.cubePanel2.Controls.Add(this.edtEmpName);
			this.cubePanel2.Controls.Add(this.label1);
			this.cubePanel2.Controls.Add(this.edtEmpID);
			this.cubePanel2.Controls.Add(this.label15);
			this.cubePanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.cubePanel2.FillColor = System.Drawing.Color.White;
			this.cubePanel2.Location = new System.Drawing.Point(10, 10);
			this.cubePanel2.Name = "cubePanel2";
			this.cubePanel2.Radius = 5;
			this.cubePanel2.Size = new System.Drawing.Size(1138, 82);
			this.cubePanel2.Style = "";
			this.cubePanel2.TabIndex = 2;
			this.cubePanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.cubePanel2_Paint);
			// 
			// comboGender
			// 
			this.comboGender.Enabled = false;
			this.comboGender.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.comboGender.FormattingEnabled = true;
			this.comboGender.Items.AddRange(new object[] {
            "M",
            "F"});
			this.comboGender.Location = new System.Drawing.Point(379, 52);
			this.comboGender.Name = "comboGender";
			this.comboGender.Size = new System.Drawing.Size(45, 23);
			this.comboGender.TabIndex = 24;
			this.comboGender.SelectedIndexChanged += new System.EventHandler(this.comboGender_SelectedIndexChanged);
			// 
			// edtAge
			// 
			this.edtAge.BackColor = System.Drawing.Color.WhiteSmoke;
			this.edtAge.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.edtAge.Location = new System.Drawing.Point(337, 52);
			this.edtAge.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.edtAge.Name = "edtAge";
			this.edtAge.Size = new System.Drawing.Size(41, 23);
			this.edtAge.TabIndex = 23;
			this.edtAge.TextChanged += new System.EventHandler(this.edtAge_TextChanged);
			// 
			// dtpBirth
			// 
			this.dtpBirth.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(218)))));
			this.dtpBirth.Enabled = false;
			this.dtpBirth.ErrorBorderColor = System.Drawing.Color.Red;
			this.dtpBirth.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpBirth.Location = new System.Drawing.Point(195, 53);
			this.dtpBirth.Name = "dtpBirth";
			this.dtpBirth.Size = new System.Drawing.Size(96, 23);
			this.dtpBirth.TabIndex = 22;
			this.dtpBirth.ValueChanged += new System.EventHandler(this.dtpBirth_ValueChanged);
			// 
			// label9
			// 
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(292, 57);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(36, 15);
			this.label9.TabIndex = 20;
			this.label9.Text = "Idade";
			this.label9.Click += new System.EventHandler(this.label9_Click);
			// 
			// cubePanel16
			// 
			this.cubePanel16.Caption = "";
			this.cubePanel16.Controls.Add(this.btnClose);
			this.cubePanel16.Dock = System.Windows.Forms.DockStyle.Right;
			this.cubePanel16.FillColor = System.Drawing.Color.White;
			this.cubePanel16.Location = new System.Drawing.Point(1027, 0);
			this.cubePanel16.Name = "cubePanel16";
			this.cubePanel16.Radius = 5;
			this.cubePanel16.Size = new System.Drawing.Size(111, 82);
			this.cubePanel16.Style = "";
			this.cubePanel16.TabIndex = 19;
			this.cubePanel16.Paint += new System.Windows.Forms.PaintEventHandler(this.cubePanel16_Paint);
			// 
			// btnClose
			// 
			this.btnClose.BackColor = System.Drawing.SystemColors.Control;
			this.btnClose.BackgroundColor = System.Drawing.SystemColors.Control;
			this.btnClose.BorderColor = System.Drawing.Color.Silver;
			this.btnClose.BorderRadius = 10;
			this.btnClose.BorderSize = 1;
			this.btnClose.FlatAppearance.BorderSize = 0;
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
			this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnClose.Location = new System.Drawing.Point(3, 5);
			this.btnClose.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(105, 72);
			this.btnClose.TabIndex = 13;
			this.btnClose.Text = "Fechar";
			this.btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnClose.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(3, 53);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(186, 22);
			this.label2.TabIndex = 15;
			this.label2.Text = "Data of Nascimento / Género";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label2.Click += new System.EventHandler(this.label2_Click);
			// 
			// edtEmpName
			// 
			this.edtEmpName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.edtEmpName.Location = new System.Drawing.Point(104, 26);
			this.edtEmpName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.edtEmpName.Name = "edtEmpName";
			this.edtEmpName.ReadOnly = true;
			this.edtEmpName.Size = new System.Drawing.Size(100, 25);
			this.edtEmpName.TabIndex = 14;
			this.edtEmpName.TextChanged += new System.EventHandler(this.edtEmpName_TextChanged);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(3, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(98, 22);
			this.label1.TabIndex = 13;
			this.label1.Text = "Nome";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label1.Click += new System.EventHandler(this.label1_Click);
			// 
			// edtEmpID
			// 
			this.edtEmpID.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.edtEmpID.Location = new System.Drawing.Point(104, 0);
			this.edtEmpID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.edtEmpID.Name = "edtEmpID";
			this.edtEmpID.ReadOnly = true;
			this.edtEmpID.Size = new System.Drawing.Size(100, 25);
			this.edtEmpID.TabIndex = 12;
			this.edtEmpID.TextChanged += new System.EventHandler(this.edtEmpID_TextChanged);
			// 
			// label15
			// 
			this.label15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label15.Location = new System.Drawing.Point(3, 1);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(98, 22);
			this.label15.TabIndex = 11;
			this.label15.Text = "ID do Paciente";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label15.Click += new System.EventHandler(this.label15_Click);
			// 
			// Column5
			// 
			this.Column5.Frozen = true;
			this.Column5.HeaderText = "Número";
			this.Column5.Name = "Column5";
			this.Column5.ToolTipText = "No.";
			this.Column5.Width = 60;
			// 
			// Column6
			// 
			this.Column6.Frozen = true;
			this.Column6.HeaderText = "Data";
			this.Column6.Name = "Column6";
			this.Column6.ToolTipText = "Date";
			this.Column6.Width = 80;
			// 
			// Column7
			// 
			this.Column7.Frozen = true;
			this.Column7.HeaderText = "Dia da Semana";
			this.Column7.Name = "Column7";
			this.Column7.ToolTipText = "Weekday";
			// 
			// Column8
			// 
			this.Column8.Frozen = true;
			this.Column8.HeaderText = "Hora";
			this.Column8.Name = "Column8";
			this.Column8.ToolTipText = "Time";
			this.Column8.Width = 70;
			// 
			// Column9
			// 
			this.Column9.Frozen = true;
			this.Column9.HeaderText = "Refeição";
			this.Column9.Name = "Column9";
			this.Column9.ToolTipText = "Meal";
			this.Column9.Width = 60;
			// 
			// Column10
			// 
			this.Column10.Frozen = true;
			this.Column10.HeaderText = "Pré/Pós";
			this.Column10.Name = "Column10";
			this.Column10.ToolTipText = "Pre/Post";
			this.Column10.Width = 60;
			// 
			// Column11
			// 
			this.Column11.Frozen = true;
			this.Column11.HeaderText = "Valor";
			this.Column11.Name = "Column11";
			this.Column11.ToolTipText = "Value";
			this.Column11.Width = 60;
			// 
			// Column1
			// 
			this.Column1.Frozen = true;
			this.Column1.HeaderText = "Salvar";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.ToolTipText = "Save?";
			this.Column1.Width = 80;
			// 
			// Column2
			// 
			this.Column2.Frozen = true;
			this.Column2.HeaderText = "Símbolo";
			this.Column2.Name = "Column2";
			this.Column2.ToolTipText = "Flags";
			this.Column2.Visible = false;
			this.Column2.Width = 60;
			// 
			// FormMedisignDataDownload
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1178, 606);
			this.Controls.Add(this.pDownloading);
			this.Controls.Add(this.cubePanel1);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "FormMedisignDataDownload";
			this.Padding = new System.Windows.Forms.Padding(10);
			this.Text = "Baixar informação";
			this.Load += new System.EventHandler(this.FormMedisignDataDownload_Load);
			this.pDownloading.ResumeLayout(false);
			this.cubePanel1.ResumeLayout(false);
			this.cubePanel3.ResumeLayout(false);
			this.cubePanel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gvDataList)).EndInit();
			this.cubePanel7.ResumeLayout(false);
			this.cubePanel7.PerformLayout();
			this.cubePanel4.ResumeLayout(false);
			this.cubePanel5.ResumeLayout(false);
			this.tpChart.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chtPiePostMeal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chtPiePreMeal)).EndInit();
			this.cubePanel2.ResumeLayout(false);
			this.cubePanel2.PerformLayout();
			this.cubePanel16.ResumeLayout(false);
			this.ResumeLayout(false);

        }
        #endregion
    }

}
