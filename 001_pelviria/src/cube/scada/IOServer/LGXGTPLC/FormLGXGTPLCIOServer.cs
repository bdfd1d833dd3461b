/*
 * Shows a PLC child form in one tab and a tag grid in another, and polls the PLC once a second on
 * a background thread. reloadTagList loads tag_list into dtTagList and binds it to the grid.
 * reloadPLCToTag then reads each M-address tag through fPLC, writes a scaled display value into
 * its row, and sends raw inserts and tag_list updates to the database as one batch. fPLC must be
 * initialized before the loop starts.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

namespace pelviria.cube.scada.IOServer.LGXGTPLC
{
    public partial class FormLGXGTPLCIOServer : Form
    {
        private DataTable dtTagList = null;
        private FormPLCXBM fPLC = new FormPLCXBM();

        public FormLGXGTPLCIOServer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Embeds fPLC as a borderless child control filling the PLC tab and initializes it. It
        /// then starts doLoop on a background thread, so polling never blocks the UI and ends with
        /// the process.
        /// </summary>
        private void FormLGXGTPLCIOServer_Load(object sender, EventArgs e)
        {
            // 자식폼 배치
            fPLC.TopLevel = false;
            fPLC.Dock = DockStyle.Fill;
            fPLC.FormBorderStyle = FormBorderStyle.None;
            tabPLC.Controls.Add(fPLC);
            fPLC.Show();


            // XG-Server Init
            fPLC.init();

            Thread td = new Thread(() => doLoop());
            td.IsBackground = true;
            td.Start();
        }

        public void doLoop()
        {
            // grid 보이도록 초기화
            DMDB.initGrid(gvTagList, "");

            // 데이터 로드
            reloadTagList();

            // polls until the form is disposed (closed); a hidden form keeps polling
            while(!IsDisposed)
            {
                reloadPLCToTag();
                Thread.Sleep(1000);
            }
        }

        public void reload()
        {
            
        }

        private static string sqlText(string s)
        {
            // Doubles backslashes and single quotes for use inside a quoted SQL literal, so
            // O'Neil\x becomes O''Neil\\x.
            return s.Replace("\\", "\\\\").Replace("'", "''");
        }

        public void reloadPLCToTag()
        {
            try
            {
                DMDB db = new DMDB("");
                List<string> qry_list = new List<string>();

                // One timestamp per pass, so every insert and update in the batch carries the same
                // time.
                string nows = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                // PLC --> Tag List
                foreach (DataRow dr in dtTagList.Rows)
                {
                    // DB
                    string eq = dr["설비"].ToString();
                    string tag = dr["태그"].ToString();
                    string address = dr["주소"].ToString();
                    string rate = dr["배율"].ToString();
                    string format = dr["표시형식"].ToString();

                    // With no stored format, decimal places follow the rate: 10 gives one, 100
                    // two, 1000 three, and any other rate none.
                    if (format == "")
                    {
                        if (rate == "10") format = "0.0";
                        else if (rate == "100") format = "0.00";
                        else if (rate == "1000") format = "0.000";
                        else format = "0";
                    }

                    double drate = cs.strToDouble(rate);

                    // address가 M이면, 레지스터
                    string value = "0";
                    // An address like M100 is read as the word at %M100. Rows whose address does
                    // not start with M get no value and no queries.
                    if (address.StartsWith("M")) value = fPLC.w("%" + address).ToString();
                    else
                    {
                        continue;
                    }

                    double v = cs.strToDouble(value);
                    // Raw 1234 with rate 10 and format 0.0 shows 123.4 in the grid. The queries
                    // below store the unscaled 1234.
                    v = v / drate;
                    dr["값"] = v.ToString(format);

                    // make qry
                    string qry = "insert into raw (eq, datatime, tag, value) values (";
                    qry += "'" + sqlText(eq) + "',";
                    qry += "'" + nows + "',";
                    qry += "'" + sqlText(tag) + "',";
                    qry += value + ")";

                    qry_list.Add(qry);

                    qry = "update tag_list set 데이터시각 = '" + nows + "', ";
                    qry += " 값 = " + value + " where 태그 = '" + sqlText(tag) + "'";

                    qry_list.Add(qry);
                }

                // The statements are joined with semicolons and run in one call. Any exception is
                // logged and ends the pass, and the loop tries again a second later.
                db.sqlExec(String.Join(";", qry_list));

                // update display
                this.Invoke(new Action(() =>
                {
                    // Repaints the virtual-mode grid from the updated rows. It goes through Invoke
                    // because this method runs on the polling thread.
                    gvTagList.Invalidate();
                }));
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
        }

        public void reloadTagList()
        {
            try
            {
                DMDB db = new DMDB("");

                // Called once before the loop, so the set of tags read stays fixed while the loop
                // runs. If this load fails, dtTagList is empty and no tag is read.
                dtTagList = db.sqlToDT("select * from tag_list");

                // update display
                this.Invoke(new Action(() =>
                {
                    try
                    {
                        DMDB.dtToGrid(gvTagList, dtTagList);

                        // This label is set only when the tag list loads, so it shows load time,
                        // not the last poll.
                        txtLastTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    catch (Exception e1)
                    {
                        cs.logError(e1, "[ERROR   ]");
                    }
                }));
            }
            catch (Exception e1)
            {
                cs.logError(e1, "[ERROR   ]");
            }

        }
    }
}
