/*
 * Loads one database table, or a custom query, into the grid, filters it, deletes rows after
 * checking for child rows, and moves data to and from Excel workbooks with ClosedXML. Loading runs
 * on a worker thread: reload parses its argument into where, whereadd, selectCol and the frame or
 * SQL-file directives, then doReload builds the SELECT, fills dt and sends every grid and panel
 * change back through Invoke. Before each load, the tables _table_setting, _table_link and
 * _table_field_sublist are read into dictionaries that drive captions, link columns, filter value
 * mapping and export layout. Export and upload share one workbook layout: captions in row 1 with
 * the column name as the cell comment, hints in row 2 and data from row 3. Context-menu handlers
 * change column settings or the table's schema and then reload.
 */
using ClosedXML.Excel;
using pelviria.cube;
using pelviria.cubeui;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Tulpep.NotificationWindow;

namespace pelviria
{
    public partial class FormTableViewer : Form
    {
        public string tableparent;
        public string _table;

        /// <summary>
        /// Every SQL statement in this form is built from this table name, which is wrapped by
        /// _table.
        /// </summary>
        public string table { get => _table; set => _table = value; }
        /// <summary>
        /// Raised at the start of every doReload, on whatever thread runs it, before the employee
        /// placeholders are replaced.
        /// </summary>
        public event EventHandler OnReload;

        /// <summary>
        /// Each read of db constructs a new DMDB(""); the database-name checks against "hb" go
        /// through dbbase instead, which is created once with the form.
        /// </summary>
        public DMDB db { get => new DMDB("");}
        public event EventHandler OnDataSaved;
        public DMDB dbbase = new DMDB("");
        /// <summary>
        /// Set by addFrame; once it is non-null, reload no longer parses its argument into where or
        /// selectCol, and later [add] directives are ignored.
        /// </summary>
        public UserControl frameTop = null;
        public Form formParent = null;
        public string param;
        /// <summary>
        /// Result of the last doReload. Its columns drive the text filter on the next load, and its
        /// rows feed Excel export, makeReport, doCheck and the column sum.
        /// </summary>
        public DataTable dt;
        /// <summary>
        /// The _table_link rows for this table, refreshed by reloadTableLink.
        /// </summary>
        public DataTable dtLink;
        public string key;
        public string keyparent;
        public bool IsSubUI = false;
        public bool isSlave = false;
        public bool isDTNonUse = false;
        public string MenuKey = "";
        public string selectCol = "*";
        public DataTable dtSub = null;
        public DataRow drParent = null;
        /// <summary>
        /// Key column used by delete, updateField and the export placeholder row; doReload
        /// overwrites it with the first column of every loaded result.
        /// </summary>
        public string idx = "idx";
        /// <summary>
        /// Only the threaded reload takes this lock; reloadWOThread, ReloadDialog, doDownload and
        /// the pickers call doReload directly without it.
        /// </summary>
        readonly object lockReload = new object();
        /// <summary>
        /// Assigned by reload and reloadWOThread only while it is empty, so the first non-empty
        /// argument sticks; doReload substitutes placeholders such as #empname in place.
        /// </summary>
        public string where= "";
        public string order= "";
        /// <summary>
        /// Extra condition from a [sql] directive. It is joined with " and " after where and, for
        /// sqlspecial queries, spliced after each "where".
        /// </summary>
        public string whereadd= "";
        /// <summary>
        /// Full query text loaded from a [sqlfile] directive. When set, it replaces the generated
        /// SELECT and disables the column-settings filter in the export.
        /// </summary>
        public string sqlspecial = "";
        /// <summary>
        /// One-shot query that overrides every other SQL source for a single doReload and is
        /// cleared right after it runs; doDownload uses it.
        /// </summary>
        public string sqlforexcel = "";
        /// <summary>
        /// One-shot ORDER BY suffix that is appended to the generated SQL and then cleared.
        /// </summary>
        public string orderspecial = "";
        /// <summary>
        /// The _table_link rows keyed "table.field"; ColIsLinkKey, ColIsAutoKey and the export's
        /// link sheets read it.
        /// </summary>
        public Dictionary<string, DataRow> dicColInfo = new ();
        /// <summary>
        /// Per field, sublist rows keyed by 번호; dicColSubListByText holds the same rows keyed by 항목
        /// so the text filter can turn typed text into its 번호.
        /// </summary>
        public Dictionary<string, Dictionary<string, DataRow>> dicColSubList = new ();
        public Dictionary<string, Dictionary<string, DataRow>> dicColSubListByText = new ();
        public Dictionary<string, int> dicColOrder = new ();
        /// <summary>
        /// The _table_setting rows keyed by 필드; on duplicates the first row read is kept.
        /// </summary>
        public Dictionary<string, DataRow> dicTableSetting = new ();
        public string onlyforSubTable = "";
        public string onlyforSubTableField = "";
        public Dictionary<string, string> dicAddDefaultValue = new ();
        /// <summary>
        /// Picker mode: double-click and Enter confirm the dialog instead of editing.
        /// </summary>
        public bool isSelect = false;
        /// <summary>
        /// First-column value of the row last opened for edit; moveLast uses it to refocus that
        /// row.
        /// </summary>
        public string idxlast = "";
        /// <summary>
        /// Exact SQL of the last load; double-clicking the count or page labels copies it to the
        /// clipboard.
        /// </summary>
        public string sqllast = "";
        /// <summary>
        /// Template workbook for makeReport, which writes into the template's second sheet.
        /// </summary>
        public string fileForm = "";
        public string fileSQL = "";
        /// <summary>
        /// Per grid column, the sum and count of cells that parse as numbers, filled after a load
        /// when isRowSub allows it.
        /// </summary>
        public List<double> lRowSub = new ();
        public List<int> lRowSubCnt = new ();
        /// <summary>
        /// Holds the font collection the constructor loads; the form and grid font use its first
        /// family.
        /// </summary>
        PrivateFontCollection pf = null;

        /// <summary>
        /// Loads a font file from the relative "font" folder and applies its first family at size
        /// 10 to the form and the grid. A missing file or a file with no families throws here, so
        /// the form is not created.
        /// </summary>
        public FormTableViewer()
        {
            InitializeComponent();
            pf = new ();
            pf.AddFontFile(Path.Combine("font", cs._FONT));
            this.Font = new Font(pf.Families[0].Name, 10);
            this.gv.Font = this.Font;
            // This width replaces the designer's client size.
            Width = 900;
        }

        /// <summary>
        /// Runs before Shown. If the first command-line argument is "wpov", table and key are
        /// forced to wp_list and idx_wp, overriding whatever the caller set before showing the
        /// form.
        /// </summary>
        private void FormTableViewer_Load(object sender, EventArgs e)
        {
            string[] a = System.Environment.GetCommandLineArgs();
            if( a.Length >= 2)
            {
                if( a[1] == "wpov" )
                {
                    table = "wp_list";
                    key = "idx_wp";
                }
            }

            // The manager panel shows only on a top-level viewer, one without keyparent; a viewer
            // opened under a parent key hides it.
            if (keyparent == "" || keyparent == null)
            {
                pEmp.Visible = true;
            }
            else
            {
                pEmp.Visible = false;
            }

            // Any database other than "hb" hides the manager panel and the bottom bar and shows
            // the search button next to the filter box.
            if(dbbase.db != "hb")
            {
                pEmp.Visible = false;
                pBottom.Visible = false;

                btnFilterOK.Visible = true;
            }
        }

        public bool xlsDownloadWithLink = false;
        /// <summary>
        /// Decides read and write rights, then applies them to the buttons for the "hb" database
        /// only. Rights come first from a permission string containing 관리자, otherwise from the
        /// _emp_permission_list row for cs.empid and the key of this form's TMenu tag (or the
        /// parent form's tag). An empid of "admin" then grants both rights regardless. With no tag
        /// or no row, both stay false; a failed lookup is logged.
        /// </summary>
        public void loadPermission()
        {
            string to  = "emp_list";
            if(dbbase.db == "hb")
                to = "_emp_list";

            bool isRead = false;
            bool isWrite = false;

            try
            {
                if (cs.emppermission.Contains("관리자"))
                {
                    isRead = true;
                    isWrite = true;
                }
                else
                {
                    // A Tag that holds something other than a TMenu makes this cast throw, and the
                    // catch leaves both rights false.
                    TMenu toTag = (TMenu)Tag;
                    if (toTag == null)
                    {
                        if (formParent != null)
                            toTag = (TMenu)formParent.Tag;
                    }

                    if (toTag != null)
                    {
                        DataTable dt = db.sqlToDT("select * from _emp_permission_list where id = '" + cs.empid + "' and 메뉴ID = '" + toTag.key + "'");

                        if (dt.Rows.Count > 0)
                        {
                            DataRow dr = dt.Rows[0];
                            isRead = dr["읽기"].ToString() == "1";
                            isWrite = dr["쓰기"].ToString() == "1";
                        }
                    }
                }
            }
            catch (Exception error)
            {
                cs.logError(error);
            }

            if (cs.empid == "admin")
            {
                isRead = true;
                isWrite = true;
            }

            // Read controls the Excel download; write controls upload, add, edit and delete.
            if (dbbase.db == "hb")
            {
                btnXlsDownload.Visible = isRead;
                btnXlsUpload.Visible = isWrite;

                btnAdd.Visible = isWrite;
                btnEdit.Visible = isWrite;
                btnDelete.Visible = isWrite;

                try
                {
                    // This check needs the permission to equal 관리자 exactly, while the check above
                    // only needed it to contain 관리자; every other user loses the grid's field
                    // context menu.
                    if (cs.emppermission == "관리자")
                    {

                    }
                    else
                    {
                        gv.ContextMenuStrip = null;
                    }
                    // Fills the manager label with the 담당자 value from _menu for MenuKey.
                    edtManager.Text = db.sqlToText("select 담당자 from _menu where _key = '" + MenuKey + "' ");
                }
                catch (Exception e)
                {
                    cs.logError(e);
                }
            }
        }

        /// <summary>
        /// Hides all three tool bars: the top command strip, the filter and button row, and the
        /// bottom paging bar.
        /// </summary>
        public void setUINoTool() 
        { 
            pCmd.Visible = false;
            pTopCmd.Visible = false;
            pBottom.Visible = false;
        }

        public void setUINoBottom()
        {
            pBottom.Visible = false;
        }

        /// <summary>
        /// Marks the viewer as a slave and hides reload and the three edit buttons; Excel buttons
        /// stay visible.
        /// </summary>
        public void setUISlave()
        {
            isSlave = true;

            btnReload.Visible = false;
            btnAdd.Visible = false;
            btnEdit.Visible = false;
            btnDelete.Visible = false;
        }

        public void setUINoEdit()
        {
            btnAdd.Visible = false;
            btnEdit.Visible = false;
            btnDelete.Visible = false;
            btnXlsUpload.Visible = false;
        }

        /// <summary>
        /// Rebuilds dicTableSetting from the _table_setting rows with a non-empty 필드. The
        /// dictionary is cleared only after the query returns, so a failed query keeps the previous
        /// entries.
        /// </summary>
        public void reloadTableSetting()
        {
            try
            {
                string sql = "select * from _table_setting where 테이블 = '" + table + "' and 필드 != ''";
                DataTable dttemp = db.sqlToDT(sql);

                dicTableSetting.Clear();
                foreach (DataRow dr in dttemp.Rows)
                { 
                    string col = dr["필드"].ToString();
                    if( !dicTableSetting.ContainsKey( col ) )
                    {
                        dicTableSetting.Add( col, dr );
                    }
                }
            }
            catch (Exception e) { cs.logError(e); }
        }

