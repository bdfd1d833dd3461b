/*
 * Tests the table screen FormTableViewer against a MariaDB database, pelviria_t_table, which Db
 * drops and rebuilds for each test. The rebuild loads the shipped schema plus a 부품 table of three
 * rows and a 부품_이력 child table. Open builds the viewer as a menu row would, calls its init
 * function by reflection and waits until the count label contains 건, which marks a finished load.
 * Dialogs from deletes, exports and imports go to Answer, which records each message box's text in
 * said for later checks. The tests cover the parameter grammar, deletes held back by child rows,
 * Excel export and import, DMDB.insertDic and the column context menu.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using MySql.Data.MySqlClient;
using pelviria.cube;
using pelviria.cube.cube;
using pelviria.cubeui;
using Xunit;

namespace pelviria.Tests
{
    /// <summary>The table screen (FormTableViewer) on MariaDB; every test starts from its own database pelviria_t_table.</summary>
    public class TableViewerTests
    {
        const string Conn = "Server=localhost;Database=pelviria_t_table;Uid=pelviria;Pwd=pelviria;CharSet=utf8mb4;";
        /// <summary>
        /// Holds the message box texts in the order the dialogs appeared. xUnit builds a new
        /// instance per test, so each test starts with an empty list.
        /// </summary>
        readonly List<string> said = new List<string>();

        static DMDB Db()
        {
            // T.Fresh runs before the rebuild, so the DMDB created below uses this test's
            // settings.
            T.Fresh("app=tabletest", "isdev=1", "db_driver=mysql", "db_connection=" + Conn);
            using (var c = new MySqlConnection("Server=localhost;Uid=pelviria;Pwd=pelviria;"))
            {
                c.Open();
                new MySqlCommand("drop database if exists pelviria_t_table; create database pelviria_t_table character set utf8mb4 collate utf8mb4_general_ci", c).ExecuteNonQuery();
            }
            var db = new DMDB("");
            db.sqlExec(File.ReadAllText(Path.Combine(T.Dir, "sql", "schema_mysql.sql")));
            // 볼트 and 너트 have 사용 = 1 and 와셔 has 0. Only 볼트 has a 부품_이력 row, which the delete test
            // relies on.
            db.sqlExec("create table 부품 (idx int auto_increment primary key, 품명 varchar(50) not null default '', 수량 int not null default 0, 입고일 datetime null, 사용 tinyint not null default 0);" +
                "create table 부품_이력 (idx int auto_increment primary key, 품명 varchar(50) not null default '', 내용 varchar(50) not null default '');" +
                "insert into 부품 (품명, 수량, 입고일, 사용) values ('볼트', 10, '2024-01-02', 1), ('너트', 20, '2024-02-03', 1), ('와셔', 30, '2024-03-04', 0);" +
                "insert into 부품_이력 (품명, 내용) values ('볼트', '교체')");
            Directory.CreateDirectory(Path.Combine(T.Dir, "temp"));
            // an import copies its file to temp\temp_<second>.xlsx: a copy left by the last test's import in the same second would block it
            foreach (string old in Directory.GetFiles(Path.Combine(T.Dir, "temp"), "temp_*.xlsx")) File.Delete(old);
            return db;
        }

        /// <summary>
        /// Asserts by itself and waits up to 15 s by default, checking every 50 ms against a
        /// wall-clock deadline.
        /// </summary>
        static void Until(Func<bool> cond, int ms = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!cond() && DateTime.Now < end)
                T.Pump(50);
            Assert.True(cond());
        }

        /// <summary>Opens the screen as FormMain does for a menu row (table, 기본함수, 파라미터) and waits for the rows.</summary>
        static FormTableViewer Open(string table, string param, string func = "reload")
        {
            // The exports below are looked up as 부품.목록_부품_*.xlsx, which begins with this Text.
            var f = new FormTableViewer { table = table, Text = "부품.목록" };
            f.Show();
            // GetMethod finds only a public method of that name, and Invoke passes param as its
            // single argument. A wrong name gives null, and the call then throws.
            typeof(FormTableViewer).GetMethod(func).Invoke(f, new object[] { param });
            Until(() => f.txtCnt.Text.Contains("건"));
            return f;
        }

        /// <summary>Answers a dialog: notes a message box's text and clicks Yes (or OK / close).</summary>
        void Answer(Form d)
        {
            // msgbox_text is read from a non-public instance field. A dialog without that field
            // adds an empty string, since Convert.ToString of null gives "".
            said.Add(Convert.ToString(d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(d)));
            T.Click(d, "Yes");
        }

        /// <summary>
        /// Button 1 is the left mouse button and 3 the right.
        /// </summary>
        static void XClick(Control c, Point p, int button = 1)
        {
            p = c.PointToScreen(p);
            Process.Start("xdotool", "mousemove " + p.X + " " + p.Y + " click " + button).WaitForExit();
            T.Pump(400);
        }

        [Fact]
        public void Menu_opens_the_table_with_its_settings_and_a_where_clause_with_selectCol_narrows_it()
        {
            var db = Db();
            // 품명 is captioned 부품명, 수량 is hidden and 입고일 is shown as yyyy-MM-dd. The grid checks
            // after the first item click read these back.
            db.sqlExec("insert into _table_setting (테이블, 필드, 명칭, 숨기기, 표시형식) values ('부품', '품명', '부품명', 0, ''), ('부품', '수량', '', 1, ''), ('부품', '입고일', '', 0, 'yyyy-MM-dd')");
            using (var wb = new XLWorkbook())
            {
                var ws = wb.AddWorksheet("menu");
                // The second item's parameter puts a where clause before @ and uses selectCol to
                // keep only idx and 품명.
                ws.Cell(1, 1).InsertData(new[] {
                    new[] { "대메뉴", "중메뉴", "소메뉴", "화면형식", "테이블", "기본함수", "파라미터" },
                    new[] { "부품", "", "목록", "테이블", "부품", "reload", "" },
                    new[] { "부품", "", "사용중", "테이블", "부품", "reload", "사용 = 1@selectCol=idx,품명" } });
                wb.AddWorksheet("information").Cell(1, 1).InsertData(new[] { new[] { "item", "value" }, new[] { "title", "Table Test" } });
                wb.SaveAs(Path.Combine(T.Dir, "menu", "menu_tabletest.xlsx"));
            }
            cs._APP = "tabletest";
            var main = new FormMain { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
            main.Show();
            T.Pump(500);
            try
            {
                var caption = T.All(main).OfType<CubeMenuText>().Single();
                Panel pForm = (Panel)T.All(main).First(c => c.Name == "pForm");
                XClick(caption, new Point(caption.Width / 2, caption.Height / 2));
                var item = T.All(main).OfType<CubeTreeList>().Single(t => t.Visible).Items[0].pContent;
                XClick(item, new Point(item.Width / 2, item.Height / 2));
                Until(() => pForm.Tag is FormTableViewer && ((FormTableViewer)pForm.Tag).txtCnt.Text != "");
                var f = (FormTableViewer)pForm.Tag;
                Assert.Equal("조회 데이터 건수 : 3건", f.txtCnt.Text);
                Assert.Equal("부품명", f.gv.Columns["품명"].HeaderText);
                Assert.False(f.gv.Columns["수량"].Visible);
                Assert.Equal("2024-01-02", f.gv.Rows[0].Cells["입고일"].FormattedValue);

                XClick(caption, new Point(caption.Width / 2, caption.Height / 2));
                item = T.All(main).OfType<CubeTreeList>().Single(t => t.Visible).Items[1].pContent;
                XClick(item, new Point(item.Width / 2, item.Height / 2));
                // pForm.Tag != f waits for the second item's own viewer, not the first one.
                Until(() => pForm.Tag != f && ((FormTableViewer)pForm.Tag).txtCnt.Text != "");
                f = (FormTableViewer)pForm.Tag;
                Assert.Equal("조회 데이터 건수 : 2건", f.txtCnt.Text);
                Assert.Equal(new[] { "idx", "품명" }, f.gv.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
            }
            finally
            {
                // The cached screens in dicForm and the main window are disposed directly rather
                // than closed.
                foreach (Form d in main.dicForm.Values) d.Dispose();
                main.Dispose();
            }
        }

        /// <summary>
        /// Examples: 수량 &gt;= 20 keeps 너트 and 와셔. [sqlfile] t_부품.xlsx is expected to give the two
        /// rows and two columns of the query written to t_부품.sql below. [add] puts a CubeTreeList
        /// above the grid.
        /// </summary>
        [Theory]
        [InlineData("부품", "수량 >= 20", 2, 5)]
        [InlineData("부품", "[sql]사용 = 1", 2, 5)]
        [InlineData("부품", "[sql]사용 = 0@selectCol=idx,품명", 1, 2)]
        [InlineData("부품", "[sqlfile]t_부품.xlsx", 2, 2)]
        [InlineData("부품", "[add]pelviria.cube.CubeTreeList", 3, 5)]
        [InlineData("통계_부품", "", 3, 2)]
        public void Parameter_grammar_narrows_rows_and_columns_and_statistics_tables_are_read_only(string table, string param, int rows, int cols)
        {
            var db = Db();
            // The view has one row per 사용 value (two) plus a 9, 0 row, which makes three rows of
            // two columns.
            db.sqlExec("create view 통계_부품 as select 사용, count(*) as 건수 from 부품 group by 사용 union all select 9, 0");
            File.WriteAllText(Path.Combine(T.Dir, "sql", "t_부품.sql"), "select idx, 품명 from 부품 where 수량 > 15");
            var f = Open(table, param);
            Assert.Equal(rows, f.dt.Rows.Count);
            Assert.Equal(cols, f.gv.Columns.Count);
            Assert.Equal(param.StartsWith("[add]"), f.frameTop is CubeTreeList);
            // Delete and upload are shown together only for tables whose name lacks the 통계_
            // prefix.
            Assert.Equal(!table.StartsWith("통계_"), f.btnDelete.Visible && f.btnXlsUpload.Visible);
            f.Close();
        }

        [Fact]
        public void Delete_asks_and_keeps_rows_that_have_child_rows_naming_them()
        {
            var db = Db();
            // a second child table, with no rows: 볼트's child row in 부품_이력 still keeps it
            db.sqlExec("create table 부품_재고 (idx int auto_increment primary key, 품명 varchar(50) not null default '');" +
                "insert into _table_link (테이블, 필드, 참조테이블, 참조필드, 상위연결) values ('부품_이력', '품명', '부품', '품명', 1), ('부품_재고', '품명', '부품', '품명', 1)");
            var f = Open("부품", "");
            f.gv.ClearSelection();
            // 볼트, which has a child row, and 너트, which has none, are both selected.
            f.gv.Rows[0].Selected = true;
            f.gv.Rows[1].Selected = true;
            f.txtCnt.Text = "";
            // Three dialogs are expected: one naming the kept [볼트], the confirmation for the
            // single row left, and one after the delete. Only 너트 is removed.
            T.WithDialogs(() => { f.btnDelete.PerformClick(); Until(() => said.Count == 3 && f.txtCnt.Text != ""); }, Answer);
            Assert.Contains("[볼트]", said[0]);
            Assert.Equal("총 1개의 항목을 삭제 하시겠습니까?", said[1]);
            Assert.Equal(new[] { "볼트", "와셔" }, db.sqlToDT("select 품명 from 부품 order by idx").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.Equal("조회 데이터 건수 : 2건", f.txtCnt.Text);
            f.Close();
        }

        /// <summary>Exports through the button and returns the file (captions in row 1, field names in comments, data from row 3).</summary>
        string Export(FormTableViewer f)
        {
            // Removing old exports first means the first match found afterwards is this export's
            // file.
            Directory.GetFiles(Path.Combine(T.Dir, "temp"), "부품.목록_부품_*.xlsx").ToList().ForEach(File.Delete);
            string file = null;
            Control pExcel = f.Controls.Find("pExcel", true)[0];
            T.WithDialogs(() =>
            {
                f.btnXlsDownload.PerformClick();
                // file is set inside the condition, so it holds the match once the wait ends.
                // pExcel hiding marks the export as finished.
                Until(() => (file = Directory.GetFiles(Path.Combine(T.Dir, "temp"), "부품.목록_부품_*.xlsx").FirstOrDefault()) != null);
                Until(() => !pExcel.Visible);
            }, Answer);
            return file;
        }

        [Fact]
        public void Excel_export_writes_captions_field_comments_the_hint_row_and_the_data()
        {
            var db = Db();
            // makeTableSetting on a throwaway viewer creates 부품's _table_setting rows, so the
            // update below has rows to change.
            using (var v = new FormTableViewer { table = "부품" }) v.makeTableSetting();
            // 표시 = 0 leaves 수량 out of the export, so four columns remain. The sublist maps 사용
            // codes to the labels in the hint row.
            db.sqlExec("update _table_setting set 명칭 = '부품명' where 필드 = '품명'; update _table_setting set 표시 = 0 where 필드 = '수량';" +
                "insert into _table_field_sublist (테이블, 필드, 번호, 항목) values ('부품', '사용', 1, '사용'), ('부품', '사용', 0, '미사용')");
            var f = Open("부품", "");
            using (var wb = new XLWorkbook(Export(f)))
            {
                var ws = wb.Worksheet("부품");
                Assert.Equal(new[] { "idx", "부품명", "입고일", "사용" }, Enumerable.Range(1, 4).Select(i => ws.Cell(1, i).GetString()));
                Assert.Equal("품명", ws.Cell(1, 2).Comment.Text);
                // The hint row lists code=label pairs sorted by code, one per line. Data start on
                // row 3, so row 5 holds the third part.
                Assert.Equal("0=미사용\n1=사용", ws.Cell(2, 4).GetString().Replace("\r", ""));
                Assert.Equal("볼트", ws.Cell(3, 2).GetString());
                Assert.Equal("와셔", ws.Cell(5, 2).GetString());
            }
            f.Close();
        }

        [Fact]
        public void Excel_import_of_an_edited_export_with_remove_all_replaces_the_table()
        {
            Db();
            var f = Open("부품", "");
            string file = Export(f);
            using (var wb = new XLWorkbook(file))
            {
                var ws = wb.Worksheet(1);
                // Row 3 renames the first part. Row 6, just past the three data rows, adds 스프링
                // with a dotted date and Y as its flag.
                ws.Cell(3, 2).Value = "볼트M8";
                ws.Cell(6, 2).Value = "스프링";
                ws.Cell(6, 3).Value = "7";
                ws.Cell(6, 4).Value = "2024.05.06";
                ws.Cell(6, 5).Value = "Y";
                wb.Save();
            }
            // The options dialog gets remove-all checked and 확인, and the Open chooser gets the
            // path typed into its editable combo. Every other dialog is recorded and answered.
            Action<string> upload = x => T.WithDialogs(() =>
            {
                said.Clear();
                f.btnXlsUpload.PerformClick();
                Until(() => said.Count > 0 && !T.All(f).First(c => c.Name == "pExcel").Visible);
            }, d =>
            {
                if (d is FormXlsUploadDlg)
                {
                    ((FormXlsUploadDlg)d).chkRemoveAll.Checked = true;
                    T.Click(d, "확인");
                }
                else if (d.Text == "Open")
                {
                    T.All(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = x;
                    T.Click(d, "Open");
                }
                else
                    Answer(d);
            });
            // a file that is no workbook removes nothing
            string bad = Path.Combine(T.Dir, "temp", "t_bad.xlsx");
            File.WriteAllText(bad, "no workbook");
            upload(bad);
            Assert.Equal(3, new DMDB("").sqlToInt("select count(*) from 부품"));
            Assert.DoesNotContain("등록 하였습니다.", said);     // the error alone is shown
            // Temp copies from the failed attempt are removed so that one from the same second
            // cannot block this import.
            foreach (string old in Directory.GetFiles(Path.Combine(T.Dir, "temp"), "temp_*.xlsx")) File.Delete(old);
            f.txtCnt.Text = "";
            upload(file);
            Assert.Contains("등록 하였습니다.", said);
            var rows = new DMDB("").sqlToDT("select 품명, 수량, date_format(입고일, '%Y-%m-%d'), 사용 from 부품 order by idx").Rows.Cast<DataRow>()
                .Select(r => string.Join("|", r.ItemArray)).ToArray();
            // With remove-all the table holds exactly the edited rows. 2024.05.06 is stored as
            // 2024-05-06 and Y as 1.
            Assert.Equal(new[] { "볼트M8|10|2024-01-02|1", "너트|20|2024-02-03|1", "와셔|30|2024-03-04|0", "스프링|7|2024-05-06|1" }, rows);
            Until(() => f.txtCnt.Text == "조회 데이터 건수 : 4건");
            f.Close();
        }

        [Fact]
        public void Import_converts_dates_flags_numbers_and_texts_and_the_duplicate_check_removes_and_lists_duplicates()
        {
            var db = Db();
            db.sqlExec("insert into _table_dupe_field (테이블, 필드) values ('부품', '품명')");
            string file = Path.Combine(T.Dir, "temp", "t_import.xlsx");
            using (var wb = new XLWorkbook())
            {
                var ws = wb.AddWorksheet("부품");
                string[] fields = { "품명", "수량", "입고일", "사용" };
                // Fields are named only in the row 1 comments, and data start on row 3 as in an
                // export.
                for (int c = 0; c < 4; c++)
                    ws.Cell(1, c + 1).Comment.AddText(fields[c]);
                // Rows 3 to 6 hold a name with a quote and backticks, a non-numeric quantity with
                // N, a 볼트 already in the table, and a row with an empty 품명.
                ws.Cell(3, 1).InsertData(new[] {
                    new[] { "O'Ring `A`", "12", "20240506", "TRUE" },
                    new[] { "스프링", "abc", "2024/07/08", "N" },
                    new[] { "볼트", "1", "2024.01.02.", "1" },
                    new[] { "", "1", "", "" } });
                wb.SaveAs(file);
            }
            var f = Open("부품", "");
            string result = "";
            T.WithDialogs(() => result = f.XlsXmlToTable(file, "부품", false, true), Answer);
            var rows = db.sqlToDT("select 품명, 수량, date_format(입고일, '%Y-%m-%d'), 사용 from 부품 where idx > 3 order by idx").Rows.Cast<DataRow>()
                .Select(r => string.Join("|", r.ItemArray)).ToArray();
            // The quote is stored as a full-width apostrophe and the backticks as slashes. abc
            // becomes 0, N becomes 0, TRUE becomes 1, and 20240506 is read as a date.
            Assert.Equal(new[] { "O＇Ring /A/|12|2024-05-06|1", "스프링|0|2024-07-08|0" }, rows);
            Assert.Contains("[에러] 중복이 발견되었습니다.", result);
            Assert.Contains("필수 입력 필드", result);
            // The newest result_*.txt in temp lists rejected rows by sheet row: 5 for the
            // duplicate 볼트 and 6 for the empty name.
            string log = File.ReadAllText(Directory.GetFiles(Path.Combine(T.Dir, "temp"), "result_*.txt").OrderBy(File.GetLastWriteTime).Last());
            Assert.Contains("[중복    ] 행번호 = 5", log);
            Assert.Contains("[필수누락] 행번호 = 6", log);
            f.Close();
        }

        [Fact]
        public void InsertDic_writes_hash_values_raw_quotes_the_rest_and_skips_the_row_key()
        {
            var db = Db();
            // A value starting with # goes in as SQL without the #, so 2*3 stores 6 and now() a
            // date. Other values are quoted, so the semicolon and dashes stay literal text.
            string id = db.insertDic("부품", new Dictionary<string, string> { { "#ROW#", "3" }, { "품명", "O'Neil; --" }, { "수량", "#2*3" }, { "입고일", "#now()" } });
            DataRow r = db.sqlToDR("select * from 부품 where idx = " + id);
            Assert.Equal("O'Neil; --", r["품명"]);
            Assert.Equal(6, r["수량"]);
            Assert.IsType<DateTime>(r["입고일"]);
        }

        /// <summary>Focuses column col (as a right click does), clicks the column menu's item and waits for the reload it starts.</summary>
        static void ColumnMenu(FormTableViewer f, string col, string text, bool reloads = true)
        {
            Until(() => f.gv.Columns.Contains(col));
            // Setting CurrentCell chooses the column the menu acts on. reloads is false for items
            // that only change settings.
            f.gv.CurrentCell = f.gv.Rows[0].Cells[col];
            f.txtCnt.Text = "";
            f.popupField.Items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
            if (reloads)
                Until(() => f.txtCnt.Text != "");
        }

        [Fact]
        public void Column_menu_renames_hides_formats_moves_converts_deletes_renumbers_and_shifts_dates()
        {
            var db = Db();
            db.sqlExec("create table 과제 (idx int auto_increment primary key, 사업연도 varchar(4) not null default '', 일련번호 int not null default 0, 시작일 varchar(20) not null default '', 비고 varchar(20) not null default '');" +
                "insert into 과제 (사업연도, 일련번호, 시작일) values ('2024', 7, '2024-03-01'), ('2024', 9, ''), ('2025', 3, '2025-01-31')");
            var f = Open("과제", "");
            Rectangle h = f.gv.GetCellDisplayRectangle(f.gv.Columns["비고"].Index, -1, true);
            // Right-clicking the 비고 header with button 3 opens popupField, whose first item shows
            // the column name and can be edited.
            XClick(f.gv, new Point(h.X + h.Width / 2, h.Y + h.Height / 2), 3);
            Until(() => f.popupField.Visible);
            Assert.Equal("비고", f.popupField.Items[0].Text);
            f.popupField.Items[0].Text = "메모";
            f.popupField.Items.Cast<ToolStripItem>().First(i => i.Text == "명칭 저장").PerformClick();
            f.popupField.Close();
            Assert.Equal("메모", f.gv.Columns["비고"].HeaderText);
            ColumnMenu(f, "사업연도", "표시 OFF", false);
            ColumnMenu(f, "일련번호", "숨기기 ON", false);
            ColumnMenu(f, "시작일", "표시형식(날짜)", false);
            var set = db.sqlToDic("select * from _table_setting where 테이블 = '과제'", "필드");
            Assert.Equal("메모|0|1|yyyy-MM-dd", set["비고"]["명칭"] + "|" + set["사업연도"]["표시"] + "|" + set["일련번호"]["숨기기"] + "|" + set["시작일"]["표시형식"]);
            Assert.False(f.gv.Columns["사업연도"].Visible || f.gv.Columns["일련번호"].Visible);
            // Every column is made visible again so that later menu actions can find each one.
            db.sqlExec("update _table_setting set 표시 = 1, 숨기기 = 0");

            Func<string> order = () => string.Join(",", db.getFieldList("과제", false));
            // After the type change, the second row's empty 시작일 reads back as 2000-01-01.
            ColumnMenu(f, "시작일", "날짜 형식으로 변경");
            Assert.Equal("date", db.getFieldInfo("과제")["시작일"]["data_type"]);
            ColumnMenu(f, "비고", "필드 처음으로");
            ColumnMenu(f, "일련번호", "필드 처음으로");
            // 필드 처음으로 places a column right after idx, so moving 비고 and then 일련번호 gives
            // idx,일련번호,비고.
            Assert.Equal("idx,일련번호,비고,사업연도,시작일", order());
            ColumnMenu(f, "사업연도", "필드 이전(←)");
            Assert.Equal("idx,일련번호,사업연도,비고,시작일", order());
            ColumnMenu(f, "일련번호", "필드 다음(→)");
            Assert.Equal("idx,사업연도,일련번호,비고,시작일", order());

            T.WithDialogs(() => ColumnMenu(f, "비고", "필드 삭제"), Answer);
            Assert.Equal("[비고] 필드를 삭제 하시겠습니까?", said.Single());
            Assert.Equal("idx,사업연도,일련번호,시작일", order());
            T.WithDialogs(() => ColumnMenu(f, "일련번호", "일련번호 일괄변경(사업연도2자리+연번6자리)"), Answer);
            // Each number is the two digits of 사업연도 plus a six-digit counter per year in idx
            // order, e.g. the second 2024 row gets 24000002.
            Assert.Equal("24000001,24000002,25000001", db.sqlToText("select group_concat(일련번호 order by idx) from 과제"));
            // FormInput supplies 3 as the number of days to add.
            T.WithDialogs(() => ColumnMenu(f, "시작일", "날짜 증가"), d => { ((FormInput)d).edtValue.Text = "3"; T.Click(d, "확인"); });
            // only the focused (first) row's date moves
            Assert.Equal("2024-03-04,2000-01-01,2025-01-31", db.sqlToText("select group_concat(date_format(시작일, '%Y-%m-%d') order by idx) from 과제"));
            f.Close();
        }

        [Fact]
        public void Column_menu_moves_a_column_with_lower_case_ascii_name_one_place_left_keeping_its_type()
        {
            var db = Db();
            db.sqlExec("create table item (idx int auto_increment primary key, code varchar(10) not null default '', name varchar(20) not null default '', price decimal(8,2) null);" +
                "insert into item (code, name, price) values ('A1', 'bolt', 1.25)");
            var f = Open("item", "");
            ColumnMenu(f, "name", "필드 이전(←)");
            // Moving name left places it before code. The next step moves price to the front, and
            // its decimal value must stay 1.25.
            Assert.Equal("idx,name,code,price", string.Join(",", db.getFieldList("item", false)));
            ColumnMenu(f, "price", "필드 처음으로");
            Assert.Equal("1.25", db.sqlToText("select price from item"));
            f.Close();
        }
    }
}
