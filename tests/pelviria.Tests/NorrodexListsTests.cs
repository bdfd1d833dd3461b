/*
 * Covers the data list, daily statistics, user accounts, backup and restore screens, and the
 * restore that constructing FormMain carries out. Seed inserts two patients with four readings on
 * Day and Day2. Its values sit on, above and below their limits, plus one ketone, so both the
 * in-range counts and the unit conversions show. Controls are found by Name through C. Mono's
 * message boxes and file dialogs are answered in callbacks that read the private msgbox_text field
 * or type a path into the dialog. Excel exports are read back with ClosedXML from the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using pelviria.cube;
using pelviria.cube.scada.Norrodex;
using Xunit;

namespace pelviria.Tests
{
    /// <summary>Data list, daily statistics, user accounts, backup and restore (issue 7).</summary>
    public class NorrodexListsTests
    {
        /// <summary>
        /// First throws when no control has the name, so a missing control fails the test here.
        /// </summary>
        static X C<X>(Control f, string name) where X : Control { return (X)T.All(f).First(c => c.Name == name); }
        static void Press(Form f, string name) { C<Button>(f, name).PerformClick(); }
        /// <summary>
        /// Convert.ToString turns a null cell value into an empty string, which is why blank
        /// columns are expected as "".
        /// </summary>
        static string Cell(Form f, int r, int c) { return Convert.ToString(C<DataGridView>(f, "gvEmpDataList").Rows[r].Cells[c].Value); }
        /// <summary>
        /// Two days ago and yesterday as yyyy-MM-dd, the same text Seed stores at the start of
        /// DataTime.
        /// </summary>
        static readonly string Day = DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd"), Day2 = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");

        static void Seed()
        {
            T.Fresh();
            // The exports are written to, and read from, a temp folder under T.Dir, created here.
            Directory.CreateDirectory(Path.Combine(T.Dir, "temp"));
            // P001 has 130, exactly its upper limit, and 210 above its 180. P002 has a ketone of
            // 208.2 (2.0 after dividing by 104.1) and, on Day2, 70, exactly its lower limit.
            new DMDB("").sqlExec("insert into 인원_목록 (아이디, 성명, 생년월일) values ('P001','Ana Silva','1980-03-15'),('P002','Bruno Costa','1975-11-02');" +
                "insert into diary_list (아이디, SN, No, DataTime, Value, Meal, `Pre/Post`, target_min, target_max, kind, Unit) values " +
                $"('P001','NX1',1,'{Day} 07:30',130,'Breakfast','Pre',70,130,'','mg/dL'),('P001','NX1',2,'{Day} 09:30',210,'Breakfast','Post',70,180,'','mg/dL')," +
                $"('P002','NX2',1,'{Day} 12:00',208.2,'Lunch','Pre',70,130,'Ketone','mg/dL'),('P002','NX2',2,'{Day2} 19:00',70,'Dinner','Pre',70,130,'','mg/dL')");
        }

        static IXLWorksheet Export(Form f, string prefix)
        {
            // Files with the prefix are deleted first, so Single finds only the file this press
            // writes; it throws if there are none or several.
            foreach (string old in Directory.GetFiles(Path.Combine(T.Dir, "temp"), prefix + "*")) File.Delete(old);
            Press(f, "btnExcel");
            return new XLWorkbook(Directory.GetFiles(Path.Combine(T.Dir, "temp"), prefix + "*.xlsx").Single()).Worksheet(1);
        }

        /// <summary>The text of a message box (Mono's message box paints it itself).</summary>
        static string Msg(Form d) { return Convert.ToString(d.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(d)); }

        /// <summary>Answers a file dialog with the given path (Mono's own dialog form).</summary>
        static void ChooseFile(Form d, string path)
        {
            // The path goes into the first editable combo box, the one with DropDown style.
            T.All(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            // The & of the mnemonic is stripped so the button matches whether it reads Save or
            // Open.
            T.All(d).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open").PerformClick();
        }

        [Fact]
        public void Data_list_searches_by_name_shows_the_readings_and_exports_them()
        {
            Seed();
            var f = new FormNorrodexDataList();
            f.Show();
            // A part of the name is enough; only P002's two readings are listed.
            C<TextBox>(f, "edtName").Text = "Bruno";
            Press(f, "btnEmpReload");
            Assert.Equal(2, C<DataGridView>(f, "gvEmpDataList").RowCount);
            // ID, name, birth date, S/N, meal, pre/post (blank for ketone), value (ketone / 104.1), targets (blank for ketone)
            Assert.Equal(new[] { "P002", "Bruno Costa", "75-11-02", "NX2", "Lunch", "", "2.0", "" },
                new[] { 1, 2, 3, 4, 9, 10, 11, 15 }.Select(c => Cell(f, 0, c)));
            // Row 1 is P002's Day2 reading of 70, with its targets 70 and 130 in columns 15 and
            // 16.
            Assert.Equal(new[] { "Dinner", "Pre", "70", "70", "130" }, new[] { 9, 10, 11, 15, 16 }.Select(c => Cell(f, 1, c)));

            // The sheet has a title in C2, the period in C3, headings in row 5, data from row 6
            // on, and nothing after the two readings.
            var ws = Export(f, "DataList_");
            Assert.Equal("Lista de informação", ws.Cell("C2").GetString());
            Assert.StartsWith("Período para ", ws.Cell("C3").GetString());
            Assert.Equal("SN", ws.Cell("C5").GetString());
            Assert.Equal(new[] { "P002", "NX2", "mmol/L" }, new[] { "B6", "C6", "N6" }.Select(a => ws.Cell(a).GetString()));
            // The ketone is exported converted, as the number 2.0 in mmol/L.
            Assert.Equal(2.0, ws.Cell("H6").GetDouble());
            Assert.Equal("Dinner", ws.Cell("F7").GetString());
            Assert.True(ws.Cell("A8").IsEmpty());
            f.Close();
        }

        [Fact]
        public void Statistics_count_in_range_per_day_with_a_sum_row_and_export_them()
        {
            Seed();
            var f = new FormNorrodexStatistics();
            f.Show();
            // A week back includes both Day and Day2.
            C<DateTimePicker>(f, "dtpFrom").Value = DateTime.Today.AddDays(-7);
            Press(f, "btnEmpReload");
            // grid row 0 holds the sub-headings; day 1: 2 patients, 3 tests, 1 within (130 = max), 1 out, 1 ketone
            Assert.Equal(new[] { Day, "2", "3", "1", "1", "1" }, Enumerable.Range(1, 6).Select(c => Cell(f, 1, c)));
            Assert.Equal(new[] { Day2, "1", "1", "1", "0", "0" }, Enumerable.Range(1, 6).Select(c => Cell(f, 2, c)));
            // The Sum row adds the two days: patients 2+1, tests 3+1, within 1+1, out 1+0, ketone
            // 1+0.
            Assert.Equal(new[] { "Sum", "3", "4", "2", "1", "1" }, Enumerable.Range(1, 6).Select(c => Cell(f, 3, c)));

            // The export has no sub-heading row: Day is in row 6, Day2 in row 7 and Sum in row 8.
            var ws = Export(f, "Statistics_");
            Assert.Equal("Estatísticas", ws.Cell("C2").GetString());
            Assert.Equal("Dentro", ws.Cell("D5").GetString());
            Assert.Equal(DateTime.Parse(Day), ws.Cell("A6").GetDateTime());
            Assert.Equal(new[] { "2", "3", "1", "1", "1" }, "BCDEF".Select(c => ws.Cell(c + "6").GetString()));
            Assert.Equal(new[] { "Sum", "3", "4", "2", "1", "1" }, "ABCDEF".Select(c => ws.Cell(c + "8").GetString()));

            // the in-range 130 corrected to 300 by idx, as the patient manager's Salvar does: within 1 → 0, out 1 → 2
            var db = new DMDB("");
            // The idx is found through the DataTime of the seeded 07:30 reading, then that row
            // alone is updated.
            db.updateDic("diary_list", new Dictionary<string, string> { { "Value", "300" } }, "idx = " + db.sqlToText($"select idx from diary_list where DataTime = '{Day} 07:30'"));
            Press(f, "btnEmpReload");
            Assert.Equal(new[] { Day, "2", "3", "0", "2", "1" }, Enumerable.Range(1, 6).Select(c => Cell(f, 1, c)));

            // the "to" day's in-range 70 (at 19:00, after the day's bare date) corrected to 300: within 1 → 0, out 0 → 1
            C<DateTimePicker>(f, "dtpTo").Value = DateTime.Parse(Day2);
            db.updateDic("diary_list", new Dictionary<string, string> { { "Value", "300" } }, "idx = " + db.sqlToText($"select idx from diary_list where DataTime = '{Day2} 19:00'"));
            Press(f, "btnEmpReload");
            Assert.Equal(new[] { Day2, "1", "1", "0", "1", "0" }, Enumerable.Range(1, 6).Select(c => Cell(f, 2, c)));
            f.Close();
        }

        [Fact]
        public void User_list_adds_edits_searches_and_deletes_an_account()
        {
            T.Fresh();
            var f = new FormUserList();
            f.Show();
            var gv = C<DataGridView>(f, "gvEmpDataList");
            // The account dialog is filled and saved from inside its own loop through BeginInvoke.
            T.WithDialogs(() => Press(f, "btnEmpDataNew"), d => d.BeginInvoke(new Action(() =>
            {
                C<TextBox>(d, "edtUserID").Text = "maria";
                C<TextBox>(d, "edtName").Text = "Maria Souza";
                C<TextBox>(d, "edtPassword").Text = "m1";
                Press(d, "btnSave");
            })));
            // The grid now lists the existing admin account and the new one.
            Assert.Equal(2, gv.RowCount);
            // Editing a cell writes straight to user_info with no save button; the stored row also
            // shows the permission the new account got.
            gv.Rows[1].Cells[3].Value = "99 0000";
            var db = new DMDB("");
            Assert.Equal("Maria Souza|99 0000|m1|관리자", db.sqlToText("select name || '|' || phonenum || '|' || password || '|' || permission from user_info where userid = 'maria'"));

            // A part of the name finds only the new account.
            C<TextBox>(f, "edtName").Text = "Souza";
            Press(f, "btnEmpReload");
            Assert.Equal(1, gv.RowCount);
            gv.Rows[0].Selected = true;
            // Delete asks first; Yes removes the account.
            T.WithDialogs(() => Press(f, "btnEmpDataDelete"), d => d.BeginInvoke(new Action(() => T.Click(d, "Yes"))));
            Assert.Equal(0, db.sqlToInt("select count(*) from user_info where userid = 'maria'"));
            f.Close();
        }

        [Fact]
        public void User_list_refuses_empty_or_used_ids_admin_edits_and_deleting_admin()
        {
            T.Fresh();
            var db = new DMDB("");
            // A second, non-admin account puts admin in grid row 0 and ze in row 1.
            db.sqlExec("insert into user_info (userid, name, permission) values ('ze', 'Ze', 'Operador')");
            var f = new FormUserList();
            f.Show();
            var gv = C<DataGridView>(f, "gvEmpDataList");
            var msgs = new List<string>();
            // Each pass opens the account dialog, saves the ID (empty, then the used ze) and
            // closes it. Any other form handed over is the message box, whose text is kept.
            foreach (string id in new[] { "", "ze" })
                T.WithDialogs(() => Press(f, "btnEmpDataNew"), d => d.BeginInvoke(new Action(() =>
                {
                    if (d is FormAdminInfo) { C<TextBox>(d, "edtUserID").Text = id; Press(d, "btnSave"); d.Close(); }
                    else { msgs.Add(Msg(d)); d.Close(); }
                })));
            // msgs[0] comes from the empty ID and msgs[1] from ze; neither adds an account.
            Assert.Contains("introduza", msgs[0]);
            Assert.Contains("já existe", msgs[1]);
            Assert.Equal(2, db.sqlToInt("select count(*) from user_info"));

            gv.Rows[0].Cells[2].Value = "Outro";   // the admin account is never edited
            gv.Rows[1].Cells[7].Value = "관리자";  // nor anyone's permission
            Assert.Equal("Administrador|Operador", db.sqlToText("select (select name from user_info where userid = 'admin') || '|' || (select permission from user_info where userid = 'ze')"));

            // The callback records the box and clicks Yes, yet the admin row remains.
            gv.Rows[0].Selected = true;
            T.WithDialogs(() => Press(f, "btnEmpDataDelete"), d => d.BeginInvoke(new Action(() => { msgs.Add(Msg(d)); T.Click(d, "Yes"); })));
            Assert.Contains("administrador", msgs[2]);
            Assert.Equal(1, db.sqlToInt("select count(*) from user_info where userid = 'admin'"));
            f.Close();
        }

        [Fact]
        public void Backup_copies_the_database_to_the_chosen_file()
        {
            T.Fresh();
            new DMDB("").sqlExec("insert into 인원_목록 (아이디, 성명) values ('P001','Ana')");
            string file = Path.Combine(T.Dir, "backup_test.sqlite3");
            File.Delete(file);
            // Three kinds of form reach the callback. The backup screen presses btnBackup and
            // closes. The Mono file dialog gets the target path. Any other box is answered Yes.
            T.WithDialogs(() => new FormNorrodexDataBackup().ShowDialog(), d => d.BeginInvoke(new Action(() =>
            {
                if (d is FormNorrodexDataBackup) { Press(d, "btnBackup"); d.Close(); }
                else if (d.GetType().FullName.Contains("CommonDialog")) ChooseFile(d, file);
                else T.Click(d, "Yes");
            })));
            // The copy is opened with SQLite directly and must hold the patient inserted before
            // the backup.
            using (var con = new SQLiteConnection("Data Source=" + file))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.CommandText = "select 성명 from 인원_목록";
                Assert.Equal("Ana", cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void Restore_saves_the_chosen_file_and_cancel_clears_it()
        {
            T.Fresh();
            string file = Path.Combine(T.Dir, "restore_test.sqlite3");
            // An empty file is enough, since only the chosen path is recorded.
            File.WriteAllText(file, "");
            var msgs = new List<string>();
            var f = new FormMedisignDataRestore();
            f.Show();
            Action<Form> answer = d => d.BeginInvoke(new Action(() =>
            {
                if (d.GetType().FullName.Contains("CommonDialog")) { ChooseFile(d, file); return; }
                msgs.Add(Msg(d));
                T.Click(d, "Yes");
            }));
            T.WithDialogs(() => Press(f, "btnRestore"), answer);
            Assert.Equal(file, cs.LocalParamGet("restorefile", "", false));
            Assert.Contains("após o re-início", msgs[0]);
            // rjButton2 cancels, and the recorded path goes back to empty.
            T.WithDialogs(() => Press(f, "rjButton2"), answer);
            Assert.Equal("", cs.LocalParamGet("restorefile", "", false));
            f.Close();
        }

        [Fact]
        public void Start_with_restorefile_keeps_the_old_database_and_puts_the_chosen_file_in_place()
        {
            T.Fresh();
            // Earlier db_*.sqlite3 copies are removed so that Single below finds the one this
            // start makes.
            foreach (string old in Directory.GetFiles(T.Dir, "db_*.sqlite3")) File.Delete(old);
            var db = new DMDB("");
            db.sqlExec("insert into 인원_목록 (아이디) values ('P1'),('P2')");
            string chosen = Path.Combine(T.Dir, "restore_test.sqlite3");
            // The chosen file is copied while P1 and P2 both exist. P2 is then deleted from the
            // live database, so the two are told apart by count: 2 in the chosen file, 1 in the
            // old one.
            File.Copy(Path.Combine(T.Dir, "db.sqlite3"), chosen, true);
            db.sqlExec("delete from 인원_목록 where 아이디 = 'P2'");
            cs.LocalParamSet("restorefile", chosen, false);

            // Constructing and disposing FormMain is enough to carry out the restore.
            new FormMain().Dispose();

            Assert.Equal("", cs.LocalParamGet("restorefile", "", false));
            Assert.Equal(2, new DMDB("").sqlToInt("select count(*) from 인원_목록"));
            string kept = Directory.GetFiles(T.Dir, "db_*.sqlite3").Single();
            // The old database is kept under db_ followed by 14 digits.
            Assert.Matches(@"db_\d{14}\.sqlite3$", kept);
            using (var con = new SQLiteConnection("Data Source=" + kept))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.CommandText = "select count(*) from 인원_목록";
                // The kept file holds only P1, the state before the restore.
                Assert.Equal(1L, cmd.ExecuteScalar());
            }
        }
    }
}