        /// <summary>
        /// Unlike the other two refreshers, this one clears the dictionary before the query, so a
        /// failed query leaves dicColInfo empty. Only rows with a non-empty 참조필드 are read, each
        /// keyed "table.필드".
        /// </summary>
        public void reloadTableLink()
        {
            try
            {
                dicColInfo.Clear();
                string sql = "select * from _table_link where 테이블 = '" + table + "' and 참조필드 != ''";
                dtLink = db.sqlToDT(sql);

                foreach (DataRow dr in dtLink.Rows)
                {
                    string colsrc = dr["필드"].ToString();
                    string colkey = table + "." + colsrc;
                    if( !dicColInfo.ContainsKey(colkey) )
                    {
                        dicColInfo.Add(colkey, dr);
                    }
                }
            }
            catch (Exception e) { cs.logError(e); }
        }

        /// <summary>
        /// Builds two lookups per field from _table_field_sublist: 번호 to row and 항목 to row; within
        /// a field, the first row read wins for a duplicate 번호 or 항목. Example: rows (f, 1, A) and
        /// (f, 2, B) give dicColSubList["f"]["1"] and dicColSubListByText["f"]["B"].
        /// </summary>
        public void reloadSubList()
        {
            try
            {
                dtSub = db.sqlToDT("select * from _table_field_sublist where 테이블 = '" + table + "' ");

                dicColSubList.Clear();
                dicColSubListByText.Clear();
                foreach (DataRow dr in dtSub.Rows)
                {
                    string no = dr["번호"].ToString();
                    string col = dr["필드"].ToString();
                    string text = dr["항목"].ToString();
                    if( !dicColSubList.ContainsKey( col ) )
                    {
                        dicColSubList.Add(col, new Dictionary<string, DataRow>());
                    }
                    if (!dicColSubList[col].ContainsKey(no))
                    {
                        dicColSubList[col].Add(no, dr);
                    }

                    if (!dicColSubListByText.ContainsKey(col))
                    {
                        dicColSubListByText.Add(col, new Dictionary<string, DataRow>());
                    }
                    if (!dicColSubListByText[col].ContainsKey(text))
                    {
                        dicColSubListByText[col].Add(text, dr);
                    }
                }
            }
            catch (Exception e) { cs.logError(e); }
        }

        /// <summary>
        /// Hides add, edit, delete and upload, leaving reload and download.
        /// </summary>
        public void setUIRead()
        {
            btnAdd.Visible = false;
            btnDelete.Visible = false;
            btnEdit.Visible = false;
            btnXlsUpload.Visible = false;
        }

        /// <summary>
        /// Applies the same read-only buttons, then starts a threaded reload with the given
        /// argument.
        /// </summary>
        public void reloadRead(string awhere = "")
        {
            btnAdd.Visible = false;
            btnDelete.Visible = false;
            btnEdit.Visible = false;
            btnXlsUpload.Visible = false;
            reload(awhere);
        }

        /// <summary>
        /// Runs the load on the calling thread, then opens the form modally.
        /// </summary>
        public void reloadDIalog()
        {
            doReload();
            ShowDialog();
        }

        /// <summary>
        /// Creates the type named by awhere, casts it to UserControl and docks it in the top frame
        /// panel sized to its height, with its Tag pointing back to this viewer. It then calls the
        /// control's public init method with this viewer, if the type has one. Type.GetType
        /// resolves a name without an assembly only in this assembly or the core library. Returns
        /// true once the frame is docked, even if init then throws; any earlier failure is logged
        /// and returns false.
        /// </summary>
        public bool addFrame(string awhere)
        {
            bool isReload = false;

            try
            {
                Type framet = Type.GetType(awhere);
                object aoform = Activator.CreateInstance(framet);
                if (aoform != null)
                {
                    frameTop = (UserControl)aoform;
                    frameTop.Tag = this;

                    pFrameTop.Height = frameTop.Height;

                    frameTop.Dock = DockStyle.Fill;
                    pFrameTop.Controls.Add(frameTop);

                    pFrameTop.Visible = true;


                    isReload = true;
                    MethodInfo mInfo = framet.GetMethod("init");
                    if (mInfo != null)
                    {
                        object[] mParam = new object[] { this};
                        mInfo.Invoke(frameTop, mParam);
                    }

                    // The top command strip is hidden once a frame is added.
                    pCmd.Visible = false;
                }

            }
            catch (Exception e)
            {
                cs.logError(e);
            }

            return isReload;
        }

        public void reload(string awhere = "")
        {
            bool isReload = false;

            // A single space counts as an empty argument.
            if (awhere == " ") awhere = "";
            
            if (awhere.Contains("\n") || (awhere.Contains("[") && awhere.Contains("]")))
            {
                List<string> l1 = awhere.Split('\n').ToList();
                foreach (string s in l1)
                {
                    List<string> l = s.Split(']').ToList();
                    // Substring(1) drops the leading '[' so that k is the directive name; a line
                    // without ']' has no l[1] and throws here.
                    string k = l[0].Substring(1);
                    if (k == "add")
                    {
                        if (frameTop == null)
                        {
                            isReload = addFrame(l[1]);
                        }
                    }
                    else if (k == "sql")//custom SQL
                    {
                        if (l[1].Contains("@"))
                        {
                            List<string> lp = new List<string>();
                            lp = l[1].Split('@').ToList();
                            foreach (string ss in lp)
                            {
                                List<string> lp2 = new List<string>();
                                lp2 = ss.Split('=').ToList();
                                if (lp2[0] == "selectCol")
                                {
                                    selectCol = lp2[1];
                                }
                            }
                        }

                        if (whereadd == "")
                            whereadd = l[1].Split('@')[0];
                    }
                    else if (k == "sqlfile")//custom SQL
                    {
                        // The SQL file name is the given name with ".xlsx" swapped for ".sql".
                        fileSQL = l[1].Replace(".xlsx", ".sql");
                        try
                        {
                            sqlspecial = db.getSQL(fileSQL);
                        }
                        catch (Exception e)
                        {
                            cs.logError(e);
                        }
                    }
                }
                // The directives are consumed, so the plain-where branch below sees an empty
                // string.
                awhere = "";
            }

            // This replaces whatever the directive loop returned: while a frame exists, the
            // argument never changes where or selectCol.
            isReload = (frameTop != null);



            try
            {
                // The manager label is queried only while it still shows the placeholder "-" or
                // nothing.
                if (edtManager.Text == "-" || edtManager.Text == "")
                    edtManager.Text = db.sqlToText("select 담당자 from _menu where _key = '" + MenuKey + "' ");
            }
            catch (Exception e)
            {
                cs.logError(e);
            }

            if (!isReload)
            {
                if (awhere.Contains("@"))
                {
                    List<string> l1 = awhere.Split('@').ToList();
                    foreach (string s in l1)
                    {
                        List<string> l = s.Split('=').ToList();
                        if (l[0] == "selectCol")
                        {
                            selectCol = l[1];
                        }
                    }
                }

                // where is assigned only while it is empty, so later reload arguments leave it
                // unchanged; to change the condition, a caller must clear where first.
                if (where == "")
                    where = awhere.Split('@')[0];
            }

            // one threaded reload at a time, so each fills dt and the grid from its own query
            Thread t = new Thread(new ThreadStart(() => { lock (lockReload) doReload(); }));
            t.Start();
		}

        /// <summary>
        /// Parses a plain argument the same way reload does, without directives or the frame check,
        /// then runs doReload on the calling thread without taking lockReload.
        /// </summary>
        public void reloadWOThread(string awhere = "")
        {
            if (awhere.Contains("@"))
            {
                List<string> l1 = awhere.Split('@').ToList();
                foreach (string s in l1)
                {
                    List<string> l = s.Split('=').ToList();
                    if (l[0] == "selectCol")
                    {
                        selectCol = l[1];
                    }
                }
            }

            if (where == "")
                where = awhere.Split('@')[0];

            doReload();
        }

        /// <summary>
        /// Show followed by Hide creates the window handle that doReload's Invoke calls need; the
        /// load then runs on the calling thread before the modal dialog opens.
        /// </summary>
        public DialogResult ReloadDialog()
        {
            Show();
            Hide();

            doReload();
            return ShowDialog();
        }

        /// <summary>
        /// Hides add and shows upload, then reloads on a thread.
        /// </summary>
        public void reloadEdit(string swhere = "")
        {
            btnAdd.Visible = false;
            btnXlsUpload.Visible = true;
            reload(swhere);
        }

        /// <summary>
        /// Hides add, delete and both Excel buttons, leaving edit and reload, then reloads.
        /// </summary>
        public void reloadEditOnly(string swhere = "")
        {
            btnAdd.Visible = false;
            btnDelete.Visible = false;
            btnXlsDownload.Visible = false;
            btnXlsUpload.Visible = false;
            reload(swhere);
        }

        public void reloadNoEdit(string swhere = "")
        {
            setUINoEdit();
            reload(swhere);
        }

