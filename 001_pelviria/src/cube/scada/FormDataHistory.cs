/*
 * Shows stored readings for chosen tags in a grid with one row per timestamp and one column per
 * tag. On load, the tag table fills a virtual-mode tag list in which every tag starts checked, and
 * clicks toggle membership in dicCheck. The Load button runs loadData on a worker thread. It
 * copies the checked set, queries the distinct timestamps in the picked range, then queries the
 * raw rows and puts each value into a per-tag array at the index of its timestamp. Both grids are
 * virtual, so their CellValueNeeded handlers read dtTime, dicData, dtTagList and dicTagData, and
 * row counts are set only after those are filled.
 */
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace pelviria.cube.scada
{
    public class FormDataHistory : Form
    {
        public System.Windows.Forms.DataVisualization.Charting.StripLine slMax;
        public System.Windows.Forms.DataVisualization.Charting.StripLine slMin;
        public System.Windows.Forms.DataVisualization.Charting.Series sMin;
        public System.Windows.Forms.DataVisualization.Charting.Series sMax;
        private Panel pCmd;
        private DataGridView gvTagList;
        private CubePanel cubePanel2;
        private Label txtLastTime;
        private cube.CubeLabel cubeLabel2;
        private Button btnLoad;
        private CubePanel cubePanel1;
        private Splitter splitter1;
        private DataGridViewCheckBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        public Panel pFilter;
        private Label label6;
        public DateTimePicker dtpTimeTo;
        public DateTimePicker dtpTimeFrom;
        public DateTimePicker dtpTo;
        public DateTimePicker dtpFrom;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label txtState;
        public CubeComboBox comboTimeRange;
        private DataGridView gv;
        private CubePanel pLoading;
        private CubePanel doubleBufferedPanel25;
        private CubePanel doubleBufferedPanel26;
        private PictureBox pictureBox2;
        private Label label12;
        private ProgressBar pgbLoad;
        private CubePanel doubleBufferedPanel27;
        public Label label13;

        /// <summary>
        /// Used as a set of checked tags: each key maps to itself. The tag grid's checkbox column
        /// and loadData both read only the keys.
        /// </summary>
        public Dictionary<string, string> dicCheck = new Dictionary<string, string>();
        public Dictionary<string, System.Windows.Forms.DataVisualization.Charting.Series> dicSeries = new Dictionary<string, System.Windows.Forms.DataVisualization.Charting.Series>();
        /// <summary>
        /// Per-tag summary shown in the tag grid's Time and Value columns, rebuilt on each load for
        /// the checked tags only.
        /// </summary>
        public Dictionary<string, TData> dicTagData = new Dictionary<string, TData>();
        public DataTable dt = null;
        /// <summary>
        /// Row n of this table is row n of the tag grid, so its order must match the grid's row
        /// count set in reloadTag.
        /// </summary>
        public DataTable dtTagList = null;
        public Dictionary<string, DataRow> dicTagList = new Dictionary<string, DataRow>();
        System.Windows.Forms.DataVisualization.Charting.VerticalLineAnnotation VL = null;

        private System.ComponentModel.IContainer components = null;

        public FormDataHistory()
        {



            InitializeComponent();

        }

        /// <summary>
        /// The default range is today from 00:00:00 to 23:59:00, the same range the first
        /// time-range item selects.
        /// </summary>
        private void FormDataHistory_Load(object sender, EventArgs e)
        {
            init();

            dtpFrom.Value = DateTime.Today;
            dtpTo.Value = DateTime.Today;
            dtpTimeFrom.Text = "00:00:00";
            dtpTimeTo.Text = "23:59:00";

            
        }

        public void init()
        {
            try {

            }
            catch(Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }


            reloadTag();
        }

       

        public void btnLoad_Click(object sender, EventArgs e)
        {
           

            // Loading runs on a separate thread so the queries do not freeze the form. Everything
            // in loadData that touches a control goes through Invoke. One load runs at a time: a
            // second press waits until the first has filled the dictionaries.
            Thread t = new Thread(() => { lock (dicData) loadData(); });
            t.Start();
        }

        public void reloadTag()
        {
            try
            {
                DMDB db = new DMDB("");
                // Both tables come from the same query with the same ordering. The grid reads rows
                // by position from dtTagList, while dicTagList supplies the tag keys used for
                // checking.
                this.dtTagList = db.sqlToDT("select * from tag_list order by 설비, 태그");


                lock (dicTagList)
                dicTagList = db.sqlToDic("select * from tag_list order by 설비, 태그","태그") ;

                // A fresh tag list starts with every tag checked.
                dicCheck.Clear();

                foreach (string key in dicTagList.Keys)
                    dicCheck.Add(key, key);
                

                    


                // When called from the Load event this already runs on the UI thread, where Invoke
                // runs the delegate directly.
                this.Invoke(new Action(() => {

                    gvTagList.RowCount = dicTagList.Count;
                    gvTagList.Refresh();
                }));

               
                
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
        }

        /// <summary>
        /// Distinct timestamps of the last load in ascending order. Position i is row i of gv and
        /// slot i of every dicData array.
        /// </summary>
        public List<DateTime> lTime = new List<DateTime>();

        public Dictionary<string, DateTime> dicTime = new Dictionary<string, DateTime>();
        /// <summary>
        /// Per checked tag, an array parallel to lTime. A slot whose time has no reading for that
        /// tag keeps the default 0 and shows as 0.00.
        /// </summary>
        public Dictionary<string, double[]> dicData = new Dictionary<string, double[]>();

        DataTable dtTime = null;

        public void loadData()
        {
            try
            {
                // The checked tags are read on the UI thread, where clicks change dicCheck; the load
                // works on this copy.
                List<string> lCheck = null;
                this.Invoke(new Action(() =>
                {
                    pLoading.Visible = true;
                    lCheck = dicCheck.Keys.ToList();
                }));

                dicSeries.Clear();
                dicTagData.Clear();
                dicTime.Clear();

                dicTagData.Clear();

                List<string> lTag = new List<string>();
               

                lTime.Clear();
                dicData.Clear();

                

                foreach (string tt in lCheck)
                {
                    // Each tag becomes a quoted SQL literal, with backslashes doubled and single
                    // quotes doubled. For example, A'1 becomes 'A''1'.
                    lTag.Add("'" + tt.Replace("\\", "\\\\").Replace("'", "''") + "'");

                   
                }

                DMDB db = new DMDB("");

                // One row per timestamp that any checked tag has in the range. These rows become
                // the result grid's rows.
                string sql = "select datatime from raw where tag in (" + string.Join(",", lTag) + ") ";
                // The time picker's text is folded into the date's format string. For example, a
                // time of 00:00:00 gives the format "yyyy-MM-dd 00:00:00", so the date comes from
                // one picker and the time from the other. The upper bound uses "<", so it is
                // exclusive.
                sql += " and datatime >= '" + dtpFrom.Value.ToString("yyyy-MM-dd " + dtpTimeFrom.Value.ToString("HH:mm:ss")) + "' ";
                sql += " and datatime < '" + dtpTo.Value.ToString("yyyy-MM-dd " + dtpTimeTo.Value.ToString("HH:mm:ss")) + "' ";
                sql += " group by datatime order by datatime";

                dtTime = db.sqlToDT(sql);

                int ctTime = dtTime.Rows.Count;
                // lTime keeps the query's ascending order, which the BinarySearch in the row loop
                // relies on.
                foreach (DataRow r in dtTime.Rows) lTime.Add(cs.strTodt(r["datatime"].ToString()));

               
                foreach (string t in lCheck)
                {
                   

                    dicData.Add(t, new double[ctTime]);

                    
                }

               


                // Same tag and time filter as the timestamp query, so every row's time should
                // appear in lTime.
                sql = "select * from raw where tag in (" + string.Join(",", lTag) + ") ";
               
                sql += " and datatime >= '" + dtpFrom.Value.ToString("yyyy-MM-dd " + dtpTimeFrom.Value.ToString("HH:mm:ss")) + "' ";
                sql += " and datatime < '" + dtpTo.Value.ToString("yyyy-MM-dd " + dtpTimeTo.Value.ToString("HH:mm:ss")) + "' ";

                sql += " order by eq, tag, datatime";
                this.dt = db.sqlToDT(sql);
                

                foreach (string t in lCheck)
                {
                    // Each TData is stamped with the load time, which is what the tag grid's Time
                    // column shows.
                    dicTagData.Add(t, new TData(t, DateTime.Now));
                }

                double dmax = -1;
                double dmin = 999999;

                int index = 0;

                string pre_tag = "";


                Stopwatch sw2 = new Stopwatch();
                sw2.Start();

                this.Invoke(new Action(() =>
                {
                    pgbLoad.Value = 0;
                    // Progress is counted in raw rows processed, out of all rows returned.
                    pgbLoad.Maximum = dt.Rows.Count;
                }));


                int tc = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    tc++;
                    string tag = dr["tag"].ToString();
                    DateTime time = cs.strTodt(dr["datatime"].ToString());

                    double val = cs.strToDouble(dr["value"].ToString());

                    // Rows arrive sorted by eq, tag and datatime, so the rows of one tag are
                    // adjacent and in time order. index is the row's position within its tag and
                    // restarts at 0 when the tag changes. A value is stored at the grid row of its
                    // own timestamp: lTime holds dtTime's times in the same order.
                    if(pre_tag != tag)
                    {
                        index = 0;
                        pre_tag = tag;
                    }
                    else
                    {
                        index++;
                    }

                    // The value goes to the slot of its own timestamp. For example, with lTime =
                    // [10:00, 10:01, 10:02], a row at 10:01 lands in slot 1 and is shown on gv row
                    // 1.
                    dicData[tag][lTime.BinarySearch(time)] = val;

                    if (val < dmin) dmin = val;
                    if (val > dmax) dmax = val;

                    // Rows of a tag arrive in time order, so the first one seen is its earliest
                    // reading in the range, and v keeps that value.
                    if (dicTagData[tag].isInit == false)
                    {
                        dicTagData[tag].isInit = true;
                        dicTagData[tag].v = val;
                    }

                    // The UI is updated at most about every 500 ms so that progress Invokes do not
                    // dominate the loop.
                    if (sw2.ElapsedMilliseconds > 500)
                    {
                        sw2.Restart();

                        this.Invoke(new Action(() =>
                        {
                            pgbLoad.Value = tc;

                        }));
                    }

                }

                this.Invoke(new Action(() =>
                {
                try
                {

                    gv.Columns.Clear();
                    // Column 0 is the frozen time column, and each checked tag then gets a column
                    // named "col" plus the tag. For example, T1 becomes colT1, which
                    // gv_CellValueNeeded strips back to T1.
                    gv.Columns.Add("colDataTime", "Time");
                    gv.Columns[gv.Columns.Count - 1].Width = 120;
                    gv.Columns[gv.Columns.Count - 1].Frozen = true;

                    foreach (string t in lCheck)
                    {
                        gv.Columns.Add("col" + t, t);
                        gv.Columns[gv.Columns.Count - 1].Width = 80;

                    }

                    // In virtual mode the row count only sizes the grid, and cell text comes from
                    // gv_CellValueNeeded.
                    gv.RowCount = dtTime.Rows.Count;
                    gv.Invalidate();

                    // The finish time of the load is shown in the status label.
                    this.txtState.Text = DateTime.Now.ToString("HH:mm:ss");


                    if (dmax <= 0) dmax = 100;



                    // Repaints the tag grid so its Time and Value cells pick up the new
                    // dicTagData.
                    gvTagList.Refresh();
                }
                catch (Exception exx)
                {
                    cs.logError(exx, "[ERROR   ]");
                }

            }));


                this.Invoke(new Action(() =>
                {
                    pLoading.Visible = false;
                }));

            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
        }


        /// <summary>
        /// Maps a tag-grid cell to data by position. Columns 3 and 4 stay blank for a tag that no
        /// load has given a TData entry.
        /// </summary>
        private void gvTagList_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                DataGridView gv = (DataGridView)sender;

                int row = e.RowIndex;
                int col = e.ColumnIndex;

                if (row < 0) return;

                if (col < 0) return;

                string cn = gv.Columns[col].HeaderText;

                string tag = dtTagList.Rows[row]["태그"].ToString();
                string desc = dtTagList.Rows[row]["설명"].ToString();




                // Column order matches InitializeComponent: checkbox, Name, Comment, Time, Value.
                // The Comment column reads the description field of tag_list.
                if (col == 0)
                {

                    e.Value = dicCheck.ContainsKey(tag);

                }
                else if (col == 1)
                {
                    e.Value = tag;

                }
                else if (col == 2)
                {
                    e.Value = desc;

                }
                else if (col == 3)
                {
                    TData v = null;
                    if (dicTagData.TryGetValue(tag, out v))
                    {
                        e.Value = v.dt.ToString("HH:mm:ss");
                    }
                }
                else if (col == 4)
                {
                    TData v = null;
                    if (dicTagData.TryGetValue(tag, out v))
                    {
                        e.Value = v.v.ToString("0.00");
                    }
                }




            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
        }



        public void reload()
        {
        }


        /// <summary>
        /// Checking is kept only in dicCheck. The grid shows it through CellValueNeeded, so every
        /// change is followed by Invalidate to repaint.
        /// </summary>
        private void gvTagList_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                DataGridView gv = (DataGridView)sender;

                int row = e.RowIndex;
                int col = e.ColumnIndex;


                // A header click on the checkbox column clears all tags if any is checked, and
                // otherwise checks them all. For example, with 3 of 10 checked, one click clears
                // all and the next checks all 10.
                if (row == -1 && col == 0)
                {
                    if (dicCheck.Count > 0)
                    {
                        dicCheck.Clear();
                    }
                    else
                    {
                        dicCheck.Clear();
                        foreach (string key in dicTagList.Keys)
                            dicCheck.Add(key, key);

                    }
                    gvTagList.Invalidate();


                    return;

                    
                }


                if (row < 0) return;

                if (col < 0) return;



                string cn = gv.Columns[col].HeaderText;

                string tag = dtTagList.Rows[row]["태그"].ToString();
                // A click in the checkbox column toggles just that row's tag. Clicks in other
                // columns change nothing.
                if (col == 0)
                {
                    if (dicCheck.ContainsKey(tag))
                    {
                        dicCheck.Remove(tag);
                    }
                    else
                    {
                        dicCheck.Add(tag, tag);
                    }

                    gvTagList.Invalidate();
                }

            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }

        }

        

        


        private void cht_MouseMove(object sender, MouseEventArgs e)
        {

            




        }

     

        /// <summary>
        /// The items set whole days. The third item runs from seven days ago through yesterday,
        /// leaving today out. The initial combo text set in InitializeComponent matches none of
        /// these branches, so nothing changes until an item is picked.
        /// </summary>
        private void comboTimeRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboTimeRange.Text == "금일")
            {
                dtpFrom.Value = DateTime.Today;
                dtpTo.Value = DateTime.Today;
                dtpTimeFrom.Text = "00:00:00";
                dtpTimeTo.Text = "23:59:00";
            }
            else if (comboTimeRange.Text == "전일")
            {
                dtpFrom.Value = DateTime.Today.AddDays(-1);
                dtpTo.Value = DateTime.Today.AddDays(-1);
                dtpTimeFrom.Text = "00:00:00";
                dtpTimeTo.Text = "23:59:00";
            }
            else if (comboTimeRange.Text == "1주일")
            {
                dtpFrom.Value = DateTime.Today.AddDays(-7);
                dtpTo.Value = DateTime.Today.AddDays(-1);
                dtpTimeFrom.Text = "00:00:00";
                dtpTimeTo.Text = "23:59:00";
            }
           
        }

        /// <summary>
        /// Column 0 shows the timestamp of row n from dtTime, reformatted. Each other column looks
        /// its tag up in dicData and shows slot n with two decimals.
        /// </summary>
        private void gv_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                DataGridView gv = (DataGridView)sender;

                int row = e.RowIndex;
                int col = e.ColumnIndex;

                if (row < 0) return;

                if (col < 0) return;

                


                string tag = "";

                // Removes the three-character "col" prefix added when the columns were built.
                // Column 0's name also passes through here, but that branch does not use tag.
                if (gv.Columns[col].Name.Length > 3) tag = gv.Columns[col].Name.Substring(3);

                if (col == 0)
                {
                    // The row bounds checks keep a repaint from indexing past data that a later
                    // load replaced with fewer rows.
                    if (row < dtTime.Rows.Count)
                    {
                        DateTime dt = cs.strTodt(dtTime.Rows[row]["datatime"].ToString());

                        e.Value = dt.ToString("yyyy-MM-dd HH:mm:ss");


                    }
                }
                else
                {
                    double[] values = null;
                    if (dicData.TryGetValue(tag, out values))
                    {
                        if (row < values.Length)
                        {
                            e.Value = values[row].ToString("0.00");

                        }
                    }

                }



            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter bar docked at the top and, below it, the result grid filling the
        /// space beside the tag-list panel on the right. The loading overlay starts hidden until
        /// loadData shows it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDataHistory));
            pFilter = new Panel();
            flowLayoutPanel1 = new FlowLayoutPanel();
            txtState = new Label();
            comboTimeRange = new CubeComboBox();
            dtpTimeTo = new DateTimePicker();
            dtpTimeFrom = new DateTimePicker();
            label6 = new Label();
            dtpTo = new DateTimePicker();
            dtpFrom = new DateTimePicker();
            btnLoad = new Button();
            cubePanel1 = new CubePanel();
            gv = new DataGridView();
            splitter1 = new Splitter();
            pCmd = new Panel();
            gvTagList = new DataGridView();
            Column1 = new DataGridViewCheckBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            cubePanel2 = new CubePanel();
            txtLastTime = new Label();
            cubeLabel2 = new cube.CubeLabel();
            pLoading = new CubePanel();
            doubleBufferedPanel25 = new CubePanel();
            doubleBufferedPanel26 = new CubePanel();
            pictureBox2 = new PictureBox();
            label12 = new Label();
            pgbLoad = new ProgressBar();
            doubleBufferedPanel27 = new CubePanel();
            label13 = new Label();
            pFilter.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            cubePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gv).BeginInit();
            pCmd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gvTagList).BeginInit();
            cubePanel2.SuspendLayout();
            pLoading.SuspendLayout();
            doubleBufferedPanel25.SuspendLayout();
            doubleBufferedPanel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            doubleBufferedPanel27.SuspendLayout();
            SuspendLayout();
            // 
            // pFilter
            // 
            pFilter.BackColor = Color.White;
            pFilter.Controls.Add(flowLayoutPanel1);
            pFilter.Controls.Add(comboTimeRange);
            pFilter.Controls.Add(dtpTimeTo);
            pFilter.Controls.Add(dtpTimeFrom);
            pFilter.Controls.Add(label6);
            pFilter.Controls.Add(dtpTo);
            pFilter.Controls.Add(dtpFrom);
            pFilter.Controls.Add(btnLoad);
            pFilter.Dock = DockStyle.Top;
            pFilter.Location = new Point(0, 0);
            pFilter.Name = "pFilter";
            pFilter.Size = new Size(977, 38);
            pFilter.TabIndex = 14;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(txtState);
            flowLayoutPanel1.Dock = DockStyle.Right;
            flowLayoutPanel1.Location = new Point(797, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(180, 38);
            flowLayoutPanel1.TabIndex = 23;
            // 
            // txtState
            // 
            txtState.Location = new Point(3, 0);
            txtState.Name = "txtState";
            txtState.Size = new Size(168, 38);
            txtState.TabIndex = 14;
            txtState.Text = "-";
            txtState.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // comboTimeRange
            // 
            comboTimeRange.BorderColor = Color.FromArgb(218, 218, 218);
            comboTimeRange.FormattingEnabled = true;
            comboTimeRange.Items.AddRange(new object[] { "금일", "전일", "1주일" });
            comboTimeRange.Location = new Point(433, 8);
            comboTimeRange.Name = "comboTimeRange";
            comboTimeRange.Size = new Size(88, 23);
            comboTimeRange.TabIndex = 22;
            comboTimeRange.Text = "오늘";
            comboTimeRange.SelectedIndexChanged += comboTimeRange_SelectedIndexChanged;
            // 
            // dtpTimeTo
            // 
            dtpTimeTo.CustomFormat = "HH:mm:ss";
            dtpTimeTo.Format = DateTimePickerFormat.Custom;
            dtpTimeTo.Location = new Point(344, 8);
            dtpTimeTo.Name = "dtpTimeTo";
            dtpTimeTo.Size = new Size(84, 23);
            dtpTimeTo.TabIndex = 21;
            // 
            // dtpTimeFrom
            // 
            dtpTimeFrom.CustomFormat = "HH:mm:ss";
            dtpTimeFrom.Format = DateTimePickerFormat.Custom;
            dtpTimeFrom.Location = new Point(120, 8);
            dtpTimeFrom.Name = "dtpTimeFrom";
            dtpTimeFrom.Size = new Size(84, 23);
            dtpTimeFrom.TabIndex = 20;
            // 
            // label6
            // 
            label6.Font = new Font("Arial", 9F, FontStyle.Bold);
            label6.Location = new Point(210, 10);
            label6.Name = "label6";
            label6.Size = new Size(18, 18);
            label6.TabIndex = 18;
            label6.Text = "~";
            label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dtpTo
            // 
            dtpTo.CustomFormat = "yyyy-MM-dd";
            dtpTo.Format = DateTimePickerFormat.Custom;
            dtpTo.Location = new Point(234, 8);
            dtpTo.Name = "dtpTo";
            dtpTo.Size = new Size(109, 23);
            dtpTo.TabIndex = 17;
            // 
            // dtpFrom
            // 
            dtpFrom.CustomFormat = "yyyy-MM-dd";
            dtpFrom.Format = DateTimePickerFormat.Custom;
            dtpFrom.Location = new Point(10, 8);
            dtpFrom.Name = "dtpFrom";
            dtpFrom.Size = new Size(109, 23);
            dtpFrom.TabIndex = 16;
            // 
            // btnLoad
            // 
            btnLoad.BackColor = Color.White;
            btnLoad.FlatAppearance.BorderColor = Color.Gainsboro;
            btnLoad.FlatStyle = FlatStyle.Flat;
            btnLoad.Location = new Point(529, 6);
            btnLoad.Margin = new Padding(5, 5, 5, 0);
            btnLoad.Name = "btnLoad";
            btnLoad.Size = new Size(85, 27);
            btnLoad.TabIndex = 12;
            btnLoad.Text = "Load";
            btnLoad.UseVisualStyleBackColor = false;
            btnLoad.Click += btnLoad_Click;
            // 
            // cubePanel1
            // 
            cubePanel1.BackColor = Color.Gainsboro;
            cubePanel1.Controls.Add(pLoading);
            cubePanel1.Controls.Add(gv);
            cubePanel1.Controls.Add(splitter1);
            cubePanel1.Controls.Add(pCmd);
            cubePanel1.Dock = DockStyle.Fill;
            cubePanel1.Location = new Point(0, 38);
            cubePanel1.Name = "cubePanel1";
            cubePanel1.Padding = new Padding(5);
            cubePanel1.Size = new Size(977, 680);
            cubePanel1.Style = "";
            cubePanel1.TabIndex = 19;
            // 
            // gv
            // 
            gv.AllowUserToAddRows = false;
            gv.AllowUserToDeleteRows = false;
            gv.AllowUserToResizeRows = false;
            gv.BackgroundColor = Color.White;
            gv.BorderStyle = BorderStyle.None;
            gv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gv.Dock = DockStyle.Fill;
            gv.Location = new Point(5, 5);
            gv.Margin = new Padding(3, 4, 3, 4);
            gv.Name = "gv";
            gv.RowHeadersVisible = false;
            gv.RowHeadersWidth = 62;
            gv.RowTemplate.Height = 23;
            gv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gv.Size = new Size(497, 670);
            gv.TabIndex = 20;
            gv.VirtualMode = true;
            gv.CellValueNeeded += gv_CellValueNeeded;
            // 
            // splitter1
            // 
            splitter1.BackColor = Color.Gainsboro;
            splitter1.Dock = DockStyle.Right;
            splitter1.Location = new Point(502, 5);
            splitter1.Name = "splitter1";
            splitter1.Size = new Size(5, 670);
            splitter1.TabIndex = 19;
            splitter1.TabStop = false;
            // 
            // pCmd
            // 
            pCmd.BackColor = Color.Gainsboro;
            pCmd.Controls.Add(gvTagList);
            pCmd.Controls.Add(cubePanel2);
            pCmd.Dock = DockStyle.Right;
            pCmd.Location = new Point(507, 5);
            pCmd.Name = "pCmd";
            pCmd.Size = new Size(465, 670);
            pCmd.TabIndex = 13;
            // 
            // gvTagList
            // 
            gvTagList.AllowUserToAddRows = false;
            gvTagList.AllowUserToDeleteRows = false;
            gvTagList.AllowUserToResizeRows = false;
            gvTagList.BackgroundColor = Color.White;
            gvTagList.BorderStyle = BorderStyle.None;
            gvTagList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gvTagList.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column5, Column3, Column4 });
            gvTagList.Dock = DockStyle.Fill;
            gvTagList.Location = new Point(0, 27);
            gvTagList.Margin = new Padding(3, 4, 3, 4);
            gvTagList.Name = "gvTagList";
            gvTagList.RowHeadersVisible = false;
            gvTagList.RowHeadersWidth = 62;
            gvTagList.RowTemplate.Height = 23;
            gvTagList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gvTagList.Size = new Size(465, 643);
            gvTagList.TabIndex = 4;
            gvTagList.VirtualMode = true;
            gvTagList.CellMouseClick += gvTagList_CellMouseClick;
            // Mono raises no CellMouseClick for a column header click (.NET raises both).
            if (Type.GetType("Mono.Runtime") != null) gvTagList.ColumnHeaderMouseClick += gvTagList_CellMouseClick;
            gvTagList.CellValueNeeded += gvTagList_CellValueNeeded;
            // 
            // Column1
            // 
            Column1.HeaderText = "";
            Column1.Name = "Column1";
            Column1.Width = 30;
            // 
            // Column2
            // 
            Column2.HeaderText = "Name";
            Column2.Name = "Column2";
            // 
            // Column5
            // 
            Column5.HeaderText = "Comment";
            Column5.Name = "Column5";
            Column5.Width = 140;
            // 
            // Column3
            // 
            Column3.HeaderText = "Time";
            Column3.Name = "Column3";
            // 
            // Column4
            // 
            Column4.HeaderText = "Value";
            Column4.Name = "Column4";
            Column4.Width = 60;
            // 
            // cubePanel2
            // 
            cubePanel2.BackColor = Color.Gainsboro;
            cubePanel2.Controls.Add(txtLastTime);
            cubePanel2.Controls.Add(cubeLabel2);
            cubePanel2.Dock = DockStyle.Top;
            cubePanel2.Location = new Point(0, 0);
            cubePanel2.Margin = new Padding(3, 4, 3, 4);
            cubePanel2.Name = "cubePanel2";
            cubePanel2.Size = new Size(465, 27);
            cubePanel2.Style = "";
            cubePanel2.TabIndex = 3;
            // 
            // txtLastTime
            // 
            txtLastTime.Dock = DockStyle.Right;
            txtLastTime.Location = new Point(282, 0);
            txtLastTime.Name = "txtLastTime";
            txtLastTime.Size = new Size(183, 27);
            txtLastTime.TabIndex = 1;
            txtLastTime.Text = "-";
            txtLastTime.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cubeLabel2
            // 
            cubeLabel2.Font = new Font("Arial", 9F, FontStyle.Bold);
            cubeLabel2.Location = new Point(3, 4);
            cubeLabel2.Name = "cubeLabel2";
            cubeLabel2.NewText = null;
            cubeLabel2.RotateAngle = 0;
            cubeLabel2.Size = new Size(104, 20);
            cubeLabel2.TabIndex = 0;
            cubeLabel2.Text = "Tag List";
            cubeLabel2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pLoading
            // 
            pLoading.BackColor = Color.White;
            pLoading.Controls.Add(doubleBufferedPanel25);
            pLoading.Location = new Point(25, 25);
            pLoading.Name = "pLoading";
            pLoading.Padding = new Padding(1);
            pLoading.Size = new Size(145, 160);
            pLoading.Style = "";
            pLoading.TabIndex = 27;
            pLoading.Tag = "1";
            pLoading.Visible = false;
            // 
            // doubleBufferedPanel25
            // 
            doubleBufferedPanel25.Controls.Add(doubleBufferedPanel26);
            doubleBufferedPanel25.Controls.Add(doubleBufferedPanel27);
            doubleBufferedPanel25.Dock = DockStyle.Fill;
            doubleBufferedPanel25.Location = new Point(1, 1);
            doubleBufferedPanel25.Name = "doubleBufferedPanel25";
            doubleBufferedPanel25.Size = new Size(143, 158);
            doubleBufferedPanel25.Style = "";
            doubleBufferedPanel25.TabIndex = 0;
            // 
            // doubleBufferedPanel26
            // 
            doubleBufferedPanel26.Controls.Add(pictureBox2);
            doubleBufferedPanel26.Controls.Add(label12);
            doubleBufferedPanel26.Controls.Add(pgbLoad);
            doubleBufferedPanel26.Dock = DockStyle.Fill;
            doubleBufferedPanel26.Location = new Point(0, 25);
            doubleBufferedPanel26.Name = "doubleBufferedPanel26";
            doubleBufferedPanel26.Size = new Size(143, 133);
            doubleBufferedPanel26.Style = "";
            doubleBufferedPanel26.TabIndex = 19;
            // 
            // pictureBox2
            // 
            pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new Point(42, 20);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(60, 60);
            pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox2.TabIndex = 6;
            pictureBox2.TabStop = false;
            // 
            // label12
            // 
            label12.BackColor = Color.Transparent;
            label12.ForeColor = Color.FromArgb(64, 64, 64);
            label12.Location = new Point(24, 88);
            label12.Name = "label12";
            label12.Size = new Size(96, 22);
            label12.TabIndex = 5;
            label12.Text = "데이터 처리 중";
            label12.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pgbLoad
            // 
            pgbLoad.ForeColor = Color.FromArgb(53, 101, 139);
            pgbLoad.Location = new Point(13, 113);
            pgbLoad.Name = "pgbLoad";
            pgbLoad.Size = new Size(116, 10);
            pgbLoad.TabIndex = 2;
            // 
            // doubleBufferedPanel27
            // 
            doubleBufferedPanel27.BackColor = Color.FromArgb(34, 145, 172);
            doubleBufferedPanel27.Controls.Add(label13);
            doubleBufferedPanel27.Dock = DockStyle.Top;
            doubleBufferedPanel27.Location = new Point(0, 0);
            doubleBufferedPanel27.Name = "doubleBufferedPanel27";
            doubleBufferedPanel27.Size = new Size(143, 25);
            doubleBufferedPanel27.Style = "";
            doubleBufferedPanel27.TabIndex = 18;
            // 
            // label13
            // 
            label13.BackColor = Color.Transparent;
            label13.Font = new Font("맑은 고딕", 9F);
            label13.ForeColor = Color.White;
            label13.Location = new Point(10, 0);
            label13.Name = "label13";
            label13.Size = new Size(125, 25);
            label13.TabIndex = 0;
            label13.Text = "데이터 처리";
            label13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // FormDataHistory
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(977, 718);
            Controls.Add(cubePanel1);
            Controls.Add(pFilter);
            Font = new Font("맑은 고딕", 9F);
            Margin = new Padding(3, 4, 3, 4);
            Name = "FormDataHistory";
            Text = "차트";
            Load += FormDataHistory_Load;
            pFilter.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            cubePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gv).EndInit();
            pCmd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gvTagList).EndInit();
            cubePanel2.ResumeLayout(false);
            pLoading.ResumeLayout(false);
            doubleBufferedPanel25.ResumeLayout(false);
            doubleBufferedPanel26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            doubleBufferedPanel27.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Per-tag display summary. dt is set at construction, and v is written once, with isInit
        /// marking that the first reading has been taken.
        /// </summary>
        public class TData
        {
            public DateTime dt;
            public string tag = "";
            public double v = 0;

            public bool isInit = false;

            public TData(string atag, DateTime adt)
            {
                tag = atag;
                dt = adt;
            }
        }
    }
}
