/*
 * Tests the program shell: login, the main window's title and clock, the Excel menu, the screen
 * cache, and the exit question. OpenMain writes menu_shelltest.xlsx, sets the app name to
 * shelltest and shows FormMain at the origin, so real xdotool clicks land on computed screen
 * points. A menu test clicks a caption to open its drop-down CubeTreeList and then an item's
 * pContent, and reads the opened screen from pForm.Tag. Tests end with Hide instead of Close,
 * because Close raises the exit question that the last test answers.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using pelviria.cube;
using pelviria.cube.cube;
using pelviria.cube.scada.Norrodex;
using Xunit;

namespace pelviria.Tests
{
    public class ShellTests
    {
        /// <summary>Writes menu\menu_shelltest.xlsx: two top captions, an embedded screen, a modal one (the data list).</summary>
        static void WriteMenu()
        {
            Directory.CreateDirectory(Path.Combine(T.Dir, "menu"));
            using (var wb = new XLWorkbook())
            {
                var ws = wb.AddWorksheet("menu");
                // The first row is the header. Both Um rows fall under one caption and give one
                // drop-down of two items. The modal; parameter makes the Dois entry open as a
                // dialog, with reload as its init function.
                string[][] rows = {
                    new[] { "대메뉴", "중메뉴", "소메뉴", "화면형식", "테이블", "기본함수", "파라미터" },
                    new[] { "Um", "", "Primeiro", "pelviria.cube.scada.Norrodex.FormLoginNorrodex", "", "Refresh", "" },
                    new[] { "Um", "", "Segundo", "pelviria.cube.scada.Norrodex.FormLoginNorrodex", "", "Refresh", "" },
                    new[] { "Dois", "", "Modal", "pelviria.cube.scada.Norrodex.FormNorrodexDataList", "", "reload", "modal;" },
                };
                // ClosedXML cells are 1-based, hence r + 1 and c + 1.
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                        ws.Cell(r + 1, c + 1).Value = rows[r][c];
                var wi = wb.AddWorksheet("information");
                wi.Cell(1, 1).Value = "item"; wi.Cell(1, 2).Value = "value";
                // This title row supplies the window text that the start test checks.
                wi.Cell(2, 1).Value = "title"; wi.Cell(2, 2).Value = "Shell Test";
                wb.SaveAs(Path.Combine(T.Dir, "menu", "menu_shelltest.xlsx"));
            }
        }

        static void XClick(Control c)
        {
            Point p = c.PointToScreen(new Point(c.Width / 2, c.Height / 2));
            Process.Start("xdotool", "mousemove " + p.X + " " + p.Y + " click 1").WaitForExit();
            T.Pump(300);
        }

        static FormMain OpenMain()
        {
            // Each call starts from T.Fresh with isdev=1 and rewrites the menu before FormMain is
            // built, so every test reads the same menu.
            T.Fresh("isdev=1");
            cs._APP = "shelltest";
            WriteMenu();
            var f = new FormMain();
            f.StartPosition = FormStartPosition.Manual;
            f.Location = new Point(0, 0);
            f.Show();
            T.Pump(500);
            return f;
        }

        [Fact]
        public void Login_refuses_a_wrong_password_and_accepts_the_admin()
        {
            T.Fresh();
            var f = new FormLoginNorrodex();
            // The wrong password raises a dialog answered with OK. Afterwards the form must still
            // be shown, without an OK result.
            T.WithDialogs(() =>
            {
                f.Show();
                f.edtID.Text = "admin";
                f.edtPassword.Text = "wrong";
                f.btnLogin.PerformClick();
            }, d => T.Click(d, "OK"));
            Assert.True(f.Visible);
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
            f.edtPassword.Text = "admin";
            f.btnLogin.PerformClick();
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("admin", cs.empid);
            Assert.Equal("관리자", cs.emppermission);
        }

        /// <summary>
        /// All output is read before WaitForExit, so a full output pipe cannot stall the child. The
        /// output is returned trimmed.
        /// </summary>
        static string Run(string cmd, string args)
        {
            var p = Process.Start(new ProcessStartInfo(cmd, args) { UseShellExecute = false, RedirectStandardOutput = true });
            string o = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return o.Trim();
        }

        [Fact]
        public void Login_cancel_ends_the_program()
        {
            T.Fresh();
            // The built program runs under mono as a separate process so that its exit can be
            // observed.
            var psi = new ProcessStartInfo("mono", "pelviria.exe") { WorkingDirectory = T.Dir, UseShellExecute = false };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            var app = Process.Start(psi);
            try
            {
                string win = "";
                // Asks xdotool up to 100 times, 200 ms apart, for a visible window titled exactly
                // Login, and keeps the first id returned.
                for (int i = 0; i < 100 && win == ""; i++, System.Threading.Thread.Sleep(200))
                    win = Run("xdotool", "search --onlyvisible --name ^Login$").Split('\n')[0];
                // --shell prints KEY=value lines. They are split into a dictionary whose X and Y
                // give the window's screen position.
                var geo = Run("xdotool", "getwindowgeometry --shell " + win).Split('\n')
                    .Select(l => l.Split('=')).ToDictionary(a => a[0], a => int.Parse(a[1]));
                Run("xdotool", "mousemove " + (geo["X"] + 242) + " " + (geo["Y"] + 109) + " click 1");
                // After the click at a fixed offset from the window origin, the process must exit
                // within 15 s.
                Assert.True(app.WaitForExit(15000));
            }
            finally { if (!app.HasExited) app.Kill(); }
        }

        [Fact]
        public void Start_shows_the_title_from_the_menu_file_and_the_clock_and_makes_temp_and_log()
        {
            var f = OpenMain();
            try
            {
                Assert.Equal("Shell Test", f.Text);
                Assert.True(Directory.Exists(Path.Combine(T.Dir, "temp")));
                Assert.True(Directory.Exists(Path.Combine(T.Dir, "log")));
                Label time = T.All(f).OfType<Label>().First(l => l.Name == "txtTime");
                // The 1500 ms lets the clock label be set before its text is compared with today's
                // date.
                T.Pump(1500);
                Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), time.Text);
            }
            finally { f.Hide(); }
        }

        [Fact]
        public void Menu_opens_drop_downs_and_screens_and_a_content_click_closes_the_drop_down()
        {
            var f = OpenMain();
            try
            {
                var captions = T.All(f).OfType<CubeMenuText>().ToList();
                Assert.Equal(new[] { "Um", "Dois" }, captions.Select(c => c.Text));
                XClick(captions[0]);
                var drop = T.All(f).OfType<CubeTreeList>().Single(t => t.Visible);
                Assert.Equal(2, drop.Items.Count);

                XClick(drop.Items[0].pContent);
                // An item click closes the drop-down and puts the screen in pForm.Tag. Its caption
                // joins the top menu, the empty middle menu and the item with dots.
                Assert.False(drop.Visible);
                Panel pForm = (Panel)T.All(f).First(c => c.Name == "pForm");
                Form first = (Form)pForm.Tag;
                Assert.Equal("Um..Primeiro", first.Text);

                XClick(captions[0]);
                XClick(drop.Items[1].pContent);
                Assert.Equal("Um..Segundo", ((Form)pForm.Tag).Text);
                // Opening the second screen hides the first instead of leaving both visible.
                Assert.False(first.Visible);

                XClick(captions[0]);
                Assert.True(drop.Visible);
                XClick(pForm);
                Assert.False(drop.Visible);

                // the modal entry's init function (reload) has run when the dialog is up: it lists today's reading
                new DMDB("").sqlExec("insert into diary_list (아이디, No, DataTime, Value) values ('p1', 1, '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', 99)");
                var opened = new System.Collections.Generic.List<Form>();
                int rows = -1;
                T.WithDialogs(() =>
                {
                    XClick(captions[1]);
                    var drop2 = T.All(f).OfType<CubeTreeList>().Single(t => t.Visible);
                    XClick(drop2.Items[0].pContent);
                }, d => { opened.Add(d); d.BeginInvoke(new Action(() => { rows = T.All(d).OfType<DataGridView>().First().RowCount; d.Close(); })); });
                Assert.IsType<FormNorrodexDataList>(opened.Single());
                Assert.Equal(1, rows);
                // The three data rows give three row objects, and the header row is not counted.
                Assert.Equal(3, new CubeXls(Path.Combine(T.Dir, "menu", "menu_shelltest.xlsx"), "menu").Rows.Length);   // one row object per data row
            }
            finally { f.Hide(); }
        }

        [Fact]
        public void Reading_the_menu_again_leaves_one_click_handler_on_each_drop_down_item()
        {
            var f = OpenMain();
            try
            {
                T.Pump(1100);   // the menu file's temp copy is named by the second
                f.menuInit();   // as the logo's double click does
                var captions = T.All(f).OfType<CubeMenuText>().ToList();
                XClick(captions[0]);
                var drop = T.All(f).OfType<CubeTreeList>().Single(t => t.Visible);
                XClick(drop.Items[0].pContent);
                Assert.True(drop.Items[0].IsExpanded);   // toggled once, not back again
            }
            finally { f.Hide(); }
        }

        [Fact]
        public void Reopening_a_cached_screen_shows_it_again_without_running_its_Load_again()
        {
            var f = OpenMain();
            try
            {
                var captions = T.All(f).OfType<CubeMenuText>().ToList();
                Panel pForm = (Panel)T.All(f).First(c => c.Name == "pForm");
                XClick(captions[0]);
                var drop = T.All(f).OfType<CubeTreeList>().Single(t => t.Visible);
                XClick(drop.Items[0].pContent);
                Form a = (Form)pForm.Tag;
                int loads = 0;
                // Load is subscribed only after the first opening, so any count can come only from
                // reopening.
                a.Load += (s, e) => loads++;
                XClick(captions[0]);
                XClick(drop.Items[1].pContent);
                Form b = (Form)pForm.Tag;
                XClick(captions[0]);
                XClick(drop.Items[0].pContent);
                // The reopened screen is the cached instance, shown again, and the second screen
                // is hidden.
                Assert.Same(a, pForm.Tag);
                Assert.Equal(0, loads);
                Assert.True(a.Visible);
                Assert.False(b.Visible);
            }
            finally { f.Hide(); }
        }

        [Fact]
        public void Exit_asks_and_No_keeps_the_window_while_Yes_lets_it_close()
        {
            var f = OpenMain();
            bool? cancelled = null;
            // Records whether the shell cancelled the close, then cancels anyway, so the window
            // survives both attempts and the final Hide.
            f.FormClosing += (s, e) => { cancelled = e.Cancel; e.Cancel = true; };
            T.WithDialogs(() => f.Close(), d => T.Click(d, "No"));
            Assert.True(cancelled);
            T.WithDialogs(() => f.Close(), d => T.Click(d, "Yes"));
            Assert.False(cancelled);
            f.Hide();
        }
    }
}