        /// <summary>
        /// Builds and runs the query and fills the grid. It may run on a worker thread, so every
        /// control change goes through Invoke and the form must already have a handle. Steps:
        /// substitute employee placeholders, show the loading panel, refresh the three metadata
        /// dictionaries, build the SQL, query into dt, bind the grid, then hide the loading panel
        /// and show or hide the no-data panel. A failed query is logged, and the final panel step
        /// still runs.
        /// </summary>
        public void doReload() 
        {
            OnReload?.Invoke(this, null);

            // Only the first placeholder found is replaced. The text is rewritten in place, so the
            // substituted value stays for later loads.
            if (where.Contains("#empname"))
                where = where.Replace("#empname", cs.empname);
            else if (where.Contains("#empno"))
                where = where.Replace("#empno", cs.empno);

            // whereadd follows the same first-match chain, with #empid and the 업체번호 or 업체명 of
            // cs.empdr as further options.
            if (whereadd.Contains("#empname"))
                whereadd = whereadd.Replace("#empname", cs.empname);
            else if (whereadd.Contains("#empid"))
                whereadd = whereadd.Replace("#empid", cs.empid);
            else if (whereadd.Contains("#empno"))
                whereadd = whereadd.Replace("#empno", cs.empno);
            else if (whereadd.Contains("#empcpno"))
                whereadd = whereadd.Replace("#empcpno", cs.empdr["업체번호"].ToString());
            else if (whereadd.Contains("#empcpname"))
                whereadd = whereadd.Replace("#empcpname", cs.empdr["업체명"].ToString());

            Invoke(new Action(() =>
			{
                gv.Visible = false;
				pLoading.Visible = true;

                if (cs.LocalParamGet("isdev", "", false) == "1")
                {
                }
                try
                {
                    // Tables whose names start with 통계_ or v_통계_ lose add, edit, delete and
                    // upload.
                    if (table.StartsWith("통계_") || table.StartsWith("v_통계_"))
                    {
                        btnAdd.Visible = false;
                        btnEdit.Visible = false;
                        btnDelete.Visible = false;
                        btnXlsUpload.Visible = false;
                    }
                }
                catch (Exception e)
                {
                    cs.logError(e);
                }
            }));

            // The metadata is refreshed on this thread before the SQL is built, because the filter
            // below reads dicColSubListByText.
            reloadTableSetting();
            reloadTableLink();
            reloadSubList();

            try {

                Invoke(new Action(() =>
                {
				    gv.Columns.Clear();
                }));
                

				// Base query; the where, whereadd and filter parts are joined after it with " and
				// ".
				string esql = "select "+ selectCol +" from " + table;
                List<string> lw = new List<string>();
                List<string> lwa = new List<string>();
                if (where.Length > 0)
                {
                    lw.Add(where);
                }
                if (whereadd.Length > 0)
                {
                    lwa.Add(whereadd);
                }

                // Text filter. With no _table_filter rows, every column of the previous result is
                // searched; before the first load dt is null and no filter applies. Int and float
                // columns get an equality test only when the text parses as a finite number; other
                // columns get a LIKE with backslashes and quotes escaped. Example: "12" over name
                // (string) and qty (int) gives (`name` like '%12%' OR `qty` = 12).
                if(edtFilter.Text.Length > 0)
                {
					List<string> lwf = new List<string>();
					DataTable ft = db.sqlToDT("select * from _table_filter where 테이블 = '" + table + "' ");
                    if (ft.Rows.Count == 0)
                    {
						if (dt != null)
						{
							foreach (DataColumn dc in dt.Columns)
							{
								string sv = edtFilter.Text;
								if (dc.DataType == typeof(int) || dc.DataType == typeof(float))
								{
									double d = 0;
									if (double.TryParse(sv, out d) && !double.IsNaN(d) && !double.IsInfinity(d))
									{
										lwf.Add("`" + dc.ColumnName + "` = " + d.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
									}
								}
								else
								{
									lwf.Add("`" + dc.ColumnName + "` like '%" + sv.Replace("\\", "\\\\").Replace("'", "''") + "%'");
								}
							}
						}
					}
					else 
                    {
                        // With filter rows, only fields marked 검색포함 "1" are searched. Text equal
                        // to one of the field's sublist 항목 values is first swapped for its 번호, so
                        // "B" on a field mapping 2=B searches for 2.
                        foreach (DataRow dr in ft.Rows)
                        {
                            string c1 = dr["필드"].ToString();
                            string c2 = dr["검색포함"].ToString();
                            if (c2 == "1")
                            {
								foreach (DataColumn dc in dt.Columns)
                                {
									string sv = edtFilter.Text;
                                    if( dc.ColumnName == c1)
                                    {
										if (dicColSubListByText.ContainsKey(c1))
                                        {
                                            if( dicColSubListByText[c1].ContainsKey(sv) )
                                            {
                                                sv = dicColSubListByText[c1][sv]["번호"].ToString();
											}
										}

										if (dc.DataType == typeof(int) || dc.DataType == typeof(float))
										{
											double d = 0;
											if (double.TryParse(sv, out d) && !double.IsNaN(d) && !double.IsInfinity(d))
											{
												lwf.Add("`" + dc.ColumnName + "` = " + d.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
											}
										}
										else
										{
											lwf.Add("`" + dc.ColumnName + "` like '%" + sv.Replace("\\", "\\\\").Replace("'", "''") + "%'");
										}
									}
								}
                            }
                        }

                    }

					if (lwf.Count > 0)
					{
						// The alternatives are ORed inside parentheses so they act as a single
						// condition when joined with " and ".
						lwa.Add("(" + string.Join(" OR ", lwf) + ")");
					}
				}

				if (lw.Count + lwa.Count > 0)
					esql = esql + " where " + string.Join(" and ", lw.Concat(lwa));

                // orderspecial is used once and cleared, so the next load returns to the default
                // order.
                if (orderspecial == "")
                {
                }
                else
                {
                    esql = esql + orderspecial;
                    orderspecial = "";
                }

				// A [sqlfile] query replaces the generated SELECT, so where and the text filter do
				// not apply to it. whereadd is spliced after every lowercase "where" in the query
				// text; a query with none gets no whereadd.
				if (sqlspecial != "")
                {
					esql = sqlspecial;

					if (whereadd != "")
					{
						esql = esql.Replace("where", "where " + whereadd + " and ");
					}
				}

                // sqlforexcel overrides even sqlspecial for this one load.
                if (sqlforexcel != "")
                    esql = sqlforexcel;

				// order is appended last, after any orderspecial.
				if (order != "")
					esql = esql + order;

				// Kept for the clipboard copy on the count and page labels.
				sqllast = esql;

				dt = db.sqlToDT(esql);

                if (sqlforexcel != "")
                    sqlforexcel = "";

                if (dt != null)
                {
                    // idx follows the first column, so delete, updateField and doDownload rely on
                    // the key being the first selected column.
                    idx = dt.Columns[0].ColumnName;
                }
				int irowcnt = 0;

				Invoke(new Action(() =>
                {
					if (dt == null)
					{
						gv.Visible = false;
					}
					else
					{
                        // An empty result hides the grid, which makes the last step show the
                        // no-data panel.
                        if (dt.Rows.Count == 0)
                        {
                            gv.Visible = false;
                        }
						else
						{
							gv.Visible = true;
							gv.DataSource = null;
							gv.Columns.Clear();
							gv.DataSource = dt;

							// Stored grid settings for this table are applied after binding,
							// through db.gridSettingLoad.
							db.gridSettingLoad(dt, gv, table);
							irowcnt = dt.Rows.Count;
							// Outside "hb", focus moves to the last row.
							if (dbbase.db != "hb")
							{
								gv.FocusedRowHandle = irowcnt - 1;
							}
						}
					}
					// Shows 0 when the query failed to bind or returned no rows.
					txtCnt.Text = "조회 데이터 건수 : " + irowcnt.ToString() + "건";

					try
					{
						if (Tag is TMenu)
						{
							TMenu dk = (TMenu)Tag;
							if (dk != null)
							{
								// Menus whose text ends with "(DB)" show the last-update label
								// with fixed text.
								if (dk.text.EndsWith("(DB)"))
								{
									pLastUpdate.Visible = true;
									txtLastUpdate.Text = "변경 일자 : 2020-12-09";
								}
							}
						}
					}
					catch (Exception e)
					{
						cs.logError(e);
					}
				}));
            }
			catch (Exception e) 
            {
                cs.logError(e);
            }

            // Per-column totals: every cell that parses as a double is added to lRowSub, with its
            // count in lRowSubCnt; a new grid row is then added and focused.
            if( isRowSub() )
            {
				try
				{
					lRowSub.Clear();
					lRowSubCnt.Clear();
					for (int i = 0; i < gv.Columns.Count; i++)
					{
                        lRowSub.Add(0);
                        lRowSubCnt.Add(0);

						for (int j = 0; j < gv.RowCount; j++)
						{
							string s = gv.GetRowCellValue(j, gv.Columns[i]).ToString();
							double num = 0;
							if (double.TryParse(s, out num))
							{
								lRowSub[i] += num;
                                lRowSubCnt[i]++;
							}
						}
					}

                    gv.AddNewRow();

					Invoke(new Action(() =>
					{
						gv.FocusedRowHandle = gv.RowCount - 1;
						gv.Invalidate();
					}));

				}
				catch (Exception e)
				{
					cs.logError(e);
				}
			}

			// This step runs even after a failed query; a hidden grid shows the centred no-data
			// panel.
			Invoke(new Action(() => 
            {
				try
				{
					pLoading.Visible = false;
					if (!gv.Visible)
					{
						NoDataShow();
					}
					else
					{
						NoDataHide();
					}
				}
				catch (Exception e)
				{
					cs.logError(e);
				}
			}));
		}

        /// <summary>
        /// An empty argument keeps the current where and whereadd, because both are set only while
        /// empty.
        /// </summary>
        public void btnReload_Click(object sender, EventArgs e)
        {
            reload("");
        }

        /// <summary>
        /// Clears the static DMDB.dicCache; errors are logged.
        /// </summary>
        public void btnAdd_Click(object sender, EventArgs e)
        {
			try
			{
				DMDB.dicCache.Clear();
			}
			catch (Exception E)
			{
			    cs.logError(E);
			}
		}

		/// <summary>
		/// Deletes the selected rows, or the focused row when none is selected, by their idx
		/// values, leaving out rows that still have child rows. Children are found through
		/// _table_link rows that reference this table with 상위연결 = 1: the parent's 참조필드 value is
		/// read and counted in the child 테이블's 필드, quoted when that field is a string. With no such
		/// links, nothing is blocked. Errors are logged and shown.
		/// </summary>
		public void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> lBlocked = new List<string>();
                List<string> lFreeIdx = new List<string>();
                List<string> lidx = new List<string>();
                foreach (int i in gv.GetSelectedRows())
                {
                    lidx.Add(gv.GetDataRow(i)[idx].ToString());
                }

                if (lidx.Count == 0)
                {
                    DataRow drt = gv.GetFocusedDataRow();
                    lidx.Add(drt[idx].ToString());
                }

                DataTable dt = db.sqlToDT("select * from _table_link where 참조테이블 = '" + table + "' and 상위연결 = 1");
                foreach (DataRow dr in dt.Rows)
                {
                    string tabled = dr["테이블"].ToString();
                    string cold = dr["필드"].ToString();
                    string colss = dr["참조필드"].ToString();
                    foreach (string idt in lidx)
                    {
                        string vv = db.sqlToText("select " + colss + " from " + table + " where idx = " + idt);
                        string sqlCount = "select count(*) from " + tabled + " where " + cold + " = ";
                        if (db.getFieldIsString(tabled, cold))
                        {
                            sqlCount = sqlCount + "'" + vv + "' ";
                        }
                        else
                        {
                            sqlCount = sqlCount + vv;
                        }
                        if (db.sqlToInt(sqlCount) > 0)
                        {
                            lBlocked.Add("[" + vv + "]");
                        }
                        else
                        {
                            lFreeIdx.Add(idt);
                        }
                    }
                }

                // Example: with two links, idx 5 is free in both, appears twice in lFreeIdx and is
                // kept; idx 7 is blocked by one link, appears once and is dropped. The filter runs
                // only when at least one row is blocked.
                if (lBlocked.Count > 0)
                {
                    MessageBox.Show("삭제하려는 행의 하위 내용에 데이터가 남아 있어 지울 수 없습니다. 삭제에서 제외합니다.\r\n" + string.Join("\r\n", lBlocked));
                    // a row is deleted only when no link found child rows for it (each link lists it once)
                    lidx = lidx.Where(i => lFreeIdx.Count(j => j == i) == dt.Rows.Count).ToList();
                }

                if (lidx.Count > 0)
                {
                    if (MessageBox.Show("총 " + lidx.Count.ToString() + "개의 항목을 삭제 하시겠습니까?", "확인", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The idx values are joined unquoted into an IN list, so they must be
                        // numeric.
                        string sql = "delete from " + table + " where " + idx + " in (" + string.Join(",", lidx) + ") ";
                        db.sqlExec(sql);
                        reload("");
                        MessageBox.Show("삭제하였습니다.");
                    }
                }
            }
            catch (Exception k)
            {
                cs.logError(k);
                MessageBox.Show("에러발생 : " + k.Message);
            }
        }

        /// <summary>
        /// Sets one column of the focused row, located by idx. With isString, the value is wrapped
        /// in single quotes; otherwise it goes into the SQL as written, for example a number or an
        /// expression.
        /// </summary>
        public void updateField(string col, string value, bool isString = false)
        {
            if (isString)
                value = "'" + value + "'";
            string _idx = gv.GetFocusedDataRow()[idx].ToString();
            string sql = "update " + table + " set " + col + " = " + value + " where " + idx + " = " + _idx;
            db.sqlExec(sql);
        }

        /// <summary>
        /// Records the focused row's first-column value in idxlast for moveLast; with no focused
        /// row, the error is shown and logged.
        /// </summary>
        public void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                idxlast = gv.GetFocusedDataRow()[0].ToString();
            }
            catch (Exception k)
            {
                MessageBox.Show("다음과 같은 오류메세지가 발생 되었습니다. \r\n" + k.Message, "에러", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cs.logError(k);
            }
        }

        /// <summary>
        /// Focuses the first row whose first column equals idxlast and gives the grid focus; does
        /// nothing when idxlast is empty or no row matches.
        /// </summary>
        public void moveLast()
        {
            if (idxlast == "")
                return;
            try
            {
                for (int i = 0; i < gv.RowCount; i++)
                {
                    DataRow dr = gv.GetDataRow(i);
                    if (dr[0].ToString() == idxlast)
                    {
                        gv.FocusedRowHandle = i;

                        gv.Focus();
                        return;
                    }
                }
            }
            catch (Exception k)
            {
                cs.logError(k);
            }
        }

