/*
 * Tests the patient manager screen: new patient IDs and their reservation, search and sort,
 * deletion, target range windows and limits, manual diary readings, colours, unit conversion and
 * the toolbar's dialogs. Open runs the given SQL on a fresh database, then shows the form and
 * calls reload. The form's controls are private fields of FormNorrodexUserManager, read by
 * reflection through Get. Press and Tab call T.Pump after each action so its effects are visible
 * to the next step. xUnit makes a new instance per test and calls Dispose after it, closing any
 * form the test left open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using pelviria.cube;
using pelviria.cube.scada.Norrodex;
using Xunit;

namespace pelviria.Tests
{
    public class PatientManagerTests : IDisposable
    {
        /// <summary>
        /// The form's control fields and the grid's OnCellClick are non-public, so both need
        /// NonPublic.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// The current yyyyMM, the prefix that new patient IDs get.
        /// </summary>
        static readonly string Month = DateTime.Now.ToString("yyyyMM");

        /// <summary>The screen as the menu opens it (created, shown, its menu function called).</summary>
        static FormNorrodexUserManager Open(params string[] sql)
        {
            T.Fresh();
            DMDB db = new DMDB("");
            foreach (string s in sql)
                db.sqlExec(s);
            var f = new FormNorrodexUserManager();
            f.Show();
            f.reload();
            T.Pump();
            return f;
        }

        /// <summary>Closes the windows a test opened (the screen, its toasts), so that none is left for the next test.</summary>
        readonly List<Form> before = Application.OpenForms.Cast<Form>().ToList();
        /// <summary>
        /// Forms in before were open prior to the test and stay. ToList copies the list first
        /// because closing forms changes Application.OpenForms during the loop.
        /// </summary>
        public void Dispose() { foreach (Form x in Application.OpenForms.Cast<Form>().Except(before).ToList()) x.Close(); }

        /// <summary>
        /// A wrong field name gives a null FieldInfo and a NullReferenceException rather than a
        /// clear failure.
        /// </summary>
        static C Get<C>(Form f, string field) => (C)typeof(FormNorrodexUserManager).GetField(field, Any).GetValue(f);
        static string Txt(Form f, string field) => Get<Control>(f, field).Text;
        static void Set(Form f, string field, string text) => Get<Control>(f, field).Text = text;
        /// <summary>
        /// Setting Checked on a radio unchecks the others in its group, so a list names one choice
        /// per group.
        /// </summary>
        static void Check(Form f, params string[] radios) { foreach (string r in radios) Get<RadioButton>(f, r).Checked = true; }
        static void Press(Form f, string button) { Get<Button>(f, button).PerformClick(); T.Pump(); }
        static void Tab(Form f, int i) { Get<TabControl>(f, "tabControl1").SelectedIndex = i; T.Pump(); }
        /// <summary>
        /// Raises the grid's protected OnCellClick for column 1 of the given row.
        /// </summary>
        static void ClickRow(Form f, string grid, int row) =>
            typeof(DataGridView).GetMethod("OnCellClick", Any).Invoke(Get<DataGridView>(f, grid), new object[] { new DataGridViewCellEventArgs(1, row) });
        static DataRow Row(string sql) => new DMDB("").sqlToDR(sql);
        static int Count(string sql) => new DMDB("").sqlToInt(sql);
        /// <summary>
        /// Columns are found by ToolTipText, such as Value or Pre/Post, rather than by index.
        /// </summary>
        static string Cell(Form f, int row, string tip)
        {
            var gv = Get<DataGridView>(f, "gvEmpDataList");
            return Convert.ToString(gv.Rows[row].Cells[gv.Columns.Cast<DataGridViewColumn>().First(c => c.ToolTipText == tip).Index].Value);
        }

        /// <summary>Presses a button while a timer answers every message box with the given button text; returns the boxes' texts.</summary>
        static List<string> Answer(Form f, string button, string answer)
        {
            var seen = new List<string>();
            T.WithDialogs(() => Press(f, button), d =>
            {
                // A box's text is gathered from its private string fields and its controls' texts,
                // so Contains matches wherever the box keeps it.
                seen.Add(string.Join("|", d.GetType().GetFields(Any).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(d))) + "|" + string.Join("|", T.All(d).Select(c => c.Text)));
                // The answer is posted so the click runs once the box's modal loop is running.
                d.BeginInvoke(new Action(() => T.Click(d, answer)));
            });
            return seen;
        }

        /// <summary>
        /// 202401-0002 belongs to a past month, so it does not touch this month's numbering; born
        /// 1995-01-01, aged 29.
        /// </summary>
        const string Ana = "insert into 인원_목록 (아이디, 성명, 나이, 성별, 생년월일) values ('202401-0002', 'Ana', '29', 'F', '1995-01-01')";
        /// <summary>
        /// The range is the default copied and dated 2024-01-01, so its limits start as the
        /// defaults, for example Pre_meal_max 130.
        /// </summary>
        const string AnaRange = "insert into target_range select * from target_range_default; update target_range set 아이디 = '202401-0002', 날짜 = '2024-01-01'";

        [Fact]
        public void New_patient_gets_the_next_id_and_default_range_and_is_saved_only_with_name_and_birth_date()
        {
            var f = Open();
            // btnNew reserves the ID at once: the row exists with 삭제예약 1 before any save, and the
            // form moves to tab 1 showing the default range.
            Press(f, "btnNew");
            string id = Month + "-0001";
            Assert.Equal(id, Txt(f, "UserID"));
            Assert.Equal("1", Row("select 삭제예약 from 인원_목록 where 아이디 = '" + id + "'")[0].ToString());
            Assert.Equal("130", Txt(f, "Pre_meal_max"));
            Assert.Equal(1, Get<TabControl>(f, "tabControl1").SelectedIndex);

            // Each missing field stops the save with exactly one box; the name is checked before
            // the birth date.
            Assert.Contains("Inserir um Nome.", Answer(f, "btnEmpDataGlucoseSave", "OK").Single());
            Set(f, "UserName", "Maria");
            Assert.Contains("Inserir data de nascimento.", Answer(f, "btnEmpDataGlucoseSave", "OK").Single());

            typeof(Control).GetMethod("OnMouseDown", Any).Invoke(Get<Control>(f, "edtBirthNew"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0) });
            // One day short of 30 years gives 29, so the age counts whole years only.
            Get<DateTimePicker>(f, "dtpBirth").Value = DateTime.Today.AddYears(-30).AddDays(1);
            Assert.Equal("29", Txt(f, "Age"));
            Get<ComboBox>(f, "comboGender").SelectedItem = "F";
            Press(f, "btnEmpDataGlucoseSave");

            // The save clears 삭제예약 to 0 and stores a target range dated today in local time.
            DataRow p = Row("select * from 인원_목록 where 아이디 = '" + id + "'");
            Assert.Equal("Maria|29|F|0", p["성명"] + "|" + p["나이"] + "|" + p["성별"] + "|" + p["삭제예약"]);
            Assert.Equal(1, Count("select count(*) from target_range where 아이디 = '" + id + "' and 날짜 = date('now', 'localtime')"));
            Assert.Equal(1, Get<DataGridView>(f, "gvEmpList").RowCount);
        }

        [Fact]
        public void Search_by_id_and_name_sorts_and_a_selected_patient_shows_details_newest_range_and_diary()
        {
            // 202401-0001 and 202401-0002 share the 202401 prefix, and x-1 has an empty birth
            // date. 202401-0002 gets a second range on 2024-03-01 with Pre_meal_max 150 and one
            // diary reading of 99.
            var f = Open(Ana, "insert into 인원_목록 (아이디, 성명, 생년월일) values ('202401-0001', 'Carla', '1980-01-01'), ('202402-0001', 'Bruno', '1970-01-01'), ('x-1', 'Ana X', '')",
                AnaRange, "insert into target_range (아이디, 날짜, Pre_meal_max) values ('202401-0002', '2024-03-01', 150)",
                "insert into diary_list (아이디, No, DataTime, Value) values ('202401-0002', 1, '2024-03-02 07:00:00', 99)");
            var gv = Get<DataGridView>(f, "gvEmpList");
            Func<string> names = () => string.Join(",", Enumerable.Range(0, gv.RowCount).Select(r => gv.Rows[r].Cells[2].Value));
            Set(f, "edtID", "202401");
            Press(f, "btnEmpReload");
            // The ID prefix matches both, listed in ID order, 0001 then 0002.
            Assert.Equal("Carla,Ana", names());
            Set(f, "edtID", "");
            Set(f, "edtName", "an");
            Press(f, "btnEmpReload");
            // The row with ID x-1 is left out here and in the sorted lists below.
            Assert.Equal("Ana", names());
            Set(f, "edtName", "");
            Check(f, "chkOrderName");
            Press(f, "btnEmpReload");
            Assert.Equal("Ana,Bruno,Carla", names());
            Check(f, "chkOrderBirth");
            Press(f, "btnEmpReload");
            // Sorting by birth date puts the oldest first: 1970, 1980, 1995.
            Assert.Equal("Bruno,Carla,Ana", names());
            Assert.Equal("1995-01-01", gv.Rows[2].Cells[3].Value);

            // Selecting 202401-0002 loads its newest range (2024-03-01, 150) rather than the
            // 2024-01-01 copy, and its diary.
            ClickRow(f, "gvEmpList", 2);
            Assert.Equal("Ana|F|29", Txt(f, "UserName") + "|" + Txt(f, "comboGender") + "|" + Txt(f, "Age"));
            Assert.Equal("150", Txt(f, "Pre_meal_max"));
            Assert.Equal("99", Cell(f, 0, "Value"));
        }

        [Fact]
        public void Deleting_a_patient_asks_first_and_then_removes_the_patient_and_its_ranges()
        {
            var f = Open(Ana, AnaRange);
            Press(f, "btnEmpReload");
            ClickRow(f, "gvEmpList", 0);
            // No keeps the patient; Yes then removes the 인원_목록 row and all its target_range rows.
            Assert.Contains("Deseja apagar 202401-0002?", Answer(f, "btnEmpInfoDelete", "No").Single());
            Assert.Equal(1, Count("select count(*) from 인원_목록"));
            Answer(f, "btnEmpInfoDelete", "Yes");
            Assert.Equal(0, Count("select count(*) from 인원_목록") + Count("select count(*) from target_range"));
            Assert.Equal(0, Get<DataGridView>(f, "gvEmpList").RowCount);
        }

        [Fact]
        public void Target_range_windows_narrow_their_neighbour_save_new_date_reset_to_default_and_delete()
        {
            var f = Open(Ana, AnaRange);
            Press(f, "btnEmpReload");
            ClickRow(f, "gvEmpList", 0);
            Tab(f, 1);
            // Ending the breakfast pre window at 7:30 leaves 7:30 as Break_Post_min's only choice
            // and selects it, so the post window starts where the pre window ends.
            Get<ComboBox>(f, "Break_Pre_max").SelectedItem = "7:30";
            Assert.Equal("7:30|7:30", string.Join(",", Get<ComboBox>(f, "Break_Post_min").Items.Cast<object>()) + "|" + Txt(f, "Break_Post_min"));
            Set(f, "Pre_meal_max", "125");
            Set(f, "Post_meal_min", "");    // a target left empty is stored empty, the others still saved
            Press(f, "btnEmpDataGlucoseSave");
            DataRow r = Row("select * from target_range where 날짜 = '2024-01-01'");
            Assert.Equal("7:30|7:30|125|", r["Break_Pre_max"] + "|" + r["Break_Post_min"] + "|" + r["Pre_meal_max"] + "|" + r["Post_meal_min"]);

            // a new range for the day the picker shows, not today
            Press(f, "btnGlucoseNew");
            // The picker's date becomes the new range's 날짜, and the edited 7:30 and 125 carry over
            // into it.
            Get<DateTimePicker>(f, "dtpGlucose").Value = new DateTime(2024, 2, 1);
            Press(f, "btnEmpDataGlucoseSave");
            string picked = "select * from target_range where 날짜 = '2024-02-01'";
            Assert.Equal("7:30|125", Row(picked)["Break_Pre_max"] + "|" + Row(picked)["Pre_meal_max"]);
            Assert.Equal(2, Count("select count(*) from target_range"));

            // The reset asks first and is answered Sim. The picked range returns to 7:00 and 130,
            // and the form shows 130.
            T.WithDialogs(() => Press(f, "btnGlucoseDefault"), d => d.BeginInvoke(new Action(() => T.Click(d, "Sim"))));
            Assert.Equal("7:00|130", Row(picked)["Break_Pre_max"] + "|" + Row(picked)["Pre_meal_max"]);
            Assert.Equal("130", Txt(f, "Pre_meal_max"));

            // Deleting removes the range shown, the 2024-02-01 one, and keeps the 2024-01-01 one.
            Answer(f, "btn_delete", "Yes");
            Assert.Null(Row(picked));
            Assert.Equal(1, Count("select count(*) from target_range"));
        }

        [Fact]
        public void Manual_readings_are_numbered_per_day_saved_with_english_keys_coloured_and_deleted()
        {
            var f = Open(Ana, AnaRange);
            Press(f, "btnEmpReload");
            ClickRow(f, "gvEmpList", 0);
            Press(f, "btnEmpDataNew");
            // Novo numbers entries per day: 1 here, 2 once a reading is saved.
            Assert.Equal("1", Txt(f, "edtDataEntry"));
            Set(f, "edtDataValue", "200");
            Check(f, "chkMealLunch", "chkMealPost", "chkUnit1");
            Press(f, "btnEmpDataSave");
            Assert.Equal("1|200", Txt(f, "edtDataEntry") + "|" + Txt(f, "edtDataValue"));   // the saved reading stays in the editor
            Press(f, "btnEmpDataNew");
            Assert.Equal("2", Txt(f, "edtDataEntry"));
            Set(f, "edtDataValue", "60");
            Check(f, "chkMealBreakfast", "chkMealPre");
            Press(f, "btnEmpDataSave");

            var rows = new DMDB("").sqlToDT("select No, Value, Meal, `Pre/Post`, target_min, target_max, Unit, 삭제예약 from diary_list order by No").Rows.Cast<DataRow>();
            // Targets come from the ticked meal: lunch Post 70-180 and breakfast Pre 70-130. Only
            // the first reading ticked a unit, so the second stores an empty Unit.
            Assert.Equal(new[] { "1|200|Lunch|Post|70|180|mg/dL|0", "2|60|Breakfast|Pre|70|130||0" }, rows.Select(x => string.Join("|", x.ItemArray)));

            // Newest first: No 2 (Pre, below target) then No 1 (Post, above target).
            var gv = Get<DataGridView>(f, "gvEmpDataList");
            var style = new Dictionary<string, Color[]>();
            // Reading FormattedValue below raises CellFormatting, so the handler records back and
            // fore colours per cell.
            gv.CellFormatting += (s, e) => style[e.RowIndex + "," + e.ColumnIndex] = new[] { e.CellStyle.BackColor, e.CellStyle.ForeColor };
            Assert.Equal("2|Breakfast|Pre|60", Cell(f, 0, "Entry") + "|" + Cell(f, 0, "Meal") + "|" + Cell(f, 0, "Pre/Post") + "|" + Cell(f, 0, "Value"));
            foreach (var c in new[] { gv[8, 0], gv[8, 1], gv[2, 0], gv[2, 1] })
                Assert.NotNull(c.FormattedValue);
            Assert.Equal(new[] { Color.Blue, Color.Yellow }, style["0,8"]);               // 60 < 70
            Assert.Equal(new[] { Color.Red, Color.Yellow }, style["1,8"]);                // 200 > 180
            Assert.Equal(ColorTranslator.FromHtml("#dffde0"), style["0,2"][0]);           // Pre green
            Assert.Equal(ColorTranslator.FromHtml("#fde7df"), style["1,2"][0]);           // Post red

            ClickRow(f, "gvEmpDataList", 0);
            // Row 0 is the newest, No 2; deleting it leaves No 1 in the table and the grid.
            Answer(f, "btnEmpDataDelete", "Yes");
            Assert.Equal("1", string.Join(",", new DMDB("").sqlToDT("select No from diary_list").Rows.Cast<DataRow>().Select(x => x[0])));
            Assert.Equal(1, gv.RowCount);
        }

        [Fact]
        public void Toolbar_opens_download_settings_meter_report_lists_and_backup_and_close_asks_first()
        {
            var f = Open(Ana, AnaRange);
            // With no patient selected, the report button only shows a message.
            Assert.Contains("Por favor, selecionar um ID do Paciente", Answer(f, "btnReport", "OK").Single());
            Press(f, "btnEmpReload");
            ClickRow(f, "gvEmpList", 0);
            var opened = new List<string>();
            // Each callback records the dialog's type and, where it has a private drEmp field, the
            // patient ID in it, then closes it.
            foreach (string b in new[] { "btnDownloadToEmp", "btnDownload", "btnMeter", "btnReport", "btnDataList", "btnStatistical", "btnBackup" })
                T.WithDialogs(() => Press(f, b), d =>
                {
                    var emp = d.GetType().GetField("drEmp", Any);
                    opened.Add(d.GetType().Name + (emp != null ? ":" + ((DataRow)emp.GetValue(d))["아이디"] : ""));
                    d.BeginInvoke(new Action(d.Close));
                });
            Assert.Equal(new[] { "FormMedisignDataDownload:202401-0002", "FormNorrodexSetting", "FormNorrodexEqSetting", "FormNorrodexReport:202401-0002",
                "FormNorrodexDataList", "FormNorrodexStatistics", "FormNorrodexDataBackup" }, opened);
            // Answering Não to the exit question leaves the form open.
            Assert.Contains("Sair do programa?", Answer(f, "btnClose", "Não").Single());
            Assert.False(f.IsDisposed);
        }

        [Fact]
        public void New_id_continues_this_months_highest_number_and_reuses_an_unsaved_reservation()
        {
            // This month has 0012 saved and 0013 reserved with 삭제예약 1; 199901-0050 belongs to
            // another month and is ignored.
            var f = Open("insert into 인원_목록 (아이디, 삭제예약) values ('" + Month + "-0012', 0), ('" + Month + "-0013', 1), ('199901-0050', 0)");
            // The unsaved reservation 0013 is handed out again instead of 0014, and no row is left
            // with 삭제예약 1.
            Assert.Equal(Month + "-0013", f.doFindUserID());
            Assert.Equal(0, Count("select count(*) from 인원_목록 where 삭제예약 = 1"));
        }

        [Fact]
        public void Reading_without_meal_takes_the_targets_of_the_window_its_time_falls_in()
        {
            var f = Open(Ana, AnaRange, "insert into diary_list (아이디, No, DataTime, Value) values "
                + "('202401-0002', 1, '2024-03-02 06:30:00', 99), ('202401-0002', 2, '2024-03-02 08:00:00', 99), ('202401-0002', 3, '2024-03-02 13:00:00', 99), ('202401-0002', 4, '2024-03-02 23:00:00', 99)");
            Press(f, "btnEmpReload");
            ClickRow(f, "gvEmpList", 0);
            // Rows newest first: 23:00 night, 13:00 after lunch, 08:00 after breakfast, 06:30 before breakfast.
            var got = Enumerable.Range(0, 4).Select(r => { ClickRow(f, "gvEmpDataList", r); return Txt(f, "edtDataTargetMin") + "~" + Txt(f, "edtDataTargetMax"); });
            Assert.Equal(new[] { "70~140", "70~180", "70~180", "70~130" }, got);
        }

        [Fact]
        public void New_reading_ticks_the_meal_and_pre_post_of_the_window_its_time_falls_in_and_saves_them()
        {
            // Only the after-lunch window can hold the time Novo takes (now): the windows before it are empty.
            var f = Open(Ana, AnaRange, "update target_range set Break_Pre_min = '23:59', Break_Pre_max = '0:00', Break_Post_min = '23:59', Break_Post_max = '0:00', "
                + "Lunch_Pre_min = '23:59', Lunch_Pre_max = '0:00', Lunch_Post_min = '0:00', Lunch_Post_max = '23:59'");
            Press(f, "btnEmpReload");
            ClickRow(f, "gvEmpList", 0);
            // Whatever time the test runs, only the 0:00-23:59 after-lunch window can hold it.
            Press(f, "btnEmpDataNew");
            Assert.True(Get<RadioButton>(f, "chkMealLunch").Checked && Get<RadioButton>(f, "chkMealPost").Checked);
            Set(f, "edtDataValue", "150");
            Press(f, "btnEmpDataSave");
            // The stored 70-180 are the post-meal limits of the window chosen.
            Assert.Equal("Lunch|Post|70|180", string.Join("|", Row("select Meal, `Pre/Post`, target_min, target_max from diary_list").ItemArray));
        }

        [Fact]
        public void Values_scale_between_mg_dl_mmol_l_and_ketone_when_shown_and_when_saved()
        {
            // Reading 1 is 180.2 mg/dL before a meal with targets 70-130; reading 2 is a ketone of
            // 208.2.
            var f = Open(Ana, AnaRange, "insert into diary_list (아이디, No, DataTime, Value, `Pre/Post`, target_min, target_max) values ('202401-0002', 1, '2024-03-02 07:00:00', 180.2, 'Pre', 70, 130)",
                "insert into diary_list (아이디, No, DataTime, Value, kind) values ('202401-0002', 2, '2024-03-01 07:00:00', 208.2, 'Ketone')");
            Press(f, "btnEmpReload");
            ClickRow(f, "gvEmpList", 0);
            // 180.2 shows rounded to 180, and the ketone shows 208.2 / 104.1 = 2.0.
            Assert.Equal("180|2.0", Cell(f, 0, "Value") + "|" + Cell(f, 1, "Value"));
            // Assert.Same checks that the cell holds the very imgKetone bitmap.
            Assert.Same(Get<Bitmap>(f, "imgKetone"), Get<DataGridView>(f, "gvEmpDataList").Rows[1].Cells[9].Value);
            Get<ComboBox>(f, "Glu_Unit").SelectedItem = "mmol/L";
            // In mmol/L, 180.2 / 18.02 = 10.0, and the targets 70 and 130 become 3.9 and 7.2; the
            // ketone stays 2.0.
            Assert.Equal("10.0|2.0|3.9|7.2", Cell(f, 0, "Value") + "|" + Cell(f, 1, "Value") + "|" + Cell(f, 0, "Low-Target") + "|" + Cell(f, 0, "High-Target"));

            ClickRow(f, "gvEmpDataList", 0);
            Assert.Equal("10.0|3.9|7.2", Txt(f, "edtDataValue") + "|" + Txt(f, "edtDataTargetMin") + "|" + Txt(f, "edtDataTargetMax"));
            Set(f, "edtDataValue", "5.5");
            Press(f, "btnEmpDataSave");
            ClickRow(f, "gvEmpDataList", 1);
            Set(f, "edtDataValue", "1.5");
            Press(f, "btnEmpDataSave");
            // Saving converts back: 5.5 × 18.02 = 99.11 and, for the ketone, 1.5 × 104.1 = 156.15.
            Assert.Equal("99.11|156.15", Row("select Value from diary_list where No = 1")[0] + "|" + Row("select Value from diary_list where No = 2")[0]);
        }
    }
}
