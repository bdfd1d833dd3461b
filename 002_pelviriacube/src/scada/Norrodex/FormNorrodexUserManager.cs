/*
 * Manages patient records in a form. The 인원_목록 rows with 구분 = '고객' feed a virtual-mode grid, and a
 * click on a row loads that patient's details, newest target_range row and diary_list entries for
 * viewing and editing. Data moves through shared fields: reloadEmpList fills dtEmp,
 * gvEmpList_CellValueNeeded reads it by row index, gvEmpList_CellClick stores drEmp, and
 * reloadEmpDataList falls back to drEmp when it is called without a row. btnNew_Click reserves a
 * patient row with 삭제예약 written as "#1" and copies a target range from target_range_default.
 * doEmpSave writes "#0", and reloadEmpList and doFindUserID start by deleting rows whose 삭제예약 = 1.
 * Diary edits follow the same pattern on diary_list, with drEmpData holding the entry being
 * edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CustomControls.RJControls;
using Menporul.Windows.Controls;

namespace pelviria.cube.scada.Norrodex
{
    public partial class FormNorrodexUserManager : Form
    {
        /// <summary>
        /// Designer-created controls. The range boxes named like Break_Pre_min, Night_max or HH_min
        /// have the same names as the target_range columns that reloadEmpGlucose copies into them.
        /// </summary>
        private Label lblTitle;
        private CubePanel cubePanel2;
        private CubePanel cubePanel5;
        private CubePanel cubePanel4;
        private Splitter splitter1;
        private CubePanel cubePanel3;
        private CubePanel cubePanel6;
        private CubePanel cubePanel1;
        private Label label10;
        private CubeDateTimePicker cubeDateTimePicker2;
        private CubeDateTimePicker cubeDateTimePicker1;
        private Label label11;
        private CubePanel cubePanel7;
        private MenRadioButton menRadioButton3;
        private MenRadioButton menRadioButton4;
        private MenRadioButton menRadioButton2;
        private MenRadioButton menRadioButton1;
        private Label label12;
        private CubePanel cubePanel8;
        private MenRadioButton chkOrderBirth;
        private MenRadioButton chkOrderID;
        private MenRadioButton chkOrderName;
        private Label label13;
        private RJButton btnEmpReload;
        private CubeDataGridView gvEmpList;
        private FlowLayoutPanel flowLayoutPanel1;
        private RJButton btnSetComPort;
        private CubePanel cubePanel9;
        private Panel panel1;
        private Panel panel6;
        private TextBox Address;
        private Panel panel18;
        private TextBox PhoneNum;
        private Panel panel21;
        private TextBox CellPhone;
        private Panel panel7;
        private TextBox Comments;
        private Panel panel17;
        private TextBox UserName;
        private Panel panel5;
        private Panel panel19;
        private Panel panel20;
        private Label label9;
        private Panel panel4;
        private Panel panel16;
        private TextBox UserID;
        private Panel panel3;
        private Panel panel15;
        private Label label3;
        private Panel panel14;
        private Label label6;
        private Panel panel13;
        private Label label8;
        private Panel panel2;
        private Panel panel12;
        private Label label14;
        private Label label7;
        private Panel panel11;
        private Label label4;
        private Panel panel10;
        private Label label2;
        private Panel panel9;
        private Label label5;
        private Panel panel8;
        private Label label1;
        private CubePanel cubePanel10;
        private CubePanel cubePanel12;
        private CubePanel cubePanel11;
        private CubePanel cubePanel17;
        private RJButton btnEmpInfoSave;
        private RJButton btnNew;
        private CubeDateTimePicker dtpDateReg;
        private CubeDateTimePicker dtpBirth;
        private RJButton btnEmpInfoDelete;
        private ComboBox comboGender;
        private TextBox Age;
        private CubePanel cubePanel18;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private CubeDataGridView gvEmpDataList;
        private CubePanel cubePanel13;
        private RJButton btnDownloadToEmp;
        private CubePanel pPrePost;
        private MenRadioButton chkMealPost;
        private MenRadioButton chkMealPre;
        private CubePanel pMeal;
        private MenRadioButton chkMealNight;
        private MenRadioButton chkMealDinner;
        private MenRadioButton chkMealLunch;
        private MenRadioButton chkMealBreakfast;
        private Label label17;
        private TextBox edtDataTargetMin;
        private TextBox edtDataValue;
        private Label label15;
        private CubeDateTimePicker dtpDataTime;
        private CubeDateTimePicker dtpDataDate;
        private Label label16;
        private TabPage tabPageGTR;
        private Panel panel22;
        private Panel panel23;
        private Panel panel45;
        private ComboBox Glu_Unit;
        private Panel panel46;
        private Label label29;
        private Panel panel42;
        private Panel panel44;
        private ComboBox Dia_Type;
        private Panel panel43;
        private Label label30;
        private Button Btn_Reload;
        private Label label18;
        private Panel panel24;
        private Panel panel25;
        private Panel panel26;
        private Panel panel27;
        private Label label19;
        private ComboBox Night_max;
        private ComboBox Night_min;
        private Panel panel28;
        private Label label20;
        private ComboBox Dinner_Post_max;
        private ComboBox Dinner_Post_min;
        private Panel panel29;
        private Label label21;
        private ComboBox Dinner_Pre_max;
        private ComboBox Dinner_Pre_min;
        private Panel panel30;
        private Label label22;
        private ComboBox Lunch_Post_max;
        private ComboBox Lunch_Post_min;
        private Panel panel31;
        private Label label23;
        private ComboBox Lunch_Pre_max;
        private ComboBox Lunch_Pre_min;
        private Panel panel32;
        private Label label24;
        private ComboBox Break_Post_max;
        private ComboBox Break_Post_min;
        private Panel panel33;
        private Label label25;
        private ComboBox Break_Pre_max;
        private ComboBox Break_Pre_min;
        private Panel panel34;
        private Panel panel35;
        private Label label26;
        private Panel panel36;
        private Panel panel37;
        private Label label27;
        private Panel panel38;
        private Label label28;
        private Panel panel39;
        private Label label31;
        private Panel panel40;
        private Panel panel41;
        private Label label32;
        private Panel panel47;
        private Label label33;
        private Panel panel48;
        private Label label34;
        private Panel panel49;
        private Panel panel50;
        private Label label35;
        private Panel panel51;
        private Label label36;
        private Panel panel52;
        private Label label37;
        private Panel panel53;
        private Panel panel54;
        private Panel panel55;
        private TextBox HH_max;
        private Label label38;
        private TextBox HH_min;
        private Panel panel56;
        private TextBox NightS_max;
        private Label label39;
        private TextBox NightS_min;
        private Panel panel57;
        private TextBox Post_meal_max;
        private Label label40;
        private TextBox Post_meal_min;
        private Panel panel58;
        private TextBox Pre_meal_max;
        private Label label41;
        private TextBox Pre_meal_min;
        private Panel panel59;
        private Panel panel60;
        private Label label42;
        private Panel panel61;
        private Label label43;
        private Panel panel62;
        private Label label44;
        private Panel panel63;
        private Label label45;
        private Panel panel64;
        private Panel panel65;
        private Label label46;
        private Panel panel66;
        private Label label47;
        private Panel panel67;
        private Button btn_delete;
        private Button btn_save;
        private CubeDateTimePicker dtpGlucose;
        private TextBox edtDataEntry;
        private RJButton btnEmpDataNew;
        private RJButton btnEmpDataDelete;
        private RJButton btnEmpDataSave;
        private Label txtDataTarget1;
        private TextBox edtDataTargetMax;
        private Button btnEmpDataGlucoseSave;
        private CheckBox chkEmpDataKetone;
        private TextBox edtEmpDataSN;
        private Label label49;
        private RJButton btnMeter;
        private CubePanel cubePanel14;
        private RJButton btnDownload;
        private RJButton btnReport;
        private CubePanel cubePanel19;
        private RJButton btnDataList;
        private RJButton btnStatistical;
        private RJButton btnBackup;
        private CubePanel cubePanel20;
        private RJButton btnClose;
        private TextBox edtBirthNew;
        private Label label50;
        private CubePanel cubePanel21;
        private MenRadioButton chkUnit2;
        private MenRadioButton chkUnit1;
        private TextBox edtName;
        private Label label51;
        private TextBox edtID;
        private Label label52;
        private MenRadioButton chkMealPrePostNone;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column16;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewImageColumn colType;
        private DataGridViewImageColumn colKetone;
        private DataGridViewImageColumn Column15;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Column17;

        /// <summary>
        /// Result of the last patient query. gvEmpList runs in virtual mode, so its RowCount is set
        /// from this table and each cell is read from it by index. It stays null until
        /// reloadEmpList succeeds, and both grid handlers return early while it is null.
        /// </summary>
        public DataTable dtEmp = null;
        /// <summary>
        /// Patient row picked in gvEmpList. btnNew_Click sets it back to null. After that,
        /// btnDownloadToEmp_Click refuses to run, and reloadEmpDataList called without a row fails
        /// inside its try block and only logs.
        /// </summary>
        public DataRow drEmp = null;

        /// <summary>
        /// diary_list rows of the current patient, newest datatime first. The same table is handed
        /// to gvEmpDataList.dtSource.
        /// </summary>
        public DataTable dtEmpDataList = null;
        /// <summary>
        /// Diary entry being edited. reloadEmpDataList resets it to null, so btnEmpDataSave_Click
        /// only goes ahead once an entry has been picked again after each reload.
        /// </summary>
        public DataRow drEmpData = null;

        /// <summary>
        /// target_range row shown in the range fields. For a picked patient it is the newest row by
        /// 날짜; for a newly created patient it is today's row.
        /// </summary>
        public DataRow drEmpGlucose = null;

        /// <summary>
        /// reloadEmpGlucose sets this to false once a stored range row is being loaded.
        /// </summary>
        public bool isGlucoseNew = false;

        public Bitmap imgKetone = null;
        public Bitmap imgCS = null;
        public Bitmap imgKetoneCS = null;
        /// <summary>
        /// A 32 x 16 bitmap created together with the form; nothing is drawn on it in this code.
        /// </summary>
        Bitmap imgBlank = new Bitmap(32, 16);

        /// <summary>
        /// Set to true by btnNew_Click and back to false when reloadEmpInfo loads an existing
        /// patient.
        /// </summary>
        public bool isNew = false;

        public string edtDataTargetMinText = "";
        public string edtDataTargetMaxText = "";

        private IContainer components = null;
        
        public FormNorrodexUserManager()
        {
            InitializeComponent();
        }

        private void bunifuLabel2_Click(object sender, EventArgs e)
        {

        }


        public void reload()
        {

        }

        /// <summary>
        /// reloadTotal and reloadEmpGlucose set this to true; nothing in this code sets it back to
        /// false.
        /// </summary>
        public bool isComboLinked = false;
        public bool isLinkReady = true;
        /// <summary>
        /// Reloads the patient list and sets the alignment of the two image columns. isComboLinked is set
        /// before the load.
        /// </summary>
        public void reloadTotal()
        {
            isComboLinked = true;
            reloadEmpList();
            colKetone.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column15.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }


        private void btnEmpReload_Click(object sender, EventArgs e)
        {

            reloadEmpList();

        }

        /// <summary>
        /// Rebuilds dtEmp from the database and resizes gvEmpList to match; the cells are filled
        /// later, on demand, by gvEmpList_CellValueNeeded. On any error the failure is logged and
        /// the previous dtEmp and grid row count stay as they were.
        /// </summary>
        public void reloadEmpList()
        {
            try
            {
                DMDB db = new DMDB("");
                // Rows still flagged with 삭제예약 = 1 are removed before the list is read, so they
                // never reach the grid.
                db.sqlExec("delete from 인원_목록 where 삭제예약 = 1");

                // Only IDs of exactly 11 characters that contain a dash are listed, which is the
                // shape doFindUserID produces: "202405" + "-" + "0013" gives "202405-0013". Search
                // text goes in as parameters, so a name like O'Neil is matched as it is.
                string sql = "select * from 인원_목록 where 구분 = '고객' and length(아이디) = 11 and 아이디 like '%-%' ";
                // Both parameters are always passed, but each only takes part when its text box is
                // non-empty. Wrapping the text as "%" + text + "%" matches it anywhere, so typing
                // 05 lists every ID that contains 05.
                Dictionary<string, object> param = new Dictionary<string, object> { { "@id", "%" + edtID.Text + "%" }, { "@name", "%" + edtName.Text + "%" } };
                if (edtID.Text.Length > 0)
                    sql += "and 아이디 like @id ";
                // The name filter goes through a subquery that collects the matching 아이디 values,
                // so any row that shares an 아이디 with a matching name is listed.
                if (edtName.Text.Length > 0)
                    sql += "and 아이디 in (select 아이디 from 인원_목록 where 성명 like @name) ";
                // The first checked sort option wins, in the order birth date, ID, name. With none
                // checked, no order by clause is added.
                if (chkOrderBirth.Checked)
                    sql += " order by 생년월일 ";
                else if (chkOrderID.Checked)
                    sql += " order by 아이디 ";
                else if (chkOrderName.Checked)
                    sql += " order by 성명 ";

                dtEmp = db.sqlToDT(sql, param, false);
                // Setting RowCount is what makes the virtual grid ask for cell values. Invalidate
                // forces rows already on screen to be redrawn from the new table.
                gvEmpList.RowCount = dtEmp.Rows.Count;
                gvEmpList.Invalidate();
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
        }

        /// <summary>
        /// Supplies cell text for gvEmpList from dtEmp. Column 0 is a 1-based counter, so row index
        /// 0 shows "1" and index 9 shows "10". Columns 1 to 3 show 아이디, 성명 and 생년월일 re-formatted as
        /// a short date, and any other column gets an empty string.
        /// </summary>
        private void gvEmpList_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            int rowIdx = e.RowIndex;
            int colIdx = e.ColumnIndex;

            if (dtEmp == null) return;

            // An index outside dtEmp gets no value at all.
            if (rowIdx >= 0 && rowIdx < dtEmp.Rows.Count)
            {
                DataRow dr = dtEmp.Rows[rowIdx];
                string value = "";
                if (colIdx == 0)
                {
                    value = (rowIdx + 1).ToString();
                }
                else if (colIdx == 1)
                {
                    value = dr["아이디"].ToString();
                }
                else if (colIdx == 2)
                {
                    value = dr["성명"].ToString();
                }
                else if (colIdx == 3)
                {
                    value = cs.dtToShortDateStr(cs.strTodt(dr["생년월일"].ToString()));
                }
                e.Value = value;
            }
        }

        /// <summary>
        /// Header clicks arrive with RowIndex -1 and fail the range check. A data row becomes
        /// drEmp, and its full details are loaded.
        /// </summary>
        private void gvEmpList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIdx = e.RowIndex;
            int colIdx = e.ColumnIndex;

            if (dtEmp == null) return;

            if (rowIdx >= 0 && rowIdx < dtEmp.Rows.Count)
            {

                drEmp = dtEmp.Rows[rowIdx];

                reloadEmpInfo(drEmp);
            }
        }

        /// <summary>
        /// Fills the editor from a patient row in three separate try blocks. A failure in the
        /// details, the target range or the diary list is logged without stopping the steps that
        /// follow.
        /// </summary>
        public void reloadEmpInfo(DataRow dr)
        {
            try
            {
                // edtBirthNew is only shown while a new patient is being entered; loading an
                // existing patient hides it.
                edtBirthNew.Visible = false;
                UserID.Text = dr["아이디"].ToString();
                UserName.Text = dr["성명"].ToString();
                CellPhone.Text = dr["핸드폰"].ToString();
                PhoneNum.Text = dr["전화번호"].ToString();
                Age.Text = dr["나이"].ToString();
                comboGender.Text = dr["성별"].ToString();
                Address.Text = dr["주소"].ToString();
                Comments.Text = dr["Comments"].ToString();
                dtpDateReg.Value = cs.strTodt(dr["등록일"].ToString());
                // dtpBirth.Tag is 1 only while the stored birth date is being assigned, and null
                // before and after it.
                dtpBirth.Tag = 1;
                dtpBirth.Value = cs.strTodt(dr["생년월일"].ToString());
                dtpBirth.Tag = null;
                
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }

            try
            {
                // This local UserID string hides the UserID text box field inside this block.
                string UserID = dr["아이디"].ToString();

                isNew = false;

                DMDB db = new DMDB("");
                // Only the newest range row counts: rows are sorted by 날짜 descending and limited
                // to one.
                string sql = "select * from target_range where 아이디 = '" + UserID + "' ";
                sql += " order by 날짜 desc limit 1";
                drEmpGlucose = db.sqlToDR(sql);
                DateTime now = DateTime.Now;
                // A patient with no target range yet gets one through doCheckAndMakeGlucose, and
                // the same query then runs again. If it still finds nothing, reloadEmpGlucose
                // returns without changing the fields.
                if (drEmpGlucose == null)
                {
                    doCheckAndMakeGlucose(now, now);

                    drEmpGlucose = db.sqlToDR(sql);
                }

                reloadEmpGlucose(drEmpGlucose);
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }

            try
            {
                reloadEmpDataList();
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
        }



        public bool isTimeComboChange = false;
        /// <summary>
        /// Copies a target_range row into the range combo boxes and text boxes, the diabetes type,
        /// the unit and the date picker. isTimeComboChange is true only while these fields are
        /// being filled. It is cleared at the end even if a field fails, because every error is
        /// caught inside the method.
        /// </summary>
        public void reloadEmpGlucose(DataRow dr)
        {
            isComboLinked = true;
            // isComboLinked is set even for a null row, but the flag is not raised and the fields keep their
            // previous values.
            if (dr == null) return;

            isTimeComboChange = true;

            try
            {
                isGlucoseNew = false;


                Break_Pre_min.Text = dr["Break_Pre_min"].ToString();
                Break_Pre_max.Text = dr["Break_Pre_max"].ToString();

                Break_Post_min.Text = dr["Break_Post_min"].ToString();
                Break_Post_max.Text = dr["Break_Post_max"].ToString();

                Lunch_Pre_min.Text = dr["Lunch_Pre_min"].ToString();
                Lunch_Pre_max.Text = dr["Lunch_Pre_max"].ToString();

                Lunch_Post_min.Text = dr["Lunch_Post_min"].ToString();
                Lunch_Post_max.Text = dr["Lunch_Post_max"].ToString();

                Dinner_Pre_min.Text = dr["Dinner_Pre_min"].ToString();
                Dinner_Pre_max.Text = dr["Dinner_Pre_max"].ToString();

                Dinner_Post_min.Text = dr["Dinner_Post_min"].ToString();
                Dinner_Post_max.Text = dr["Dinner_Post_max"].ToString();

                Night_min.Text = dr["Night_min"].ToString();
                Night_max.Text = dr["Night_max"].ToString();

                Pre_meal_min.Text = dr["Pre_meal_min"].ToString();
                Pre_meal_max.Text = dr["Pre_meal_max"].ToString();

                Post_meal_min.Text = dr["Post_meal_min"].ToString();
                Post_meal_max.Text = dr["Post_meal_max"].ToString();

                NightS_min.Text = dr["NightS_min"].ToString();
                NightS_max.Text = dr["NightS_max"].ToString();

                HH_min.Text = dr["HH_min"].ToString();
                HH_max.Text = dr["HH_max"].ToString();

                Dia_Type.Text = dr["Dia_Type"].ToString();
                Glu_Unit.Text = dr["Glu_Unit"].ToString();

                try
                {
                    // An empty Dia_Type or Glu_Unit falls back to its first list item. If the item
                    // list is empty, Items[0] throws; the inner catch logs it, so the date picker
                    // below is still set.
                    if (Dia_Type.Text == "") Dia_Type.Text = Dia_Type.Items[0].ToString();
                    if (Glu_Unit.Text == "") Glu_Unit.Text = Glu_Unit.Items[0].ToString();
                }
                catch (Exception ex)
                {
                    cs.logError(ex, "[ERROR   ]");
                }

                dtpGlucose.Value = cs.strTodt(dr["날짜"].ToString());
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }

            isTimeComboChange = false;
        }

        /// <summary>
        /// Writes the editor fields back to the 인원_목록 row whose 아이디 equals UserID.Text; the dr
        /// argument is not read. Dates are written as yyyy-MM-dd, and 삭제예약 is written as "#0", the
        /// counterpart of the "#1" written by btnNew_Click. 아이디 itself is never changed here.
        /// </summary>
        public void doEmpSave(DataRow dr)
        {
            try
            {
                DMDB db = new DMDB("");
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("성명", UserName.Text);
                dic.Add("핸드폰", CellPhone.Text);
                dic.Add("전화번호", PhoneNum.Text);
                dic.Add("나이", Age.Text);
                dic.Add("성별", comboGender.Text);
                dic.Add("주소", Address.Text);
                dic.Add("Comments", Comments.Text);
                dic.Add("등록일", dtpDateReg.Value.ToString("yyyy-MM-dd"));
                dic.Add("생년월일", dtpBirth.Value.ToString("yyyy-MM-dd"));
                dic.Add("삭제예약", "#0");
                // Single quotes in the ID are doubled so the string literal stays closed; for
                // example, O'Neil becomes O''Neil.
                db.updateDic("인원_목록", dic, "아이디 = '" + UserID.Text.Replace("'", "''") + "' ");

                // The toast only appears if the update did not throw.
                doToast("Informação do usuário salva.");
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
        }

        public void doMsg(string msg)
        {
            cs.doMsgShow(msg);
        }

        /// <summary>
        /// Builds the next patient ID for the current month. The prefix P is yyyyMM plus "-". The
        /// numeric part after that 7-character prefix is cast to an integer and the maximum is
        /// taken: if P0012 is the highest existing ID, 12 becomes 13 and the result is P + "0013".
        /// A result of 0 gives P + "0001". Any error is logged and an empty string is returned.
        /// </summary>
        public string doFindUserID()
        {
            string result = "";
            try
            {
                DMDB db = new DMDB("");
                // Deleting flagged rows first means numbers held by unsaved new patients are
                // released before the maximum is computed.
                db.sqlExec("delete from 인원_목록 where 삭제예약 = 1");
                string now = DateTime.Now.ToString("yyyyMM") + "-";
                // substr counts from 1, so position 8 starts just after the dash of the
                // 7-character prefix.
                int num = db.sqlToInt("select max(cast(substr(아이디, 8) as int)) from 인원_목록 where 아이디 like '" + now + "%' ");
                num++;
                result = now + num.ToString("0000");

            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }

            return result;
        }

        /// <summary>
        /// Starts a new patient. It clears the editor, shows edtBirthNew, switches to the tab at
        /// index 1, reserves an ID with a flagged row and gives that ID a target range copied from
        /// the defaults.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            isNew = true;

            edtBirthNew.Visible = true;

            dtpBirth.Value = cs.strTodt("2000-01-01");

            UserName.Text = "";
            comboGender.Text = "";
            PhoneNum.Text = "";
            CellPhone.Text = "";
            Address.Text = "";
            Comments.Text = "";
            Age.Text = "";
            tabControl1.SelectedTab = tabControl1.TabPages[1];


            string userID = doFindUserID();
            UserID.Text = userID;

            DMDB db = new DMDB("");
            // A taken ID stops here with a toast. By then the fields have already been cleared and
            // the ID is shown.
            if (db.sqlToInt("select count(*) from 인원_목록 where 아이디 = '" + userID + "' ") > 0)
            {
                doToast("Esta ID do usuário é duplicada");
                return;
            }

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("아이디", userID);
            dic.Add("삭제예약", "#1");
            db.insertDic("인원_목록", dic);
            // 삭제예약 is removed so the same dictionary, now holding only 아이디, can be reused for the
            // target_range update below.
            dic.Remove("삭제예약");



            //--target_range 등록하기--
            string sql = "INSERT INTO target_range ";
            // INSERT ... SELECT copies every row of target_range_default into target_range,
            // including its own 아이디 and 날짜 values. The two column lists are matched by position,
            // so they must stay in the same order.
            sql += "( ";
            sql += "   아이디 ";
            sql += " , 날짜 ";
            sql += " , Break_Pre_min ";
            sql += " , Break_Pre_max ";
            sql += " , Break_Post_min ";
            sql += " , Break_Post_max ";
            sql += " , Lunch_Pre_min ";
            sql += " , Lunch_Pre_max ";
            sql += " , Lunch_Post_min ";
            sql += " , Lunch_Post_max ";
            sql += " , Dinner_Pre_min ";
            sql += " , Dinner_Pre_max ";
            sql += " , Dinner_Post_min ";
            sql += " , Dinner_Post_max ";
            sql += " , Night_min ";
            sql += " , Night_max ";
            sql += " , Pre_meal_min ";
            sql += " , Pre_meal_max ";
            sql += " , Post_meal_min ";
            sql += " , Post_meal_max ";
            sql += " , NightS_min ";
            sql += " , NightS_max ";
            sql += " , HH_min ";
            sql += " , HH_max ";
            sql += " , Dia_Type ";
            sql += " , Glu_Unit ";
            sql += ") ";
            sql += " select ";
            sql += "   아이디 ";
            sql += " , 날짜 ";
            sql += " , Break_Pre_min ";
            sql += " , Break_Pre_max ";
            sql += " , Break_Post_min ";
            sql += " , Break_Post_max ";
            sql += " , Lunch_Pre_min ";
            sql += " , Lunch_Pre_max ";
            sql += " , Lunch_Post_min ";
            sql += " , Lunch_Post_max ";
            sql += " , Dinner_Pre_min ";
            sql += " , Dinner_Pre_max ";
            sql += " , Dinner_Post_min ";
            sql += " , Dinner_Post_max ";
            sql += " , Night_min ";
            sql += " , Night_max ";
            sql += " , Pre_meal_min ";
            sql += " , Pre_meal_max ";
            sql += " , Post_meal_min ";
            sql += " , Post_meal_max ";
            sql += " , NightS_min ";
            sql += " , NightS_max ";
            sql += " , HH_min ";
            sql += " , HH_max ";
            sql += " , Dia_Type ";
            sql += " , Glu_Unit ";
            sql += " from target_range_default ";
            string id = "";
            // sqlExec hands back an id string, and the target_range row with that idx then gets
            // the new 아이디 and today's date. Nothing is updated when sqlExec returns false.
            if (db.sqlExec(sql, out id))
            {
                dic.Add("날짜", DateTime.Now.ToString("yyyy-MM-dd"));
                db.updateDic("target_range", dic, "idx = " + id);
            }

            // drEmp is cleared so actions that need a picked patient, such as
            // btnDownloadToEmp_Click, ask for one instead of reusing the previous patient.
            drEmp = null; //신규입력시
            sql = "select * from target_range where 아이디 = '" + userID + "' ";
            // The range row is looked up by the new ID and today's date. If the update above did
            // not run, no row has this ID.
            sql += " and date(날짜) = '" + DateTime.Now.ToString("yyyy-MM-dd") + "' ";
            drEmpGlucose = db.sqlToDR(sql);

            reloadEmpGlucose(drEmpGlucose);
        }

        private void btnEmpInfoSave_Click(object sender, EventArgs e)
        {

        }

        private void rjButton2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens FormNorrodexSetting modally; nothing on this form is reloaded afterwards.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            FormNorrodexSetting frm = new FormNorrodexSetting();
            frm.ShowDialog();
        }

        /// <summary>
        /// Loads the diary_list entries of a patient (dr, or else drEmp) into gvEmpDataList, newest
        /// first, with no as the tie-breaker for equal datatime. It resets drEmpData and clears the
        /// entry editor, so an entry must be picked again after every reload.
        /// </summary>
        public void reloadEmpDataList(DataRow dr = null, bool withDelete = true)
        {
            try
            {
                if (dr == null)
                {

                    dr = drEmp;
                }
                string sql = "select * from diary_list where 아이디 = '" + dr["아이디"].ToString() + "' ";
                sql += " order by datatime desc, no desc";
                DMDB db = new DMDB("");
                // withDelete defaults to true, so flagged diary rows are deleted before the read
                // unless the caller passes false.
                if(withDelete)
                    db.sqlExec("delete from diary_list where 삭제예약 = 1");

                dtEmpDataList = db.sqlToDT(sql, false);
                drEmpData = null;
                gvEmpDataList.dtSource = dtEmpDataList;
                gvEmpDataList.RowCount = dtEmpDataList.Rows.Count;
                gvEmpDataList.Invalidate();

                doEmpDataInfoClear();
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }

        }

        /// <summary>
        /// Resets the entry editor: text boxes empty, both date and time pickers set to now, and
        /// every meal and pre/post option unchecked. chkUnit1, chkUnit2 and chkEmpDataKetone keep
        /// their state.
        /// </summary>
        public void doEmpDataInfoClear()
        {
            edtEmpDataSN.Text = "";
            edtDataEntry.Text = "";
            edtDataTargetMax.Text = "";
            edtDataTargetMin.Text = "";
            edtDataValue.Text = "";
            dtpDataDate.Value = DateTime.Now;
            dtpDataTime.Value = DateTime.Now;
            chkMealBreakfast.Checked = false;
            chkMealDinner.Checked = false;
            chkMealLunch.Checked = false;
            chkMealNight.Checked = false;
            chkMealPost.Checked = false;
            chkMealPre.Checked = false;
            chkMealPrePostNone.Checked = false;
        }

        /// <summary>
        /// Opens the download dialog for the selected patient. Once it closes, that patient's diary
        /// list is reloaded and flagged rows are deleted. Without a selected patient, including
        /// right after btnNew_Click, only a message is shown.
        /// </summary>
        private void btnDownloadToEmp_Click(object sender, EventArgs e)
        {
            if (drEmp == null)
            {
                cs.doMsgShow("Por favor, selecionar um ID do Paciente");
                return;
            }
            try
            {
                FormMedisignDataDownload frm = new FormMedisignDataDownload(drEmp);
                frm.ShowDialog();

                reloadEmpDataList(null, true);
            }
            catch (Exception ex)
            {

                cs.logError(ex, "[ERROR   ]");
            }

        }

        /// <summary>
        /// Returns the first checked meal in the fixed order breakfast, lunch, dinner, night. If
        /// none is checked, the result is empty.
        /// </summary>
        public string getEmpDataMeal()
        {
            if (chkMealBreakfast.Checked)
                return "Breakfast";
            else if (chkMealLunch.Checked)
                return "Lunch";
            else if (chkMealDinner.Checked)
                return "Dinner";
            else if (chkMealNight.Checked)
                return "Night";
            else
                return "";
        }

        /// <summary>
        /// The explicit none option and no selection both give "", so the stored Pre/Post value
        /// cannot tell them apart.
        /// </summary>
        public string getEmpDataMealPrePost()
        {
            if (chkMealPre.Checked)
                return "Pre";
            else if (chkMealPost.Checked)
                return "Post";
            else if (chkMealPrePostNone.Checked)
                return "";
            else
                return "";
        }

        /// <summary>
        /// Only the chkUnit options decide this value; Glu_Unit.Text plays no part in it.
        /// </summary>
        public string getEmpDataUnit()
        {
            if (chkUnit1.Checked)
                return "mg/dL";
            else if (chkUnit2.Checked)
                return "mmol/L";
            else
                return "";
        }


        /// <summary>
        /// Saves the editor to the diary_list row of drEmpData, matched by its idx. Without a
        /// selected entry, only a toast is shown.
        /// </summary>
        private void btnEmpDataSave_Click(object sender, EventArgs e)
        {
            if (drEmpData == null)
            {
                doToast("Por favor, selecione a data inicialmente.");
                return;
            }

            try
            {

                DataRow dr = drEmpData;
                string idx = dr["idx"].ToString();
                DateTime datatime = cs.strTodt(dr["datatime"].ToString());


                Dictionary<string, string> dic = new Dictionary<string, string>();

                // Date and time come from separate pickers. The time is cut to hours and minutes
                // and the seconds are written as 00, so a picked time of 07:30:45 is stored as
                // 07:30:00.
                dic.Add("Datatime", dtpDataDate.Value.ToString("yyyy-MM-dd") + " " + dtpDataTime.Value.ToString("HH:mm") + ":00");
                string format = "0";
                // The typed value is multiplied by the factor from getScale before rounding.
                double value = cs.strToDouble(edtDataValue.Text) * getScale(out format);
                // Ketone entries and mmol/L keep two decimals, so 5.5678 becomes 5.57. mg/dL keeps
                // one, so 120.46 becomes 120.5. With any other Glu_Unit text, the scaled value is
                // stored unrounded.
                if (chkEmpDataKetone.Checked || Glu_Unit.Text == "mmol/L")
                {
                    value = Math.Round(value, 2);
                }
                else if(Glu_Unit.Text == "mg/dL")
                {
                    value = Math.Round(value, 1);
                }
                dic.Add("Value", value.ToString());

                // The target bounds are scaled by the same getScale factor and written with the
                // format string it returns, rather than rounded like the value above.
                double dMax = cs.strToDouble(edtDataTargetMax.Text);
                double dMin = cs.strToDouble(edtDataTargetMin.Text);

                string format1 = "0";
                double d = getScale(out format1);

                dMax = dMax * d;
                dMin = dMin * d;

                dic.Add("target_max", dMax.ToString(format1));
                dic.Add("target_min", dMin.ToString(format1));


                dic.Add("Kind", chkEmpDataKetone.Checked ? "Ketone" : "");

                dic.Add("Meal", getEmpDataMeal());
                dic.Add("Pre/Post", getEmpDataMealPrePost());
                dic.Add("Unit", getEmpDataUnit());

                dic.Add("SN", edtEmpDataSN.Text);
                // As in doEmpSave, 삭제예약 is written as "#0" when the entry is saved.
                dic.Add("삭제예약", "#0");


                DMDB db = new DMDB("");
                db.updateDic("diary_list", dic, "idx = " + idx);

                // The list reload clears drEmpData and the editor. reloadEmpDataRow is then given
                // the saved idx.
                reloadEmpDataList();

                reloadEmpDataRow(idx);

                doToast("Informação salva");
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }

        }
    }
}