        /// <summary>
        /// The link-sheet question is asked only for "hb" with no sqlspecial; everywhere else the
        /// flag is cleared. A "No" answer keeps the flag from the previous download.
        /// </summary>
        private void btnExcelDownload_Click(object sender, EventArgs e)
        {
            if (sqlspecial == "" && dbbase.db == "hb")
            {
                if (MessageBox.Show("연관 정보 시트를 추가 하시겠습니까?", "확인", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    xlsDownloadWithLink = true;
                }
            }
            else
            {
                xlsDownloadWithLink = false;
            }

            // The export runs on a worker thread; doDownload marshals its UI updates.
            Thread t = new Thread(new ThreadStart(() => doDownload()));
            t.Start();
        }

        /// <summary>
        /// Writes the current result, plus optional link sheets, to a timestamped .xlsx under temp
        /// and opens it. Headers are written only while the first row is handled, so for an empty
        /// result it inserts a placeholder row, reloads just that row, deletes it from the table
        /// and exports that single-row template. Errors are shown and logged, and pExcel is hidden
        /// at the end.
        /// </summary>
        public void doDownload()
        {
            string lastidx = "";
            try
            {
                Invoke(new Action(() =>
                {
                    pExcel.Visible = true;
                    pgbExcel.Value = 0;
                }));

                if (dt == null || gv.RowCount == 0)
                {
                    // The insert sets only idx to 1, and the value sqlExec returns is used as the
                    // new row's key.
                    lastidx = db.sqlExec("insert into " + table + " (" + idx + ") values (1)");
                    // Makes the next doReload return only that row; doReload clears sqlforexcel
                    // afterwards.
                    sqlforexcel = "select * from " + table + " where " + idx + " = " + lastidx;

                    doReload();
                    if (lastidx != "")
                    {
                        // Deletes the placeholder by the reloaded result's first column; dt still
                        // holds the row for the export.
                        db.sqlExec("delete from " + table + " where " + dt.Columns[0].ColumnName + " = " + lastidx);
                    }

                    // Still empty means the insert or the reload produced no row, so the user is
                    // told and the export stops.
                    if (gv.RowCount == 0)
                    {
						Invoke(new Action(() =>
						{
							MessageBox.Show("최소 1건의 데이터가 있어야 저장이 가능합니다.");
							pExcel.Visible = false;
						}));

						return;
                    }
                }

                // Collects the distinct referenced tables of this table's link columns.
                Dictionary<string, string> dic = new ();
                foreach (DataRow dr in dicColInfo.Values)
                {
                    string ss = dr["참조테이블"].ToString();
                    if (!dic.ContainsKey(ss))
                    {
                        dic.Add(ss, ss);
                    }
                }

                Dictionary<string, DataTable> dict = new ();
                if (xlsDownloadWithLink)
                {
                    if (dbbase.db == "hb")
                    {
                        foreach (string tablet in dic.Values)
                        {
                            if (tablet != "")
                            {
                                try 
                                {
                                    // Three tables get fixed column lists and every other table
                                    // exports all columns; a table that fails to load is logged
                                    // and left out.
                                    if( tablet == "인원정보")
                                    {
                                        string sqlt = "select 일련번호,구분,성명,직급,성별,소속,단과대학,학과,재적상태,직종,고용형태 from " + tablet;
                                        DataTable dtt = db.sqlToDT(sqlt);
                                        dict.Add(tablet, dtt);
                                    }
                                    else if( tablet == "직원정보")
                                    {
                                        string sqlt = "select 교직원번호,성명,직종,고용형태,직급,성별,소속,재직상태 from " + tablet;
                                        DataTable dtt = db.sqlToDT(sqlt);
                                        dict.Add(tablet, dtt);
                                    }
                                    else if (tablet == "교원정보")
                                    {
                                        string sqlt = "select 교직원번호,성명,직급,전임구분,직열구분,성별,소속,재직상태 from " + tablet;
                                        DataTable dtt = db.sqlToDT(sqlt);
                                        dict.Add(tablet, dtt);
                                    }
                                    else
                                    {
                                        DataTable dtt = db.sqlToDT("select * from " + tablet);
                                        dict.Add(tablet, dtt);
                                    }
                                }
                                catch( Exception k)
                                {
                                    cs.logError(k);
                                }
                            }
                        }
                    }
                }

                // Saved under StartupPath\temp with the form text, table name and a timestamp; the
                // folder must exist for SaveAs to succeed.
                string xlsfile = Application.StartupPath + "\\temp\\" + Text + "_" + table + "_" + DateTime.Now.ToString("yyMMdd_HHmmss") + ".xlsx";
                DataTableList2XlsXml(dt, xlsfile, dict);

                // Reloads so the grid no longer shows the deleted placeholder row.
                if (lastidx != "")
                {
                    doReload();
                }

                // The saved workbook is passed to Process.Start.
                Process.Start(xlsfile);
            }
            catch (Exception E)
            {
                Invoke(new Action(() =>
                {
                    MessageBox.Show(E.Message);
                }));

                cs.logError(E);
            }

            Invoke(new Action(() =>
            {
                pExcel.Visible = false;
            }));
        }

        /// <summary>
        /// FormXlsUploadDlg decides the mode: chkRemoveAll unchecked means append,
        /// chkUploadUseXlsData skips the link fill-in, and chkDupe turns on duplicate removal. A
        /// file dialog follows, and the import runs on a worker thread.
        /// </summary>
        private void btnXlsUpload_Click(object sender, EventArgs e)
        {
            bool isUseXlsData = false;
            bool isAdd = false;

            FormXlsUploadDlg fd = new ();
            fd.doDlg("기존 내용을 유지하고, 추가로 등록 하시겠습니까?");
            DialogResult result = fd.ShowDialog();

            if (result == DialogResult.OK)
            {
                isAdd = !fd.chkRemoveAll.Checked;
                isUseXlsData = fd.chkUploadUseXlsData.Checked;
				if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					Thread t = new Thread(new ThreadStart(()=> doXlsUpload(dlg.FileName, table, isUseXlsData, isAdd, fd.chkDupe.Checked)));
					t.Start();
				}
			}
			else if (result == DialogResult.No)
			{
			}
		}

        /// <summary>
        /// Optionally empties the table, imports through XlsXmlToTable, reloads, then shows either
        /// the collected messages or a success message, and hides the Excel panel.
        /// </summary>
        public void doXlsUpload(string xlsfile, string atable, bool isUseXlsData = false, bool isAdd = false, bool isDupe = false)
        {
            Invoke(new Action(() =>
            {
                pExcel.Visible = true;
                pgbExcel.Value = 0;
            }));

            if (!isAdd)
            {
                // the rows are removed only once the workbook reads, so a file that cannot be read keeps them
                try
                {
                    // An empty first sheet makes LastRowUsed return null, so this line throws and
                    // the existing rows are kept as well.
                    using (XLWorkbook wbt = new XLWorkbook(xlsfile)) wbt.Worksheet(1).LastRowUsed().RowNumber();
                    db.sqlExec("delete from " + table); 
                }
                catch (Exception E)
                {
                    cs.logError(E);
                }
            }

            // A non-empty result holds errors or warnings collected during the import.
            string s = XlsXmlToTable(xlsfile, atable, isUseXlsData, isDupe);
            reload("");

            Invoke(new Action(() =>
            {

                if (s.Length > 0)
                {
                    MessageBox.Show(s);
                }
                else
                {
                    MessageBox.Show("등록 하였습니다.");
                }

                pExcel.Visible = false;
            }));
        }

        /// <summary>
        /// Confirms a picker dialog with OK; menuSubTableSetting and edtManager_DoubleClick read
        /// the selection after it closes.
        /// </summary>
        public void btnSelect_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Turns on picker mode and shows the select panel with its select and reload buttons.
        /// </summary>
        public void setUISelect()
        {
            isSelect = true;
            pCmdSelect.Visible = true;
            btnSelect.Visible = true;

            btnReload2.Visible = true;
            if (dbbase.db == "hb")
            {
            }
        }

        /// <summary>
        /// Turns on picker mode without making pCmdSelect visible, so the two buttons appear only
        /// if that panel is already shown.
        /// </summary>
        public void setUIEditSelect()
        {
			isSelect = true;
			btnSelect.Visible = true;

			btnReload2.Visible = true;
        }

        private void btnSubAdd_Click(object sender, EventArgs e)
        {
            makeFilter();
        }

		private void 참조설정ToolStripMenuItem_Click(object sender, EventArgs e)
		{
            
		}

		public bool isRowSub()
        {
            return false;
        }

        /// <summary>
        /// True when dicColInfo has the key "table.col", meaning the column has a _table_link row
        /// with a 참조필드; the key match is case-sensitive.
        /// </summary>
        public bool ColIsLinkKey(string col)
        {
            return dicColInfo.ContainsKey(table + "." + col);
        }

        /// <summary>
        /// True when col appears exactly in any link's comma-separated 자동필드 list; spaces are not
        /// trimmed, so "a, b" does not match "b".
        /// </summary>
        public bool ColIsAutoKey(string col)
        {
            bool isResult = false;
            foreach (DataRow dr in dicColInfo.Values)
            {
                string autolink = dr["자동필드"].ToString();
                List<string> lautoLink = autolink.Split(',').ToList();
                if( lautoLink.Contains(col) )
                {
                    isResult = true; break;
                }
            }
            return isResult;
		}
    
        /// <summary>
        /// Converts a 1-based column number to spreadsheet letters. Example 28: (27 % 26) = 1 gives
        /// B and the number becomes 27 / 26 = 1; then index 0 gives A; the result is "AB". Zero or
        /// a negative number gives "".
        /// </summary>
        public static string GetColumnName(int columnNumber)
        {
            string columnName = "";

            for (; columnNumber > 0; columnNumber = (columnNumber - 1) / 26)
            {
                columnName = "ABCDEFGHIJKLMNOPQRSTUVWXYZ"[(columnNumber - 1) % 26] + columnName;
            }

            return columnName;
        }

