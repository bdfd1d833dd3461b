/*
 * Drives the SCADA mimic, overview and history forms against a MariaDB database. The constructor
 * drops and rebuilds that database from the shipped schema for every test, so each test starts
 * from the seeded tag_list. A test writes rows with Db and shows a form at the screen origin with
 * Open. It then polls grid cells with Until, because the expected values appear only after the
 * form has been shown. Cell reads virtual-mode cells by header, Grid finds a group's grid, and
 * XClick sends real mouse clicks through xdotool. Done empties the tag group list in
 * CubeEq.fTagList, which every open form shares.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using pelviria.cube;
using pelviria.cube.scada;
using pelviria.cube.scada.ZALRIVIA;
using Xunit;

namespace pelviria.Tests
{
    /// <summary>SCADA live screens and history against MariaDB (own database pelviria_t_scada, the shipped schema and tag_list seed).</summary>
    public class ScadaScreenTests
    {
        const string Conn = "Server=localhost;Database=pelviria_t_scada;Uid=pelviria;Pwd=pelviria;CharSet=utf8mb4;";

        /// <summary>
        /// xUnit builds a new instance for each test, so this rebuild runs before every test. The
        /// connection string names no database because the target may not exist yet.
        /// </summary>
        public ScadaScreenTests()
        {
            using (var con = new MySqlConnection("Server=localhost;Uid=pelviria;Pwd=pelviria;CharSet=utf8mb4;"))
            {
                con.Open();
                new MySqlCommand("drop database if exists pelviria_t_scada; create database pelviria_t_scada character set utf8mb4", con).ExecuteNonQuery();
            }
            T.Fresh("app=zalrivia", "db_driver=mysql", "db_connection=" + Conn);
            // The schema file under T.Dir also supplies the tag_list rows that the mimic tests
            // update by tag name.
            Db(File.ReadAllText(Path.Combine(T.Dir, "sql", "schema_mysql.sql")));
        }

        /// <summary>
        /// A DMDB built with an empty argument runs the script, and an empty string from sqlExec
        /// fails the test.
        /// </summary>
        static void Db(string sql) { Assert.NotEqual("", new DMDB("").sqlExec(sql)); }

        /// <summary>
        /// Placing the form at (0, 0) keeps its screen coordinates predictable for the xdotool
        /// clicks. It returns the same instance so a call can wrap a constructor.
        /// </summary>
        static F Open<F>(F f) where F : Form
        {
            f.StartPosition = FormStartPosition.Manual;
            f.Location = new Point(0, 0);
            f.Show();
            T.Pump(300);
            return f;
        }

        /// <summary>Unregisters this test's tag groups from the shared tag list, lets its last poll finish, closes the form.</summary>
        static void Done(Form f)
        {
            // Clear empties the whole list, so any other form still open loses its groups too. The
            // R202 test therefore calls Done once and closes its second form plainly.
            CubeEq.fTagList.lFrameTagGrp.Clear();
            T.Pump(1500);
            f.Close();
        }

        /// <summary>
        /// Checks cond, then alternates T.Pump(100) with checks until it holds or ms have passed.
        /// The last check's result is returned, so a condition that turns true on the final step
        /// still passes.
        /// </summary>
        static bool Until(Func<bool> cond, int ms = 5000)
        {
            var sw = Stopwatch.StartNew();
            while (!cond() && sw.ElapsedMilliseconds < ms)
                T.Pump(100);
            return cond();
        }

        static DataGridView Grid(Control root, string name)
        {
            // First throws when either the named container or its gv grid is missing, so a renamed
            // control fails the test instead of yielding null.
            return T.All(T.All(root).First(c => c.Name == name)).OfType<DataGridView>().First(g => g.Name == "gv");
        }

        /// <summary>The value a virtual-mode grid cell gets through CellValueNeeded.</summary>
        static string Cell(DataGridView gv, string header, int row = 0)
        {
            // Looks the column up by its header text, so a tag's column is found wherever it sits.
            // A header that no column has makes First throw.
            return Convert.ToString(gv.Rows[row].Cells[gv.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == header).Index].Value);
        }

        /// <summary>How often the error log (shared with the program's writes) names what.</summary>
        static int Logged(string what)
        {
            // The file name carries today's date as yyyyMMdd, and a missing file counts as zero.
            string file = Path.Combine(T.Dir, "log", "error_" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
            if (!File.Exists(file)) return 0;
            // FileShare.ReadWrite lets the file open while the program still holds it for writing.
            // Each line naming what counts once.
            using (var r = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return r.ReadToEnd().Split('\n').Count(l => l.Contains(what));
        }

        static void XClick(DataGridView gv, int col, int row)
        {
            Rectangle r = gv.GetColumnDisplayRectangle(col, false);
            // A negative row aims at the middle of the column header. Otherwise the click lands at
            // the vertical middle of that row.
            int y = row < 0 ? gv.ColumnHeadersHeight / 2 : gv.GetRowDisplayRectangle(row, false).Y + gv.Rows[row].Height / 2;
            Point p = gv.PointToScreen(new Point(r.X + r.Width / 2, y));
            // The point is converted from grid to screen coordinates before xdotool moves there
            // and clicks button 1.
            Process.Start("xdotool", "mousemove " + p.X + " " + p.Y + " click 1").WaitForExit();
            T.Pump(700); // apart from the next click by more than the double-click time
        }

        [Fact]
        public void Main_mimic_shows_each_tags_value_and_unit_and_follows_tag_list()
        {
            // T-011_PV is deleted, so its cell must come out empty rather than stale. The expected
            // texts show each stored value with a unit appended, e.g. 12.5 becomes 12.5kg.
            Db("update tag_list set 값 = '12.5' where 태그 = 'WI-01_PV'; update tag_list set 값 = '1' where 태그 = 'V-101';" +
               " update tag_list set 값 = '40' where 태그 = 'LI-281'; delete from tag_list where 태그 = 'T-011_PV';" +
               " update tag_list set 값 = '18' where 태그 = 'TI-211'; update tag_list set 값 = '1' where 태그 = 'V-221'");
            var f = Open(new FormScadaZALRIVIA_Main());
            var pv = Grid(f, "taggrpR201PV");
            Assert.True(Until(() => Cell(pv, "WI-01_PV") == "12.5kg"));
            Assert.Equal("", Cell(pv, "T-011_PV"));
            Assert.Equal("1", Cell(Grid(f, "taggrpR201V"), "V-101"));
            Assert.Equal("40%", Cell(Grid(f, "taggrpUtilityT_LEVEL"), "LI-281"));
            Assert.Equal("18℃", Cell(Grid(f, "taggrpUtility_CoolantTemp"), "TI-211"));
            Assert.Equal("1", Cell(Grid(f, "taggrpR202V_sub"), "V-221"));
            Assert.Equal("R201 Process Value", T.All(f.Controls.Find("taggrpR201PV", true)[0]).First(c => c.Name == "txtTagGrp").Text);

            // Changing a value while the form is open checks that later refreshes pick it up, not
            // only the first load.
            Db("update tag_list set 값 = '13.0' where 태그 = 'WI-01_PV'");
            Assert.True(Until(() => Cell(pv, "WI-01_PV") == "13.0kg"));
            Done(f);
        }

        [Fact]
        public void R202_and_Utility_mimics_show_their_groups()
        {
            Db("update tag_list set 값 = '65.2' where 태그 = 'TI-021_PV'; update tag_list set 값 = '18' where 태그 = 'TI-211';" +
               " update tag_list set 값 = '1' where 태그 = 'P01'; update tag_list set 값 = '1' where 태그 = 'V-221'");
            var r202 = Open(new FormScadaZALRIVIA_R202());
            var util = Open(new FormScadaZALRIVIA_Utility());
            Assert.True(Until(() => Cell(Grid(r202, "taggrpR202PV"), "TI-021_PV") == "65.2℃"));
            Assert.Equal("1", Cell(Grid(r202, "taggrpR202Process"), "P01"));
            Assert.Equal("1", Cell(Grid(r202, "taggrpR202V_sub"), "V-221"));
            Assert.Equal("18℃", Cell(Grid(util, "taggrpUtility_CoolantTemp"), "TI-211"));
            // Done has already emptied the shared list for both forms, so the R202 form only needs
            // Close.
            Done(util);
            r202.Close();
        }

        [Fact]
        public void Overview_shows_tag_value_and_time_of_every_tags_latest_raw_row_and_follows_raw()
        {
            // Every tag gets 40 at 09:00:00, then TI511_PV gets two later rows inserted out of
            // time order. The latest is 10:00:05 (71.5), not the last row inserted.
            Db("insert into raw (eq, datatime, tag, value) select 설비, '2026-01-02 09:00:00', 태그, 40 from tag_list;" +
               " insert into raw (eq, datatime, tag, value) values ('e', '2026-01-02 10:00:05', 'TI511_PV', 71.5), ('e', '2026-01-02 09:59:00', 'TI511_PV', 69)");
            var f = Open(new FormOverview());
            var gv = T.All(f).OfType<DataGridView>().Single();
            Assert.Equal(199, gv.ColumnCount);
            // Rows 0, 1 and 2 of a tag's column hold its name, its latest value and that value's
            // time of day.
            Assert.Equal(new[] { "TI511_PV", "71.5", "10:00:05" }, new[] { 0, 1, 2 }.Select(r => Cell(gv, "TI511_PV", r)));
            Assert.Equal("40", Cell(gv, "LI-281", 1));

            Db("insert into raw (eq, datatime, tag, value) values ('e', '2026-01-02 10:00:06', 'TI511_PV', 72)");
            Assert.True(Until(() => Cell(gv, "TI511_PV", 1) == "72"));
            Assert.Equal("10:00:06", Cell(gv, "TI511_PV", 2));
            f.Close();

            // closing ends its poll: no more failed repaints of the closed form
            T.Pump(1500);
            // The baseline is taken 1500 ms after Close, and 2500 ms later the count must not have
            // grown.
            int n = Logged("FormOverview.reloadTag");
            T.Pump(2500);
            Assert.Equal(n, Logged("FormOverview.reloadTag"));
        }

        /// <summary>
        /// A negative preset keeps the current range selection. Clearing the grid's columns first
        /// lets the wait see the new result arrive. The first cell of each row is returned.
        /// </summary>
        static string[] Load(FormDataHistory f, int preset)
        {
            if (preset >= 0)
                f.comboTimeRange.SelectedIndex = preset;
            var gv = T.All(f).OfType<DataGridView>().First(g => g.Name == "gv");
            gv.Columns.Clear();
            T.All(f).OfType<Button>().First(b => b.Text == "Load").PerformClick();
            Assert.True(Until(() => gv.Columns.Count > 0));
            return Enumerable.Range(0, gv.RowCount).Select(r => Convert.ToString(gv.Rows[r].Cells[0].Value)).ToArray();
        }

        [Fact]
        public void History_header_click_clears_and_checks_all_and_Load_gives_one_row_per_timestamp_and_column_per_checked_tag()
        {
            // y is yesterday's date plus a space, so y + "10:00:00" is a full timestamp that
            // preset 1 covers.
            string y = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd ");
            Db("delete from tag_list; insert into tag_list (설비, 태그, 설명) values ('UT', 'LI-281', '레벨'), ('UT', 'PV511_PV', '압력'), ('UT', 'TI511_PV', '온도')");
            Db("insert into raw (eq, datatime, tag, value) values ('e', '" + y + "10:00:00', 'TI511_PV', 1), ('e', '" + y + "10:00:01', 'TI511_PV', 2)," +
               " ('e', '" + y + "10:00:00', 'LI-281', 5), ('e', '" + y + "10:00:01', 'LI-281', 6), ('e', '" + y + "10:00:00', 'PV511_PV', 9)");
            var f = Open(new FormDataHistory());
            var list = T.All(f).OfType<DataGridView>().First(g => g.Name == "gvTagList");
            Assert.Equal(new[] { "LI-281", "PV511_PV", "TI511_PV" }, Enumerable.Range(0, list.RowCount).Select(r => Convert.ToString(list.Rows[r].Cells[1].Value)));
            Assert.Equal("압력", list.Rows[1].Cells[2].Value);

            // The first header click on the check column clears every row and the second checks
            // them all. The row click then unchecks PV511_PV alone.
            XClick(list, 0, -1);
            Assert.All(Enumerable.Range(0, 3), r => Assert.Equal(false, list.Rows[r].Cells[0].Value));
            XClick(list, 0, -1);
            Assert.All(Enumerable.Range(0, 3), r => Assert.Equal(true, list.Rows[r].Cells[0].Value));
            XClick(list, 0, 1);
            Assert.Equal(false, list.Rows[1].Cells[0].Value);

            Assert.Equal(new[] { y + "10:00:00", y + "10:00:01" }, Load(f, 1));
            var gv = T.All(f).OfType<DataGridView>().First(g => g.Name == "gv");
            Assert.Equal(new[] { "Time", "LI-281", "TI511_PV" }, gv.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Equal(new[] { "5.00", "1.00", "6.00", "2.00" }, new[] { 0, 1 }.SelectMany(r => new[] { Cell(gv, "LI-281", r), Cell(gv, "TI511_PV", r) }));
            Assert.Equal("5.00", list.Rows[0].Cells[4].Value);

            // a time that only TI511_PV has: each value stays in the row of its own time
            Db("insert into raw (eq, datatime, tag, value) values ('e', '" + y + "09:59:59', 'TI511_PV', 3)");
            Assert.Equal(new[] { y + "09:59:59", y + "10:00:00", y + "10:00:01" }, Load(f, 1));
            // LI-281 has no row at 09:59:59 and shows 0.00 there. Its 5 and 6 move down one row
            // with TI511_PV's values.
            Assert.Equal(new[] { "0.00", "3.00", "5.00", "1.00", "6.00", "2.00" }, new[] { 0, 1, 2 }.SelectMany(r => new[] { Cell(gv, "LI-281", r), Cell(gv, "TI511_PV", r) }));
            f.Close();
        }

        [Fact]
        public void History_presets_bound_the_range_to_today_yesterday_and_the_seven_days_before_today()
        {
            // For example, at(-1, "23:58:59") is yesterday just before midnight.
            Func<int, string, string> at = (d, t) => DateTime.Today.AddDays(d).ToString("yyyy-MM-dd ") + t;
            Db("delete from tag_list; insert into tag_list (태그) values ('TI511_PV')");
            Db("insert into raw (eq, datatime, tag, value) values " + string.Join(",",
                new[] { at(-8, "12:00:00"), at(-7, "00:00:00"), at(-1, "00:00:00"), at(-1, "23:58:59"), at(0, "00:00:00") }
                .Select(t => "('e', '" + t + "', 'TI511_PV', 1)")));
            var f = Open(new FormDataHistory());
            Assert.Equal(new[] { at(0, "00:00:00") }, Load(f, -1));
            Assert.Equal(new[] { at(0, "00:00:00") }, Load(f, 0));
            Assert.Equal(new[] { at(-1, "00:00:00"), at(-1, "23:58:59") }, Load(f, 1));
            // Preset 2 starts at midnight seven days back and stops before today, which drops the
            // noon row from eight days back and today's midnight row.
            Assert.Equal(new[] { at(-7, "00:00:00"), at(-1, "00:00:00"), at(-1, "23:58:59") }, Load(f, 2));
            f.Close();
        }

        [Fact]
        public void Tag_list_registers_every_group_once_and_repaints_each_group_every_poll()
        {
            CubeEq.fTagList.lFrameTagGrp.Clear();
            var f = Open(new FormScadaZALRIVIA_Utility());
            var groups = T.All(f).OfType<FrameTagGroupRealtime>().ToList();
            Assert.Equal(10, groups.Count);
            // Comparing the sorted lists catches a group registered twice as well as one missing.
            Assert.Equal(groups.OrderBy(g => g.Name), CubeEq.fTagList.lFrameTagGrp.OrderBy(g => g.Name));

            var painted = groups.ToDictionary(g => g, g => 0);
            foreach (var g in groups)
                T.All(g).OfType<DataGridView>().First().CellValueNeeded += (s, e) => painted[g]++;
            T.Pump(300);
            // Counts are reset after the first 300 ms, so repaints caused by showing the form do
            // not count.
            foreach (var g in groups.ToList())
                painted[g] = 0;
            // A group whose grid is never asked for a cell again keeps a zero and fails the wait.
            Assert.True(Until(() => painted.Values.All(n => n > 0), 3000));
            Done(f);
        }
    }
}
