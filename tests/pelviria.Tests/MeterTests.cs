/*
 * Drives the meter download screen, the port and meter settings dialogs and the parsing helpers of
 * the meter class. Controls are found by Name, and reflection reaches protected handlers and
 * private fields. Most tests start from Open, which seeds patient p1 with a target range copied
 * from the defaults and shows the download screen. Download then presses the download button and
 * waits until the nine Sample readings are listed. Dialogs and message boxes are answered from
 * lambdas passed as the second argument of T.WithDialogs, which post their clicks with BeginInvoke
 * so they run inside the dialog's own modal loop.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using pelviria.cube;
using pelviria.cube.scada.Norrodex;
using Xunit;

namespace pelviria.Tests
{
    public class MeterTests
    {
        // The meter's reply: DATA, the serial line, "No yyMMddHHmm value flags" lines, END OF DATA; CR line ends.
        const string Sample = "DATA\rAB12345678\r1 2403150645 98 00\r2 2403150830 165 01\r3 2403151130 112 00\r4 2403151330 190 00\r"
            + "5 2403151700 65 02\r6 2403151930 150 00\r7 2403152230 105 00\r8 2403160700 156 10\r9 2403160900 118 03\rEND OF DATA\r";
        /// <summary>
        /// The screens show this text when the port cannot be opened; the tests only check that a
        /// box contains it.
        /// </summary>
        const string PortMsg = "Porta COM selecionada erroneamente";

        /// <summary>A fresh DB with patient p1 (target range copied from the default) and the download screen as the patient manager opens it.</summary>
        static FormMedisignDataDownload Open(string isdev = "1")
        {
            // With the default isdev 1 the download yields the nine Sample readings written on the
            // next line. The port test passes 0 and gets the port message instead.
            T.Fresh("isdev=" + isdev, "com_port=/dev/pelviria-no-such-port");
            File.WriteAllText(Path.Combine(T.Dir, "sample.txt"), Sample);
            DMDB db = new DMDB("");
            db.sqlExec("insert into 인원_목록 (아이디, 성명, 나이, 성별) values ('p1', 'Ana', '40', 'F')");
            // p1's target_range row is a copy of target_range_default with its ID replaced, so
            // colours and the chart band follow the default limits: Pre 70-130, Post up to 180.
            db.sqlExec("insert into target_range select * from target_range_default; update target_range set 아이디 = 'p1'");
            var f = new FormMedisignDataDownload(db.sqlToDR("select * from 인원_목록 where 아이디 = 'p1'"));
            f.Show();
            T.Pump();
            return f;
        }

        /// <summary>
        /// First throws when no control has the name, so a renamed control fails the test at the
        /// lookup.
        /// </summary>
        static C Ctl<C>(Control f, string name) where C : Control => (C)T.All(f).First(c => c.Name == name);
        static void Press(Form f, string name) => Ctl<Button>(f, name).PerformClick();
        /// <summary>
        /// Counts p1's rows in diary_list, which is where a save stores the ticked readings.
        /// </summary>
        static int Saved() => new DMDB("").sqlToInt("select count(*) from diary_list where 아이디 = 'p1'");

        /// <summary>
        /// Polls done with T.Pump(50) between checks until it holds or ms (10 s by default) pass.
        /// It never fails on timeout; a later assertion does.
        /// </summary>
        static void Until(Func<bool> done, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end)
                T.Pump(50);
        }

        static DataGridView Download(Form f)
        {
            var gv = Ctl<DataGridView>(f, "gvDataList");
            Press(f, "btnDownloadNow");
            // Done when all nine readings are in the grid and the pDownloading panel is hidden
            // again.
            Until(() => gv.RowCount == 9 && !Ctl<Control>(f, "pDownloading").Visible);
            return gv;
        }

        /// <summary>
        /// Raises the grid's protected OnCellClick on column 7, the tick column; each call flips
        /// that row's tick, which the save test relies on.
        /// </summary>
        static void Tick(DataGridView gv, int row) =>
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gv, new object[] { new DataGridViewCellEventArgs(7, row) });

        /// <summary>The text of a message box (Mono keeps it in a private string field of its form).</summary>
        static string Text(Form f) => f.Text + "|" + string.Join("|", f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
            .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f)));

        [Fact]
        public void Download_fills_grid_serial_and_both_charts_with_target_band_and_colours_out_of_range_values()
        {
            var f = Open();
            var gv = Download(f);
            Assert.Equal("AB12345678", Ctl<TextBox>(f, "edtSN").Text);
            // Row joins cells 0-6: No, date, weekday, time, meal, pre/post and value. Reading 1
            // 2403150645 98 00 becomes 24-03-15 at 06:45, and its Pre comes from the 06:45
            // breakfast window because flags 00 give none.
            string Row(int r) => string.Join(",", Enumerable.Range(0, 7).Select(c => gv.Rows[r].Cells[c].Value));
            Assert.Equal("1,24-03-15,Sexta-feira,06:45,Breakfast,Pre,98", Row(0));
            Assert.Equal("2,24-03-15,Sexta-feira,08:30,Breakfast,Post,165", Row(1));
            // 22:30 falls in the Night window, which has no pre/post.
            Assert.Equal("7,24-03-15,Sexta-feira,22:30,Night,,105", Row(6));
            // Reading 8 has flags 10, a ketone: 156 / 104.1 = 1.498…, shown with one decimal.
            Assert.Equal("1.5", gv.Rows[7].Cells[6].Value);            // ketone 156 / 104.1
            Assert.Equal(true, gv.Rows[0].Cells[7].Value);            // every reading starts ticked

            // The Value column: above the target red, below it blue.
            var back = new Dictionary<int, Color>();
            // Reading FormattedValue below raises CellFormatting for those cells, so the handler
            // records each row's back colour.
            gv.CellFormatting += (s, e) => { if (e.ColumnIndex == 6) back[e.RowIndex] = e.CellStyle.BackColor; };
            foreach (int r in new[] { 0, 3, 4 })
                Assert.NotNull(gv.Rows[r].Cells[6].FormattedValue);
            Assert.Equal(Color.Red, back[3]);                         // 190 > Post 180
            Assert.Equal(Color.Blue, back[4]);                        // 65 < Pre 70
            // 98 lies within Pre 70-130, so row 0 is not red.
            Assert.NotEqual(Color.Red, back[0]);

            var pre = Ctl<Chart>(f, "chtPiePreMeal");
            var post = Ctl<Chart>(f, "chtPiePostMeal");
            // The pre-meal chart gets readings 1, 3 and 5, and the post-meal chart readings 2, 4,
            // 6 and 9. Night reading 7 and ketone reading 8 are in neither.
            Assert.Equal(new[] { 98.0, 112, 65 }, pre.Series[0].Points.Select(p => p.YValues[0]));
            Assert.Equal(new[] { 165.0, 190, 150, 118 }, post.Series[0].Points.Select(p => p.YValues[0]));
            // rMinMaxPiePreMeal is private and read by reflection; a positive width and height
            // show the band was computed.
            var band = (RectangleF)f.GetType().GetField("rMinMaxPiePreMeal", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            Assert.True(band.Height > 0 && band.Width > 0, band.ToString()); // the 70-130 band of the patient's target range
            f.Close();
        }

        [Fact]
        public void Save_stores_the_ticked_rows_by_grid_row_and_a_second_save_stores_nothing_new()
        {
            var f = Open();
            var gv = Download(f);
            // Unticking chkAll clears every tick, so only the rows ticked below are saved.
            Ctl<CheckBox>(f, "chkAll").Checked = false;
            Tick(gv, 0);
            Press(f, "btnSave");
            Until(() => Saved() == 1);
            // Row 0 is stored now; untick it and tick row 2: row 2 (No 3) is the one saved.
            Tick(gv, 0);
            Tick(gv, 2);
            Press(f, "btnSave");
            Until(() => Saved() == 2);
            // The stored No values are 1 and 3: the first save's row and the newly ticked row 2.
            Assert.Equal("1,3", string.Join(",", new DMDB("").sqlToDT("select No from diary_list order by No").Rows.Cast<DataRow>().Select(r => r[0])));

            // Ticking chkAll ticks all nine. The two already stored are not stored again, so the
            // count reaches 9 and the box reports 7.
            Ctl<CheckBox>(f, "chkAll").Checked = true;
            Press(f, "btnSave");
            Until(() => Saved() == 9);
            // The box can appear after the count is reached, so it is awaited for up to 3 s before
            // the assertion.
            Until(() => Application.OpenForms.Cast<Form>().Any(x => T.All(x).Any(c => c.Text == "Baixar 7 salvo.")), 3000);
            Assert.Contains(Application.OpenForms.Cast<Form>(), x => T.All(x).Any(c => c.Text == "Baixar 7 salvo."));
            // Reading 8 is stored as the raw 156 in mmol/L with kind Ketone, not the 1.5 the grid
            // shows.
            DataRow k = new DMDB("").sqlToDR("select * from diary_list where No = 8");
            Assert.Equal("Ketone|mmol/L|Vaild|156", k["kind"] + "|" + k["Unit"] + "|" + k["ext"] + "|" + k["Value"]);

            // With every row stored there is no count to wait for, so T.Pump(1500) is called once
            // and the count must still be 9.
            Press(f, "btnSave");
            T.Pump(1500);
            Assert.Equal(9, Saved());
            f.Close();
        }

        [Fact]
        public void Novo_clears_the_list_and_Fechar_closes()
        {
            var f = Open();
            var gv = Download(f);
            Press(f, "btnClear");
            Assert.Equal(0, gv.RowCount);
            Assert.Equal("", Ctl<TextBox>(f, "edtSN").Text);
            // Closing a form shown with Show disposes it.
            Press(f, "btnClose");
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void Port_setting_is_saved_shown_again_and_used_by_the_next_download()
        {
            // isdev 0 makes the download use the port saved in the settings dialog below.
            var f = Open("0");
            // The first dialog types a port into comboPort and accepts. The second only reads
            // comboPort back, proving the saved value is shown again.
            T.WithDialogs(() => new FormNorrodexSetting().ShowDialog(), d =>
                d.BeginInvoke(new Action(() => { ((FormNorrodexSetting)d).comboPort.Text = "/dev/pelviria-port9"; d.AcceptButton.PerformClick(); })));
            string shown = null;
            T.WithDialogs(() => new FormNorrodexSetting().ShowDialog(), d =>
                d.BeginInvoke(new Action(() => { shown = ((FormNorrodexSetting)d).comboPort.Text; d.Close(); })));
            Assert.Equal("/dev/pelviria-port9", shown);

            var msgs = new List<string>();
            // Opening the port path fails; Single demands exactly one message box.
            T.WithDialogs(() => { Press(f, "btnDownloadNow"); Until(() => msgs.Count > 0, 5000); }, d => { msgs.Add(Text(d)); d.BeginInvoke(new Action(d.Close)); });
            Assert.Contains(PortMsg, msgs.Single());
            // mediClass.mm is static, and its serial port carries the name saved in the settings
            // dialog.
            Assert.Equal("/dev/pelviria-port9", mediClass.mm.sPort.PortName);
            f.Close();
        }

        [Fact]
        public void Meter_clock_and_erase_ask_first_and_show_the_port_message_when_the_port_cannot_open()
        {
            T.Fresh("com_port=/dev/pelviria-no-such-port");
            var msgs = new List<string>();
            // Answers in the order the boxes appear. Yes to the clock question, then OK to its
            // port error. No to the first erase question, so no port error follows. Yes to the
            // second, then OK to its port error.
            var answers = new Queue<string>(new[] { "Yes", "OK", "No", "Yes", "OK" });
            T.WithDialogs(() =>
            {
                var d = new FormNorrodexEqSetting();
                // The presses are posted after Shown so that they run inside the dialog's modal
                // loop.
                d.Shown += (s, e) => d.BeginInvoke(new Action(() => { d.btnSetTime.PerformClick(); d.btnDelete.PerformClick(); d.btnDelete.PerformClick(); d.Close(); }));
                d.ShowDialog();
            }, m =>
            {
                // The settings dialog itself also reaches the callback and is skipped; only
                // message boxes are recorded and answered.
                if (m is FormNorrodexEqSetting) return;
                msgs.Add(Text(m));
                string a = answers.Dequeue();
                m.BeginInvoke(new Action(() => T.Click(m, a)));
            });
            Assert.Equal(5, msgs.Count);
            Assert.Contains("relógio", msgs[0]);
            Assert.Contains(PortMsg, msgs[1]);
            Assert.Contains("Apagar", msgs[2]);
            Assert.Contains("Apagar", msgs[3]);
            Assert.Contains(PortMsg, msgs[4]);
            // checkstate is false after the port failed to open.
            Assert.False(mediClass.mm.checkstate());
        }

        [Fact]
        public void Listdata_takes_the_serial_after_DATA_and_only_numbered_reading_lines()
        {
            var m = new mediClass();
            // The serial before DATA is ignored. The lines numbered 0 and 10000 and the
            // non-numeric line are dropped, and a reading may have three fields instead of four.
            var ls = m.listdata("XY98765432\rDATA\rAB12345678\r1 2403150645 98 00\r0 2403150645 98\r10000 2403150645 98\rx 1 2\r2 2403150830 165\rEND OF DATA\r");
            Assert.Equal("AB12345678", m.ReceivedSN);
            Assert.Equal(new[] { "1|2403150645|98|00", "2|2403150830|165" }, ls.Select(a => string.Join("|", a)));
        }

        [Fact]
        public void Meal_slot_comes_from_the_target_windows_night_ends_at_Night_max_and_force_replaces_pre_post()
        {
            T.Fresh();
            // drDef is the default row, so the windows and limits checked are the defaults'.
            var m = new mediClass { drDef = new DMDB("").sqlToDR("select * from target_range_default") };
            string Slot(string hhmm, string force = "")
            {
                // The array is No, yyMMddHHmm and value. The result flag, meal, pre/post and
                // limits come back joined in one string.
                bool ok = m.getMealPrePostByTimeString(new[] { "1", "240315" + hhmm, "100" }, out string meal, out string pp, out double min, out double max, force);
                return ok + " " + meal + " " + pp + " " + min + "-" + max;
            }
            Assert.Equal("True Breakfast Pre 70-130", Slot("0600"));
            Assert.Equal("True Breakfast Post 70-180", Slot("0800"));
            Assert.Equal("True Lunch Pre 70-130", Slot("1100"));
            Assert.Equal("True Lunch Post 70-180", Slot("1300"));
            Assert.Equal("True Dinner Pre 70-130", Slot("1700"));
            Assert.Equal("True Dinner Post 70-180", Slot("1900"));
            Assert.Equal("True Night  70-140", Slot("2300"));      // Night_max 5:00 counts as the next morning
            // force Post overrides the Pre of the 06:00 window, and the limits follow it to
            // 70-180.
            Assert.Equal("True Breakfast Post 70-180", Slot("0600", "Post"));
            // Moving Night_max to 23:30 keeps 22:00 in Night but leaves 23:45 outside every
            // window.
            m.drDef["Night_max"] = "23:30";
            Assert.Equal("True Night  70-140", Slot("2200"));
            Assert.Equal("False   70-180", Slot("2345"));             // after Night_max: no slot
        }

        [Fact]
        public void Flags_give_pre_post_and_ketone_or_control_solution()
        {
            T.Fresh();
            // A null patient row is enough for the flag helpers.
            var f = new FormMedisignDataDownload(null);
            // A second flag digit of 1 gives Post, 2 gives Pre and 0 gives nothing; a
            // one-character flag gives nothing.
            Assert.Equal("Post|Pre||", f.getPostPreFromFlags("01") + "|" + f.getPostPreFromFlags("02") + "|" + f.getPostPreFromFlags("00") + "|" + f.getPostPreFromFlags("1"));
            // A first digit of 1 gives Ketone whatever the second digit is; 03 gives Control
            // Solution and 02 gives nothing.
            Assert.Equal("Ketone|Ketone|Control Solution|", f.getKetoneCSFromFlags("10") + "|" + f.getKetoneCSFromFlags("13") + "|" + f.getKetoneCSFromFlags("03") + "|" + f.getKetoneCSFromFlags("02"));
            // Flags 11 give a blank pre/post, and 01 turns the window's Pre into Post. Night stays
            // blank even with flags 00.
            Assert.Equal("|Post|Pre", f.getPrePostFinal("Lunch", "Pre", "11") + "|" + f.getPrePostFinal("Lunch", "Pre", "01") + "|" + f.getPrePostFinal("Night", "Pre", "00"));
            f.Dispose();
        }
    }
}