        /// <summary>
        /// Releases a COM object and forces a garbage collection; a failed release is ignored.
        /// </summary>
        private static void DeleteObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception)
            {
                obj = null;
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Imports the first sheet into the database table named by the sheet; the table parameter
        /// only selects column metadata. It expects the export layout: row 1 cells carry the column
        /// name as a comment, and data starts at row 3. Each row becomes a column-to-value
        /// dictionary plus "#ROW#", inserted with db.insertDic, and the returned ids then drive
        /// link fill-in and duplicate removal. Returns "" on success, otherwise the messages joined
        /// with line breaks.
        /// </summary>
        public string XlsXmlToTable(string xlsfile, string table, bool isUseXlsData = false, bool isDupe = false)
        {
            string result = "";

            List<string> lResult = new List<string>();
            try
            {
                string srcfile = xlsfile;
                // Works on a timestamped copy. File.Copy throws if that name already exists, as
                // with two imports in the same second, and the import ends in the catch.
                xlsfile = Application.StartupPath + "\\temp\\temp_" + DateTime.Now.ToString("yyMMdd_HHmmss") + ".xlsx";
                System.IO.File.Copy(srcfile, xlsfile);

                XLWorkbook wb = new XLWorkbook(xlsfile);
                var ws = wb.Worksheet(1);
                // An empty sheet returns null from LastRowUsed and throws here.
                int rowcnt = ws.LastRowUsed().RowNumber();
                int colcnt = ws.LastColumnUsed().ColumnNumber();

                Invoke(new Action(() =>
                {
                    pExcel.Visible = true;
                    // The progress bar's maximum is the last used row number.
                    pgbExcel.Maximum = rowcnt;
                    pgbExcel.Value = 0;
                }));

				List<string> l = new List<string>();

				string xlsname = ws.Name;
                
				Dictionary<string,DataRow> dic = new Dictionary<string,DataRow>();

                // Metadata for every column not hidden (표시 null or 1), newest field order first.
                // The dictionary is keyed by column name, so a name returned twice makes Add throw
                // and ends the import.
                string sqld = "SELECT tbl.column_name as 필드, 명칭, tbl.data_type, 그룹, 필드순서, 파일 FROM `information_schema`.`columns` AS tbl ";
                sqld += "LEFT JOIN _table_setting ts ON ts.필드 = tbl.COLUMN_NAME AND ts.테이블 = tbl.TABLE_NAME ";
                sqld += "where  `table_schema` = '" + dbbase.db + "' and `table_name` = '" + table + "' ";
                sqld += " and ifnull(표시, 1) = 1 ";
				sqld += " order by 그룹순서 desc, 필드순서 desc, tbl.ordinal_position desc";

				DataTable dtd = db.sqlToDT(sqld);
                foreach (DataRow dr in dtd.Rows)
                {
                    string col = dr["필드"].ToString();
                    dic.Add(col, dr);
                }

                Dictionary<string, Dictionary<string,string>> dictChk = new ();
                // Rows 1 and 2 are the header and hint rows of the export layout.
                for (int i = 3; i <= rowcnt; i++)
                {
                    // The progress bar is updated every 100 rows.
                    if (i % 100 == 0)
                    {
                        Invoke(new Action(() => pgbExcel.Value = i));
                    }

                    Dictionary<string, string> dicrow = new ();
                    if (dicrow.ContainsKey("#ROW#"))
                    {
                    }
                    else
                    {
                        // #ROW# keeps the sheet row number for the duplicate report.
                        dicrow.Add("#ROW#", i.ToString());
                    }


                    for (int j = 1; j <= colcnt; j++)
                    {
						// The header comment, not the visible caption, identifies the column; a
						// comment that matches no shown field is reported through cs.LogErrorMsg
						// and the column is skipped.
						var caption = ws.Cell(1,j).Comment.Text;

                        DataRow dr = null;
                        if( dic.TryGetValue(caption, out dr) )
                        {
							string coltype = dr["data_type"].ToString();
							string cellval = ws.Cell(i, j).Value.ToString();
							// Single quotes become the full-width ＇ before any type handling.
							if (cellval.Contains("'"))
							{
								cellval = cellval.Replace("'", "＇");
							}

							// For date, datetime and time columns, text containing 오전 or 오후 is
							// parsed and reformatted. An unparsable value becomes the minimum
							// date, year 1, which the year check below drops.
							if (coltype == "date" || coltype == "datetime" || coltype == "time")
                            {
                                if( cellval.Contains("오전") || cellval.Contains("오후"))
                                {
                                    DateTime dtr;
                                    DateTime.TryParse(cellval, null,System.Globalization.DateTimeStyles.AssumeLocal, out dtr);
                                    cellval = dtr.ToString("yyyy-MM-dd HH:mm:ss");
                                }
                                else if(cellval.Length == 8 && cellval.All(char.IsDigit))
                                {
                                    // An eight-digit value abcdefgh becomes abcd-ef-gh.
                                    cellval = cellval.Substring(0, 4) + "-" + cellval.Substring(4, 2) + "-" + cellval.Substring(6, 2);
								}

                                // One trailing dot is removed and the other dots become dashes,
                                // and slashes become dashes too, so "x.y.z." ends as "x-y-z".
                                if( cellval.Contains("."))
                                {
                                    if (cellval.EndsWith("."))
                                        cellval = cellval.Substring(0, cellval.Length - 1);
                                    cellval = cellval.Replace(".", "-");
                                }
                                if (cellval.Contains("/"))
                                {
                                    cellval = cellval.Replace("/", "-");
                                }

								DateTime dtt;
								if (DateTime.TryParse(cellval, out dtt))
								{
									// Only dates after the year 1900 are kept; any other value
									// leaves the column out of this row.
									if (dtt.Year > 1900)
									{
										// When two sheet columns carry the same comment, the first
										// value wins.
										if (dicrow.ContainsKey(caption))
										{
										}
										else
										{
											dicrow.Add(caption, dtt.ToString("yyyy-MM-dd HH:mm:ss"));
										}
									}
								}
							}
							else if (coltype == "varchar" || coltype == "text")
							{
                                // Backticks become slashes.
                                if(cellval.Contains("`"))
                                {
                                    cellval = cellval.Replace("`", "/");
                                }

                                // For these two captions, a value with exactly 10 characters after
                                // removing -, _ and spaces is reformatted by db.makeCPTax.
                                if( caption == "사업자등록번호"||caption =="사업자번호" )
                                {
                                    string vall = cellval.Replace("-","").Replace("_","").Replace(" ","");
                                    if (vall.Length == 10)
                                    {
                                        cellval = db.makeCPTax(vall);
                                    }
                                }

								if (dicrow.ContainsKey(caption))
								{
								}
								else
								{
									dicrow.Add(caption, cellval);
								}
							}
							else if (coltype == "tinyint")
							{
                                // tinyint: Y, 1 or TRUE in any case becomes "#1", and every other
                                // value "#0".
                                if( cellval == "Y" || cellval == "1" || cellval.ToUpper() == "TRUE")
                                {
                                    cellval = "#1";
                                }
                                else
                                {
                                    cellval = "#0";
                                }

								if (dicrow.ContainsKey(caption))
								{
								}
								else
								{
									dicrow.Add(caption, cellval);
								}
							}
							else
							{
                                // Other types: an integer becomes "#" followed by the number;
                                // anything else, such as 1.5 or empty text, becomes "#0".
                                long tnum = 0;
                                if( long.TryParse(cellval,out tnum))
                                {
                                    cellval = "#" + tnum.ToString();
								}
                                else
                                {
                                    cellval = "#0";
								}

								if (dicrow.ContainsKey(caption))
								{
								}
								else
								{
									dicrow.Add(caption, cellval);
								}
							}
						} 
                        else
                        {
                            cs.LogErrorMsg("[에러] " + caption + " 필드는 DB에 존재하지 않음");
                        }
                    }

                    // The insert targets the sheet name, and a non-empty return is taken as the
                    // new row's idx.
                    var ids = db.insertDic(xlsname, dicrow);
					if (ids != "")
					{
						l.Add(ids);

                        // Rows are kept in dictChk, keyed by id, only when duplicate checking is
                        // on.
                        if( isDupe)
                        {
                            if (dictChk.ContainsKey(ids))
                            {
                            }
                            else
                            {
                                dictChk.Add(ids, dicrow);
                            }
                        }
					}
					else
					{
					}
                }


                // Link fill-in, skipped when the user chose to keep the sheet's own values. For
                // each _table_link row of the sheet table whose own field is a shown column, the
                // inserted rows receive values copied from the referenced table.
                if (!isUseXlsData)
                {
                    DataTable dtl = db.sqlToDT("select * from _table_link where 테이블 = '" + xlsname + "' ");
                    foreach (DataRow dr in dtl.Rows)
                    {
                        string conv_self = dr["필드"].ToString();
                        if (dic.ContainsKey(conv_self))
                        {
                            string conv_target = dr["참조테이블"].ToString();
                            string conv_key = dr["참조필드"].ToString();

                            List<string> li2 = dr["자동필드"].ToString().Split(',').ToList();
                            List<string> li3 = dr["참조자동필드"].ToString().Split(',').ToList();
                            // Links that point to 거래처연계 are skipped.
                            if( conv_target == "거래처연계")
                            {
								continue;
                            }

                            // 자동필드 and 참조자동필드 are paired by position and must have equal counts;
                            // pairs whose own field is not a shown column are removed. Example:
                            // "a,b,c" with "x,y,z" and b not shown leaves a=x and c=z.
                            if ( li2.Count == li3.Count)
                            {
                                int pos = 0;
                                while (pos < li2.Count)
                                {
                                    string col12 = li2[pos];
                                    if (!dic.ContainsKey(col12))
                                    {
                                        li2.RemoveAt(pos);
                                        li3.RemoveAt(pos);
                                    }
                                    else
                                    {
                                        pos++;
                                    }
                                }

                                // UPDATE with a LEFT JOIN on the key pair; the placeholders are
                                // replaced below with backticked names.
                                string sql1 = "UPDATE #tabledest c1 ";
                                sql1 += " LEFT JOIN #tablelink c2 ";
                                sql1 += "  ON c1.#keydest = c2.#keylink ";
                                sql1 += "  set ";
                                sql1 = sql1.Replace("#tabledest", xlsname);
                                sql1 = sql1.Replace("#tablelink", conv_target);
                                sql1 = sql1.Replace("#keydest", "`" + conv_self + "`");
                                sql1 = sql1.Replace("#keylink", "`" + conv_key + "`");

                                List<string> lv = new List<string>();

                                for (int i = 0; i < li2.Count; i++)
                                {
                                    if (li2[i] != "")
                                    {
                                        // A pair with an empty source field is reported and left
                                        // out of the SET list.
                                        if (li3[i] == "")
                                        {
                                            lResult.Add("[에러] 등록필드(" + li2[i] + ")가 가져올 대상 필드가 없습니다.");
                                        }
                                        else
                                        {
                                            lv.Add("c1.`" + li2[i] + "` = c2.`" + li3[i] + "`");
                                        }
                                    }
                                }
                                sql1 += string.Join(",", lv);
                                sql1 += " WHERE ";
                                // Only the rows inserted by this import are updated.
                                sql1 += "    c1.idx in (";
                                sql1 = sql1 + string.Join(",", l) + ") ";

                                db.sqlExec(sql1);
                            }
                            else
                            {
                            }
                        }
                        else
                        {
                        }
                    }
                }

                // Each inserted row is checked with db.checkDupe: "true" means a duplicate, ""
                // means it passed, and any other text is a missing-required-field message. Both
                // failure kinds are counted, reported with their sheet row and deleted afterwards.
                if( isDupe )
                {
                    List<string> l2 = new List<string>();
                    List<string> lprint = new List<string>();

                    int cntdupe = 0;
                    foreach( var t in dictChk )
                    {
                        var dupe = db.checkDupe(xlsname, t.Value);
                        if (dupe == "true")
                        {
                            cntdupe++;
						    l2.Add(t.Key);
							lprint.Add("[중복    ] 행번호 = " + t.Value["#ROW#"]);
						}
                        else
                        {
                            if (dupe == "")
                            {

                            }
                            else
                            {
								cntdupe++;

								lResult.Add("[에러] 필수 입력 필드가 비어있습니다. \r\n"+  dupe);
								l2.Add(t.Key);
								lprint.Add("[필수누락] 행번호 = " + t.Value["#ROW#"]);
							}

                        }
                    }

					if (cntdupe > 0)
					{
						lResult.Add("[에러] 중복이 발견되었습니다.");

						try
						{
							// Writes the sheet row of each removed row to a report file under temp
							// and opens it.
							string logfile = Application.StartupPath + "\\temp\\result_" + DateTime.Now.ToString("yyyyMMddhhmmss") + ".txt";

							File.WriteAllText(logfile, string.Join("\r\n", lprint));
							Process.Start(logfile);
						}
						catch (Exception e)
						{
							cs.logError(e);
						}
					}

					// Deletes the flagged rows so only rows that passed remain.
					if (l2.Count > 0)
                    {
                        string sqlt2= "delete from " + xlsname + " where idx in (" + string.Join(",", l2) + ")";
                        db.sqlExec(sqlt2);
                    }
                }

                wb = null;
            }
            catch (Exception E)
            {
                cs.logError(E);
                lResult.Add(E.Message);   // shown by doXlsUpload instead of its success message
            }
            finally
            {
                if (lResult.Count > 0)
                {
                    result = string.Join("\r\n", lResult);
                }
            }

            return result;
        }

        /// <summary>
        /// Writes dt to a sheet named after the table and each dtlist entry to a sheet named by its
        /// key. The main sheet uses the import layout: captions in row 1 with the column name as
        /// the cell comment, hints in row 2, data from row 3, and rows 1 and 2 filled silver.
        /// Errors are logged and rethrown to the caller.
        /// </summary>
        public void DataTableList2XlsXml(DataTable dt, string xlsfile, Dictionary<string, DataTable> dtlist)
        {
            var wb = new XLWorkbook();
            var ws = wb.Worksheets.Add(table);
            try
            {
                Invoke(new Action(() =>
                {
                    pgbExcel.Maximum = dt.Rows.Count;
                }));

                ws.Range("1:2").Style.Fill.BackgroundColor = XLColor.Silver;

                // With settings present and no sqlspecial, only columns whose upper-cased name has
                // a setting with 표시 "1" are exported. ic counts only exported columns, so the
                // sheet columns stay contiguous. With sqlspecial or no settings, every column is
                // exported.
                Dictionary<string, DataRow> dicSetting = db.getTableSetting(table);
                if (sqlspecial != "")
                {
                    dicSetting = null;
                }

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (i % 100 == 0)
                    {
                        Invoke(new Action(() => pgbExcel.Value = i));

                    }

                    int ic = 1;
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        string colx = dt.Columns[j].ColumnName.ToUpper();

                        if (dicSetting != null && dicSetting.Count > 0)
                        {
                            if (dicSetting.ContainsKey(colx))
                            {
                                DataRow drrx = dicSetting[colx];
                                if (drrx["표시"].ToString() == "1")
                                {
                                    // Headers and hints are written while handling the first data
                                    // row, so a result with no rows gets no header; this is why
                                    // doDownload adds a placeholder row.
                                    if (i == 0)
                                    {
                                        // 일련번호 gets an input hint in a red row-2 cell; a sublist
                                        // for the column, written as "번호=항목" lines, replaces that
                                        // text.
                                        if (colx == "일련번호")
                                        {
                                            ws.Cell(2, ic).Value = "직접입력:년도(2자리)+번호(6자리)";
                                            string rgg = GetColumnName(ic) + "2";
                                            ws.Range(rgg).Style.Fill.BackgroundColor = XLColor.Red;
                                        }

                                        string stxt = string.Join("\r\n", getTableFieldSublist(table, colx));
                                        if (stxt != "")
                                            ws.Cell(2, ic).Value = stxt;

                                        ws.Cell(1, ic).Value = dt.Columns[j].Caption;
                                        ws.Cell(1, ic).Comment.AddText(dt.Columns[j].ColumnName);

                                        string rg = GetColumnName(ic) + "1";

                                        XLColor rgcol = XLColor.Transparent;
                                        // Link-key columns get a yellow header cell.
                                        if (ColIsLinkKey(colx))
                                        {
                                            rgcol = XLColor.Yellow;
                                        }
                                        if (rgcol != XLColor.Transparent)
                                        {
                                            ws.Range(rg).Style.Fill.BackgroundColor = rgcol;
                                        }
                                    }

                                    string sdf = dt.Rows[i][j].ToString();

									long dtemp = 0;
									// Integers above 999999999999, which means 13 or more digits,
									// are stored as text with a leading apostrophe, and so are the
									// two named columns. Example: 1234567890123 becomes
									// '1234567890123.
									if (long.TryParse(sdf, out dtemp))
									{
										if (dtemp > 999999999999)
										{
											sdf = "'" + sdf;
											ws.Cell(i + 3, ic).DataType = XLDataType.Text;
										}
                                        else if (colx == "고정자산관리번호" || colx == "NTIS관리번호")
                                        {
											sdf = "'" + sdf;
											ws.Cell(i + 3, ic).DataType = XLDataType.Text;
										}
									}
									else 
                                    {
                                        if (colx == "고정자산관리번호" || colx == "NTIS관리번호")
                                        {
											sdf = "'" + sdf;
											ws.Cell(i + 3, ic).DataType = XLDataType.Text;
										}
									}
									ws.Cell(i + 3, ic).Value = sdf;

                                    
									ic++;
                                }
                            }
                        }
                        else
                        {
                            // Without settings, every column is written with the same header
                            // layout, and the two named columns are stored as text.
                            if (i == 0)
                            {
								ws.Cell(1, ic).Value = dt.Columns[j].Caption;
								ws.Cell(1, ic).Comment.AddText(dt.Columns[j].ColumnName);
							}

							string sdf = dt.Rows[i][j].ToString();
							if (dt.Columns[j].ColumnName == "고정자산관리번호" || dt.Columns[j].ColumnName == "NTIS관리번호")
							{
								sdf = "'" + sdf;
								ws.Cell(i + 3, ic).Value = sdf;
								ws.Cell(i + 3, ic).DataType = XLDataType.Text;
							}
							else
							{
								ws.Cell(i + 3, ic).Value = sdf;
							}

							ic++;
						}
                    }



                }

                // Link sheets have the column names in row 1 and data from row 2; the progress bar
                // now counts sheets.
                if (dtlist != null)
                {
                    Invoke(new Action(() =>
                    {
                        pgbExcel.Maximum = dtlist.Count;
                        pgbExcel.Value = 0;
                    }));


                    int ict = 2;
                    foreach (var itm in dtlist)
                    {
                        Invoke(new Action(() =>
                        {
                            try
                            {
                                pgbExcel.Value = pgbExcel.Value + 1;
                            }
                            catch (Exception e)
                            {
                                cs.logError(e);
                            }
                        }));

                        ws = wb.Worksheets.Add(itm.Key);
                        ict++;

                        // dt is the method parameter here, reassigned to each link table in turn.
                        dt = itm.Value;
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            for (int j = 0; j < dt.Columns.Count; j++)
                            {

                                if (i == 0)
                                {
                                    ws.Cell(1, j + 1).Value = dt.Columns[j].ColumnName;
                                }

                                string sdf = dt.Rows[i][j].ToString();
                                if (dt.Columns[j].ColumnName == "고정자산관리번호" || dt.Columns[j].ColumnName == "NTIS관리번호")
                                {
                                    sdf = "'" + sdf;
                                    ws.Cell(i + 2, j + 1).DataType = XLDataType.Text;
                                }
                                ws.Cell(i + 2, j + 1).Value = sdf;
                            }
                        }
                    }

                }

                // SaveAs throws if the temp folder is missing, and the exception reaches
                // doDownload.
                wb.SaveAs(xlsfile);
            }
            catch (Exception E)
            {
                cs.logError(E);
                throw;
            }
        }
        
        /// <summary>
        /// Makes sure every column has a setting row, sets 표시 = 0 for the focused field and hides
        /// the grid column; later exports leave that column out.
        /// </summary>
        private void 표시OFFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            makeTableSetting();
            try
            {
                string col = gv.FocusedColumn.FieldName;
                string sqltt = "update _table_setting set 표시 = 0 where 테이블 = '" + table + "' and 필드 = '" + col + "' ";
                db.sqlExec(sqltt);
                gv.FocusedColumn.Visible = false;
            }
            catch (Exception k)
            {
                cs.logError(k);
            }
        }

        private void 명칭변경ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception k)
            {
                cs.logError(k);
            }
        }

        /// <summary>
        /// Inserts a _table_setting row (테이블, 필드) for each column in information_schema that has
        /// none yet, comparing names in upper case, so repeated calls add nothing. Every
        /// column-setting handler calls it first so that its UPDATE finds a row.
        /// </summary>
        public void makeTableSetting()
        {
            try
            {
                string sqlft = "INSERT INTO _table_setting(테이블, 필드) ";
                sqlft = sqlft + "SELECT '" + table + "', tbl.column_name FROM `information_schema`.`columns` AS tbl ";
                sqlft = sqlft + "WHERE tbl.TABLE_SCHEMA = '" + dbbase.db + "' and tbl.TABLE_NAME = '" + table + "' ";
                sqlft += "AND upper(column_name) NOT IN( ";
                sqlft += "SELECT upper(필드) FROM _table_setting ";
                sqlft = sqlft + "WHERE 테이블 = '" + table + "' and 필드 is not null) ";
                db.sqlExec(sqlft);
            }
            catch (Exception k)
            {
                cs.logError(k);
            }
        }

        private void 테이블설정ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the edited caption as 명칭 for the upper-cased field name, with backslashes and
        /// quotes escaped, and shows the new caption at once.
        /// </summary>
        private void 명칭저장ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            makeTableSetting();
            try
            {
                string col = gv.FocusedColumn.FieldName.ToUpper();
                string sqltt = "update _table_setting set 명칭 = '" + edtFieldDisplay.Text.Replace("\\", "\\\\").Replace("'", "''") + "' where 테이블 = '" + table + "' and 필드 = '" + col + "' ";
                db.sqlExec(sqltt);
                gv.FocusedColumn.Caption = edtFieldDisplay.Text;
                gv.RefreshRow(gv.FocusedRowHandle);
            }
            catch (Exception k)
            {
                cs.logError(k);
            }
        }

        /// <summary>
        /// On "hb", the menu is cancelled unless cs.isTestMode is set; otherwise the text box is
        /// prefilled with the focused column's caption.
        /// </summary>
        private void popupField_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if (dbbase.db == "hb")
                {
                    if (!cs.isTestMode)
                        e.Cancel = true;
                }
                if (gv.FocusedColumn != null)
                    edtFieldDisplay.Text = gv.FocusedColumn.Caption;
            }
            catch (Exception k)
            {
                cs.logError(k);
            }
        }

        /// <summary>
        /// Returns "번호=항목" strings ordered by 번호, for example "1=A"; on error, the list comes back
        /// empty.
        /// </summary>
        public List<string> getTableFieldSublist(string table, string field)
        {
            List<string> p1 = new List<string>();
            try
            {
                string sqlx = "select * from _table_field_sublist ";
                sqlx = sqlx + " where 테이블 = '" + table + "' ";
                sqlx = sqlx + " and 필드 = '" + field + "' order by 번호";
                DataTable dtxx = db.sqlToDT(sqlx);
                foreach (DataRow drxx in dtxx.Rows)
                {
                    p1.Add(drxx["번호"].ToString() + "=" + drxx["항목"].ToString());
                }
            }
            catch (Exception k)
            {
                cs.logError(k);
            }
            return p1;
        }

        /// <summary>
        /// In picker mode, double-click confirms. On "hb" it always runs btnEdit_Click; elsewhere
        /// only while the edit button is visible.
        /// </summary>
        public void gv_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if( isSelect)
                {
                    btnSelect_Click(null, null);
                }
                else
                {
                    if (dbbase.db == "hb")
                    {
                        btnEdit_Click(null, null);
                    }
                    else
                    {
                        if (btnEdit.Visible)
                        {
                            btnEdit_Click(null, null);
                        }
                    }
                }
            }
            catch (Exception k)
            {
                cs.logError(k);
            }
        }

        /// <summary>
        /// Runs after Load. Shows the manager panel again for top-level "hb" viewers, applies the
        /// permissions and focuses the filter box.
        /// </summary>
        private void FormTableViewer_Shown(object sender, EventArgs e)
        {
            if(dbbase.db == "hb")
            {
                if (!IsSubUI)
                {
                    pEmp.Visible = true;
                }
            }

            loadPermission();

            edtFilter.Focus();
        }

        /// <summary>
        /// Sums the focused column over dt, counting only values that parse as doubles, and formats
        /// the total with "{0:#,###.00}": 1234.5 shows "1,234.50" and 0.5 shows ".50". With no
        /// numeric values, the label stays "-".
        /// </summary>
        private void gv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

            }
            catch (Exception E)
            {
                cs.logError(E);
            }

            try
            {
                int cnt = 0;
                txtVSum.Text = "-";
                double d = 0;
                foreach(DataRow dr in dt.Rows)
                {
                    string ss = gv.FocusedColumn.FieldName;
                    double a = 0;
                    if (dr.Table.Columns.Contains(ss))
                    {
                        if (double.TryParse(dr[ss].ToString(), out a))
                        {
                            cnt++;
                            d += a;
                        }
                    }
                }
                if (cnt > 0)
                {
                    txtVSum.Text = string.Format("{0:#,###.00}", d);
                }
            }
            catch (Exception k)
            {
                cs.logError(k);
            }
        }

        /// <summary>
        /// Enter in the filter box reloads with the current text.
        /// </summary>
        private void edtFilter_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                reload("");
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads one row to get the column list (limit 1 for mysql, top 1 for mssql). It then adds
        /// a _table_filter row for each column other than idx and unnamed ones, when missing;
        /// existing rows and their 검색포함 values are not touched.
        /// </summary>
        public void makeTableFilter(string table)
        {
            try
            {
                string sql1 = "insert into _table_filter (테이블, 필드) values (";
                DataTable dt1 = null;
                if (db.driver == "mysql")
                {
                    dt1 = db.sqlToDT("select * from " + table + " limit 1");
                }
                else if (db.driver == "mssql")
                {
                    dt1 = db.sqlToDT("select top 1 * from " + table + " ");
                }
                for (int i = 0; i < dt1.Columns.Count; i++)
                {
                    if (dt1.Columns[i].DataType == System.Type.GetType("System.Int32")
                        || dt1.Columns[i].DataType == System.Type.GetType("System.Int16")
                        || dt1.Columns[i].DataType == System.Type.GetType("System.Byte")
                        || dt1.Columns[i].DataType == System.Type.GetType("System.Single")
                        || dt1.Columns[i].DataType == System.Type.GetType("System.Double")
                        || dt1.Columns[i].DataType == System.Type.GetType("System.Decimal")
                        )
                    {
                        // is number, Nothing to do
                    }
                    if (dt1.Columns[i].ColumnName != "idx" && dt1.Columns[i].ColumnName != "")
                    {
                        string sql2 = "select count(*) from _table_filter where 테이블 = '" + table + "' and 필드 = '" + dt1.Columns[i].ColumnName + "' ";
                        if (db.sqlToInt(sql2) == 0)
                        {
                            string sql3 = sql1 + "'" + table + "', '" + dt1.Columns[i].ColumnName + "')";
                            db.sqlExec(sql3);
                        }
                        else
                        {
                        }
                    }
                }
            }
            catch (Exception E)
            {
                cs.logError(E);
            }
        }

        /// <summary>
        /// Same as makeTableFilter, but for _table_dupe_field.
        /// </summary>
        public void makeTableDupe(string table)
        {
			try
			{
				string sql1 = "insert into _table_dupe_field (테이블, 필드) values (";
				DataTable dt1 = null;
				if (db.driver == "mysql")
				{
					dt1 = db.sqlToDT("select * from " + table + " limit 1");
				}
				else if (db.driver == "mssql")
				{
					dt1 = db.sqlToDT("select top 1 * from " + table + " ");
				}
				for (int i = 0; i < dt1.Columns.Count; i++)
				{
					if (dt1.Columns[i].DataType == System.Type.GetType("System.Int32")
						|| dt1.Columns[i].DataType == System.Type.GetType("System.Int16")
						|| dt1.Columns[i].DataType == System.Type.GetType("System.Byte")
						|| dt1.Columns[i].DataType == System.Type.GetType("System.Single")
						|| dt1.Columns[i].DataType == System.Type.GetType("System.Double")
						|| dt1.Columns[i].DataType == System.Type.GetType("System.Decimal")
						)
					{
						// is number, Nothing to do
					}
					if (dt1.Columns[i].ColumnName != "idx" && dt1.Columns[i].ColumnName != "")
					{
						string sql2 = "select count(*) from _table_dupe_field where 테이블 = '" + table + "' and 필드 = '" + dt1.Columns[i].ColumnName + "' ";
						if (db.sqlToInt(sql2) == 0)
						{
							string sql3 = sql1 + "'" + table + "', '" + dt1.Columns[i].ColumnName + "')";
							db.sqlExec(sql3);
						}
						else
						{
						}
					}
				}
			}
			catch (Exception E)
			{
				cs.logError(E);
			}
		}

		public void checkFilterSetting()
		{
			try
			{
				makeTableFilter(table);
			}
			catch (Exception k)
			{
				cs.logError(k);
			}
		}

		/// <summary>
		/// Creates filter rows for the table when it has none, then reads them back.
		/// </summary>
		public void makeFilter()
		{
			try
			{
				DataTable dtt = db.sqlToDT("select * from _table_filter where 테이블 = '" + table + "' ");
				if (dtt.Rows.Count == 0)
				{
					makeTableFilter(table);
					dtt = db.sqlToDT("select * from _table_filter where 테이블 = '" + table + "' ");
				}
				foreach (DataRow dr in dtt.Rows)
				{
					string col = dr["필드"].ToString();
				}
			}
			catch (Exception k)
			{
				cs.logError(k);
			}
		}

		private void btnFilterSetup_Click(object sender, EventArgs e)
		{
			try
			{
				checkFilterSetting();
			}
			catch (Exception k)
			{
				cs.logError(k);
			}
		}

		/// <summary>
		/// After confirmation, drops the focused column from the table and reloads.
		/// </summary>
		private void 필드삭제ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				string col = gv.FocusedColumn.FieldName;
				if (MessageBox.Show("[" + col + "] 필드를 삭제 하시겠습니까?", "확인", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					string sql1 = "ALTER TABLE " + table + " DROP " + col + ";";
					db.sqlExec(sql1);
					reload("");
				}
			}
			catch (Exception k)
			{
				cs.logError(k);
			}
		}

		private void 필드추가ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				string col = gv.FocusedColumn.FieldName;
			}
			catch (Exception k)
			{
				cs.logError(k);
			}
		}

		/// <summary>
		/// Empty-string values of the focused column get a fixed value first, so none remain when
		/// the type changes to DATE; the grid then reloads.
		/// </summary>
		private void 날짜형식으로변경ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				string col = gv.FocusedColumn.FieldName;
				string sql1 = "";

				sql1 = "update " + table + " set " + col + " = '2000-01-01 00:00:00' where " + col + " = '' ";
				db.sqlExec(sql1);

				sql1 = "ALTER TABLE " + table + " MODIFY `" + col + "` DATE;";
				db.sqlExec(sql1);
				reload("");
			}
			catch (Exception k)
			{
				cs.logError(k);
			}
		}

		private void 필드수정ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				string col = gv.FocusedColumn.FieldName;
			}
			catch (Exception k)
			{
				cs.logError(k);
			}
		}

		private void radioGroup1_Properties_SelectedIndexChanged(object sender, EventArgs e)
		{
			reload("");
		}

		private void edtEmpName_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				reload("");
			}
		}

		/// <summary>
		/// Opens a second viewer in picker mode over the _table_link rows that reference this
		/// table. where is set directly because doReload reads it without parsing. Show followed by
		/// Hide creates the handle that doReload's Invoke needs before the modal dialog opens.
		/// </summary>
		private void menuSubTableSetting_Click(object sender, EventArgs e)
		{
			try
			{
				FormTableViewer f2 = new FormTableViewer();
				f2.Show();
				f2.table = "_table_link";
				f2.where = "참조테이블 = '" + table + "'";
				f2.setUISelect();
				f2.doReload();

				f2.Hide();

				if (f2.ShowDialog() == DialogResult.OK)
				{
					string table = f2.gv.GetFocusedDataRow()["테이블"].ToString();
				}
			}
			catch (Exception k)
			{
				cs.logError(k);
			}
		}

		private void radioCpIsLive_Click(object sender, EventArgs e)
		{
			reload("");
		}

		private void radioKind_Click(object sender, EventArgs e)
		{
			reload("");
		}

		private void chkEmpIsWork_CheckStateChanged(object sender, EventArgs e)
		{
			reload("");
		}

		/// <summary>
		/// Moves the focused column one place left with MODIFY COLUMN ... AFTER, keeping its
		/// column_type. Example: for columns a,b,c,d and col c, index 2 minus 2 picks a, so c goes
		/// after a, giving a,c,b,d. The first two columns have no target; the index error is
		/// logged.
		/// </summary>
		private void 필드이전ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				string col = gv.FocusedColumn.FieldName;

				List<string> l = db.getFieldList(table, false);
				int i = l.IndexOf(col) - 2;
				string scol = l[i];

				Dictionary<string, DataRow> d = db.getFieldInfo(table);
				DataRow drd = null;
				if (d.TryGetValue(col, out drd))
				{
					// the full column type (length, precision and scale), so a decimal(8,2) keeps its cents
					string type = drd["column_type"].ToString();
					string maxlen = "";
					string sql1 = "";
					if (maxlen == "")
						sql1 = "ALTER TABLE `" + table + "` MODIFY COLUMN `" + col + "` " + type + " AFTER `" + scol + "`;";
					else
						sql1 = "ALTER TABLE `" + table + "` MODIFY COLUMN `" + col + "` " + type + "(" + maxlen + ") AFTER `" + scol + "`;";

					db.sqlExec(sql1);
					reload("");
				}
			}
			catch (Exception k)
			{
				cs.logError(k);
			}
		}

		/// <summary>
		/// Moves the focused column one place right by placing it after the next column: b in
		/// a,b,c,d goes after c, giving a,c,b,d. The last column has no next one, and the index
		/// error is logged.
		/// </summary>
		private void 필드다음ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				string col = gv.FocusedColumn.FieldName;

				List<string> l = db.getFieldList(table, false);
				string scol = l[l.IndexOf(col) + 1];

				Dictionary<string, DataRow> d = db.getFieldInfo(table);
				DataRow drd = null;
				if (d.TryGetValue(col, out drd))
				{
					// the full column type (length, precision and scale), so a decimal(8,2) keeps its cents
					string type = drd["column_type"].ToString();
					string maxlen = "";
					string sql1 = "";
					if (maxlen == "")
						sql1 = "ALTER TABLE `" + table + "` MODIFY COLUMN `" + col + "` " + type + " AFTER `" + scol + "`;";
					else
						sql1 = "ALTER TABLE `" + table + "` MODIFY COLUMN `" + col + "` " + type + "(" + maxlen + ") AFTER `" + scol + "`;";

					db.sqlExec(sql1);
					reload("");
				}
			}
			catch (Exception k)
			{
				cs.logError(k);
			}
		}

		/// <summary>
		/// Places the focused column directly after idx, keeping its column_type.
		/// </summary>
		private void 필드처음menu_Click(object sender, EventArgs e)
		{
			try
			{
				string col = gv.FocusedColumn.FieldName;
				List<string> l = db.getFieldList(table, false);
				string scol = "idx";

				Dictionary<string, DataRow> d = db.getFieldInfo(table);
				DataRow drd = null;
				if (d.TryGetValue(col, out drd))
				{
					// the full column type (length, precision and scale), so a decimal(8,2) keeps its cents
					string type = drd["column_type"].ToString();
					string maxlen = "";
					string sql1 = "ALTER TABLE `" + table + "` MODIFY COLUMN `" + col + "` " + type + (maxlen == "" ? "" : "(" + maxlen + ")") + " AFTER `" + scol + "`;";

					db.sqlExec(sql1);
					reload("");
				}
			}
			catch (Exception k)
			{
				cs.logError(k);
			}
		}

		/// <summary>
		/// Admin only. Opens a picker over _emp_list with the names from the current comma list
		/// preselected. On OK, the selected 성명 values joined with "," are written to _menu.담당자 for
		/// MenuKey, inserting the row if it is missing.
		/// </summary>
		private void edtManager_DoubleClick(object sender, EventArgs e)
		{
			if (cs.IsAdmin())
			{
				try
				{
					string table = "_emp_list";


					FormTableViewer f2 = new FormTableViewer();
					f2.Show();
					f2.table = table;

					f2.setUISelect();
					f2.doReload();

					List<string> l = edtManager.Text.Split(',').ToList();
					if (l.Count > 0)
					{
						int i = 0;
						foreach (DataRow dr in f2.dt.Rows)
						{
							string val = dr["성명"].ToString();
							if (l.Contains(val))
							{
								// The dt row index is used as the grid row index, so this relies
								// on the grid showing dt in its own order.
								f2.gv.SelectRow(i);
							}
							i++;
						}
					}

					f2.Hide();

					if (f2.ShowDialog() == DialogResult.OK)
					{
						List<string> l2 = new List<string>();
						foreach (int i in f2.gv.GetSelectedRows())
						{
							l2.Add(f2.gv.GetDataRow(i)["성명"].ToString());
						}

						edtManager.Text = string.Join(",", l2);

                        string sqlx = "";
                        if( db.sqlToInt("select count(*) from _menu where _key = '"+ MenuKey + "' ") == 0)
                        {
                            sqlx = "insert into _menu (담당자, _key) values ('" + edtManager.Text + "', '"+ MenuKey + "')";
                        }
                        else
                        {
							sqlx = "update _menu set 담당자 = '" + edtManager.Text + "' where _key = '" + MenuKey + "' ";
						}
						db.sqlExec(sqlx);
					}
				}
				catch (Exception k)
				{
					cs.logError(k);
				}
			}
		}

		/// <summary>
		/// Adds _table_dupe_field rows for this table's columns through makeTableDupe.
		/// </summary>
		private void 중복설정ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				makeTableDupe(table);
			}
			catch (Exception k)
			{
				cs.logError(k);
			}
		}

		private void btnMergeXlsDown_Click(object sender, EventArgs e)
		{
            try
            {
                string SQLT = "select ";
            }
            catch(Exception k)
            {
                cs.logError(k);
            }
		}

		private void p검색_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// After confirmation, the renumbering runs on a worker thread.
		/// </summary>
		private void 일련번호일괄변경사업연도2자리연번6자리ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("일련번호를 일괄로 변경하시겠습니까?", "확인", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
                Thread t = new Thread(new ThreadStart(() => doNoUpdate()));
                t.Start();
			}
		}

        /// <summary>
        /// Rewrites 일련번호 as two characters of 사업연도 (taken from position 2) plus a six-digit counter
        /// per 사업연도, in the current 일련번호 order. Example: the third row of year "4521" gets
        /// 21000003. Updates are sent in batches joined with ";" once more than 50 are queued, and
        /// then the rest. A 사업연도 shorter than four characters throws in Substring, and batches
        /// already sent stay applied.
        /// </summary>
        public void doNoUpdate()
        {
            try
            {

                List<string> llist = new List<string>();

                Dictionary<string, int> d1 = new Dictionary<string, int>();
                string sql = "select * from " + table + " order by 일련번호 ";
                DataTable dt = db.sqlToDT(sql);

                if(!dt.Columns.Contains("사업연도"))
                {
                    Invoke(new Action(() =>
                    {
                        MessageBox.Show("사업연도가 없는 메뉴는 일련번호를 재부여 할 수 없습니다.");
                    }));

                    return;
                }

				if (!dt.Columns.Contains("일련번호"))
				{
					Invoke(new Action(() =>
					{
						MessageBox.Show("일련번호가 없는 메뉴는 일련번호를 재부여 할 수 없습니다.");
					}));

					return;
				}


				foreach (DataRow dr in dt.Rows)
                {
                    string t1 = dr["idx"].ToString();
                    string t2 = dr["사업연도"].ToString();
                    string t3 = dr["일련번호"].ToString();
                    if (!d1.ContainsKey(t2))
                    {
                        d1.Add(t2, 0);
                    }
                    d1[t2]++;
                    string v2 = t2.Substring(2, 2);
                    string v3 = v2 + d1[t2].ToString("000000");
                    string sqlt = "update " + table + " set 일련번호 = " + v3 + " where idx = " + t1;
                    llist.Add(sqlt);

                    if(llist.Count > 50)
                    {
                        db.sqlExec(string.Join(";",llist));
                        llist.Clear();
                    }
                }

                if (llist.Count > 0)
                {
                    db.sqlExec(string.Join(";", llist));
                    llist.Clear();
                }

                Invoke(new Action(() =>
                {
                    doReload();

                    var popup = new PopupNotifier();
                    popup.TitleText = "시스템";
                    popup.ContentText = "일련번호를 재부여 하였습니다.";
                    popup.Popup();
                }));

            }
            catch (Exception k)
            {
                cs.logError(k);
            }
        }

		/// <summary>
		/// Loads newest rows first, for this one reload only, by descending idx.
		/// </summary>
		private void 최근데이터순으로불러오기ToolStripMenuItem_Click(object sender, EventArgs e)
		{
            orderspecial = " order by idx desc";
            reload("");
		}

		private void g_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Saves the new width under "table.ToolTipText.width" through db.DBParamSet.
		/// </summary>
		private void gv_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                string pname = table + "." + e.Column.ToolTipText + ".width";
                db.DBParamSet(pname, e.Column.Width.ToString(), false);
            }
            catch (Exception k)
            {
                cs.logError(k);
            }
        }

		/// <summary>
		/// Copies the last SQL and beeps; before the first load sqllast is empty, and
		/// Clipboard.SetText rejects an empty string.
		/// </summary>
		private void txtPageKind_DoubleClick(object sender, EventArgs e)
		{
            Clipboard.SetText(sqllast);
            SystemSounds.Beep.Play();
		}

		private void gv_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// In picker mode, Enter confirms the selection.
		/// </summary>
		public void gv_KeyUp(object sender, KeyEventArgs e)
		{
            if(e.KeyCode == Keys.Return)
            {
                try
                {
                    if (isSelect)
                    {
                        btnSelect_Click(null, null);
                    }
                }
                catch (Exception k)
                {
                    cs.logError(k);
                }
            }
		}

		/// <summary>
		/// Selects the first dt row whose col text equals v and returns true; returns false when
		/// nothing matches or on error, such as an unknown column.
		/// </summary>
		public bool doCheck(string col, string v)
		{
            bool bResult = false;
			try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if(dr[col].ToString() == v )
                    {
                        bResult = true;
                        gv.SelectRow(i);
                        return bResult;
                    }
                }
            }
            catch (Exception k)
            {
                cs.logError(k);
            }
            return bResult;
		}

		/// <summary>
		/// Stores yyyy-MM-dd as the focused field's display format and refreshes the grid.
		/// </summary>
		private void menu표시형식_날짜_Click(object sender, EventArgs e)
		{
			makeTableSetting();
			try
			{
				string col = gv.FocusedColumn.FieldName;
				string sqltt = "update _table_setting set 표시형식 = 'yyyy-MM-dd' where 테이블 = '" + table + "' and 필드 = '" + col + "' ";
				db.sqlExec(sqltt);
                gv.RefreshData();
			}
			catch (Exception k)
			{
				cs.logError(k);
			}
		}

		/// <summary>
		/// Clears the focused field's display format.
		/// </summary>
		private void 표시형식기본ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			makeTableSetting();
			try
			{
				string col = gv.FocusedColumn.FieldName;
				string sqltt = "update _table_setting set 표시형식 = '' where 테이블 = '" + table + "' and 필드 = '" + col + "' ";
				db.sqlExec(sqltt);
				gv.RefreshData();
			}
			catch (Exception k)
			{
				cs.logError(k);
			}
		}

		private void 표시형식시각ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			makeTableSetting();
			try
			{
				string col = gv.FocusedColumn.FieldName;
				string sqltt = "update _table_setting set 표시형식 = 'HH:mm:ss' where 테이블 = '" + table + "' and 필드 = '" + col + "' ";
				db.sqlExec(sqltt);
				gv.RefreshData();
			}
			catch (Exception k)
			{
				cs.logError(k);
			}
		}

		/// <summary>
		/// Reloads on the UI thread first, then builds the report on a worker thread.
		/// </summary>
		private void btnReport_Click(object sender, EventArgs e)
		{
            doReload();
			Thread t = new Thread(new ThreadStart(() => makeReport()));
			t.Start();
		}

        /// <summary>
        /// Opens fileForm and writes dt into its second sheet (Worksheets index 1) in the export
        /// layout, without the column-settings filter. Saves under temp and opens the file; the
        /// progress bar is hidden in finally.
        /// </summary>
        public void makeReport()
        {
			try
			{
				string filex = Application.StartupPath + "\\temp\\" + table + "_" + DateTime.Now.ToString("yyMMdd_HHmmss") + ".xlsx";

				XLWorkbook wb = new XLWorkbook(fileForm);
				var ws = wb.Worksheets.ToList()[1];
				Invoke(new Action(() =>
				{
					pgbExcel.Visible = true;

					pgbExcel.Maximum = dt.Rows.Count;
				}));

				ws.Range("1:2").Style.Fill.BackgroundColor = XLColor.Silver;

				for (int i = 0; i < dt.Rows.Count; i++)
				{
					if (i % 100 == 0)
					{
						Invoke(new Action(() =>
							pgbExcel.Value = i));
					}
					int ic = 1;
					for (int j = 0; j < dt.Columns.Count; j++)
					{
						{
							if (i == 0)
							{
								ws.Cell(1, ic).Value = dt.Columns[j].Caption;
								ws.Cell(1, ic).Comment.AddText(dt.Columns[j].ColumnName);
							}

							string sdf = dt.Rows[i][j].ToString();

							if (dt.Columns[j].ColumnName == "고정자산관리번호" || dt.Columns[j].ColumnName == "NTIS관리번호")
							{
								sdf = "'" + sdf;
								ws.Cell(i + 3, ic).Value = sdf;
								ws.Cell(i + 3, ic).DataType = XLDataType.Text;
							}
							else
							{
								ws.Cell(i + 3, ic).Value = sdf;
							}


							ic++;
						}
					}

				}

				wb.SaveAs(filex);
				Process.Start(filex);		
			}
			catch (Exception E)
			{
				cs.logError(E);
			}
			finally
			{
				Invoke(new Action(() =>
				{
					pgbExcel.Visible = false;
				}));
			}
		}

		private void txtLastUpdate_DoubleClick(object sender, EventArgs e)
		{
        }

		private void txtCnt_DoubleClick(object sender, EventArgs e)
		{
			Clipboard.SetText(sqllast);
			SystemSounds.Beep.Play();
		}

		/// <summary>
		/// Sets 숨기기 = 1 for the focused field and hides its grid column.
		/// </summary>
		private void 숨기기MenuItem_Click(object sender, EventArgs e)
		{
			makeTableSetting();
			try
			{
				string col = gv.FocusedColumn.FieldName;
				string sqltt = "update _table_setting set 숨기기 = 1 where 테이블 = '" + table + "' and 필드 = '" + col + "' ";
				db.sqlExec(sqltt);
				gv.FocusedColumn.Visible = false;
			}
			catch (Exception k)
			{
				cs.logError(k);
			}
		}

		/// <summary>
		/// Centres pNoData over the grid. With the designer sizes (grid 1904×546 at top 89, panel
		/// 284×88), left is 810 and top is 229 + 89 = 318.
		/// </summary>
		public void LoadingShow()
		{
			pNoData.Left = (gv.Width - pNoData.Width) / 2;
			pNoData.Top = (gv.Height - pNoData.Height) / 2 + gv.Top;
			pNoData.Visible = true; 
        }

        public void NoDataShow()
        {
            pNoData.Left = (gv.Width - pNoData.Width) / 2;
            pNoData.Top = (gv.Height - pNoData.Height) / 2 + gv.Top;
			pNoData.Visible = true;
		}

        public void NoDataHide()
        {
			pNoData.Visible = false;
		}

		private void 날짜증가ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FormInput f  = new pelviria.cubeui.FormInput("증가 입력", "");
			if( f.ShowDialog() == DialogResult.OK)
			{
                DataRow dr = gv.GetFocusedDataRow();

                int days = 0;
                if (int.TryParse(f.edtValue.Text, out days))
                {
                    string sqlt = "update "+ table +" set "+ gv.FocusedColumn.FieldName +" = date_add("+ gv.FocusedColumn.FieldName +", interval "+ days.ToString() +" day) ";
                    db.sqlExec(sqlt + " where " + idx + " = @idx", new Dictionary<string, object> { { "@idx", dr[idx] } });
                }
                
                reload("");
			}
		}

		private void pTopCmd_DoubleClick(object sender, EventArgs e)
		{
		}
	}
}
