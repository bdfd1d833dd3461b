/*
 * Checks FormNorrodexReport against readings put into diary_list. Seed gives patient P1 five
 * readings spread over 20 days, plus a Ketone reading and a reading for P2, and the report must
 * leave out those last two. Open sets drEmp, calls reloadEmp and shows the form, in the same order
 * for every test. Get reaches private fields and nested controls by name through reflection. The
 * tests compare the grid, the statistics boxes and table, the chart series under their filters,
 * the histogram bins, the cell colours and getLang with values worked out from those readings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using pelviria.cube;
using pelviria.cube.scada.Norrodex;
using Xunit;

namespace pelviria.Tests
{
    public class ReportTests
    {
        static void Reading(string id, int daysAgo, string time, double value, string meal, string prepost, double min, double max, string kind = "")
        {
            // The reading is dated daysAgo days before today at time; numeric columns get a
            // leading #, and kind stays empty unless given, as for the Ketone reading.
            new DMDB("").insertDic("diary_list", new Dictionary<string, string> {
                { "아이디", id }, { "SN", "SN1" }, { "DataTime", DateTime.Today.AddDays(-daysAgo).ToString("yyyy-MM-dd ") + time },
                { "Value", "#" + value }, { "Meal", meal }, { "Pre/Post", prepost }, { "target_min", "#" + min }, { "target_max", "#" + max }, { "kind", kind } });
        }

        /// <summary>Opens the report as the patient manager does: drEmp set, reloadEmp, shown.</summary>
        static FormNorrodexReport Open(string id = "P1")
        {
            var f = new FormNorrodexReport();
            f.drEmp = new DMDB("").sqlToDR("select * from 인원_목록 where 아이디 = '" + id + "'");
            f.reloadEmp();
            f.Show();
            T.Pump(200);
            return f;
        }

        static T_ Get<T_>(Form f, string name) where T_ : class
        {
            // Looks for a field of any visibility first, the only way to reach Series,
            // dictionaries and rectangles, then searches every nested control by name; the result
            // is null when nothing matches or the type differs.
            var fi = f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return (fi != null ? fi.GetValue(f) : f.Controls.Find(name, true).FirstOrDefault()) as T_;
        }

        static void Seed()
        {
            T.Fresh("isdev=1");
            var db = new DMDB("");
            db.insertDic("인원_목록", new Dictionary<string, string> { { "아이디", "P1" }, { "성명", "Ana" } });
            // Of P1's five readings, 100, 180 and 130 are in target (the last two exactly at their
            // maximums), 200 is above and 70 below.
            Reading("P1", 3, "08:00:00", 100, "Breakfast", "Pre", 80, 130);
            Reading("P1", 3, "10:00:00", 200, "Breakfast", "Post", 80, 180);
            Reading("P1", 3, "12:00:00", 70, "Lunch", "Pre", 80, 130);
            Reading("P1", 0, "00:30:00", 180, "Lunch", "Post", 80, 180);
            Reading("P1", 20, "22:00:00", 130, "Night", "", 80, 130);
            Reading("P1", 3, "09:00:00", 0.5, "", "", 0, 0, "Ketone");
            Reading("P2", 3, "09:00:00", 150, "Lunch", "Pre", 80, 130);
        }

        [Fact]
        public void Report_lists_the_patients_readings_with_statistics_and_closes()
        {
            Seed();
            var f = Open();
            var gv = Get<CubeDataGridView>(f, "gvEmpDataList");
            Assert.Equal(5, gv.RowCount);   // period of 30 days; ketone and the other patient left out
            // Rows are in time order: the Night reading of 20 days ago, the three of 3 days ago,
            // then today's.
            Assert.Equal(new[] { "Night", "Breakfast", "Breakfast", "Lunch", "Lunch" }, Enumerable.Range(0, 5).Select(r => f.getCell(r, 6)));
            Assert.Equal(cs.dayTrans(DateTime.Today.AddDays(-3).DayOfWeek.ToString()), f.getCell(1, 4));
            Assert.Equal("08:00", f.getCell(1, 5));
            // Row 2 is 200, above its maximum of 180; row 3 is 70, below its minimum of 80.
            Assert.Equal("Alta", f.getCell(2, 9));
            Assert.Equal("Baixa", f.getCell(3, 9));
            Assert.Equal("", f.getCell(4, 9));                      // 180 at the target's maximum is within
            // today's reading (00:30) counts: the period ends with today
            string[] box = { "edtSttTotal", "edtSttWith", "edtSttMax", "edtSttMin", "edtSttAvg", "edtSttStdev" };
            // From 100, 200, 70, 180 and 130: 3 of 5 in target gives 60.0, and the mean is 680/5 =
            // 136.0. The squared deviations sum to 11720, and 11720/5 = 2344 gives 48.4, the
            // population deviation (dividing by 4 would give 54.1).
            Assert.Equal(new[] { "5", "60.0", "200.0", "70.0", "136.0", "48.4" }, box.Select(n => Get<TextBox>(f, n).Text));
            var st = Get<CubeDataGridView>(f, "gvStatistics");
            Assert.Equal(3 + 6, st.RowCount);                       // three days and six summary rows
            int today = Enumerable.Range(0, 3).First(r => f.getStatisticsCell(r, 1) == DateTime.Today.ToString("yyyy-MM-dd"));
            Assert.Equal("180", f.getStatisticsCell(today, 5));     // LunchPost
            // RowCount - 5 is row 4, the second summary row. Columns 2-8 hold the in-target share:
            // 100% for 100, 0% for 200 and for 70, 100% for 180, - where no reading falls, and
            // 100% for the Night 130.
            int within = st.RowCount - 5;
            Assert.Equal(new[] { "100.0%", "0.0%", "0.0%", "100.0%", "-", "-", "100.0%" }, Enumerable.Range(2, 7).Select(c => f.getStatisticsCell(within, c)));
            Get<Button>(f, "btnClose").PerformClick();
            // Closing may either dispose the form or just hide it; both pass.
            Assert.True(f.IsDisposed || !f.Visible);
        }

        [Fact]
        public void Choosing_another_period_reloads_the_list_and_the_statistics()
        {
            Seed();
            var f = Open();
            Get<ComboBox>(f, "comboDateRange").SelectedIndex = 0;   // 14 days: the reading of 20 days ago drops out
            Assert.Equal(4, Get<CubeDataGridView>(f, "gvEmpDataList").RowCount);
            Assert.Equal("4", Get<TextBox>(f, "edtSttTotal").Text);
            // dtpFrom follows the chosen period, starting 14 days before today.
            Assert.Equal(DateTime.Today.AddDays(-14), Get<DateTimePicker>(f, "dtpFrom").Value.Date);
            f.Close();
        }

        [Fact]
        public void Charts_follow_their_filters_on_the_stored_meal_and_pre_post_keys()
        {
            Seed();
            var f = Open();
            Func<string, Series> ss = n => Get<Series>(f, n);
            // Unfiltered, the trend has one point per P1 reading in the period.
            Assert.Equal(5, ss("ssTrend").Points.Count);
            Get<ComboBox>(f, "comboTrendPrePost").SelectedIndex = 1;            // Pre meal
            // Only readings stored as Pre count; the Night reading has an empty Pre/Post and drops
            // out.
            Assert.Equal(new double[] { 100, 70 }, ss("ssTrend").Points.Select(p => p.YValues[0]));
            Get<ComboBox>(f, "comboTrendPrePost").SelectedIndex = 0;
            // Setting Text also applies the meal filter; with Pre/Post back at index 0, both lunch
            // readings show.
            Get<ComboBox>(f, "comboTestMeal").Text = "Lunch";
            Assert.Equal(new double[] { 70, 180 }, ss("ssTrend").Points.Select(p => p.YValues[0]));
            // averages by meal: one bar per meal, readings of that meal only
            Assert.Equal(new[] { "Café da Manhã", "Almoço", "jantar", "Noite" }, ss("ssAvgMealPre").Points.Select(p => p.AxisLabel));
            // The Night bar is 0 because its reading is neither Pre nor Post, and there are no
            // Dinner readings.
            Assert.Equal(new double[] { 100, 70, 0, 0 }, ss("ssAvgMealPre").Points.Select(p => p.YValues[0]));
            Assert.Equal(new double[] { 200, 180, 0, 0 }, ss("ssAvgMealPost").Points.Select(p => p.YValues[0]));
            Assert.Equal(7, ss("ssAvgDayPre").Points.Count);
            // Three readings in target, 100, 180 and 130, the same three behind the 60.0 share.
            Assert.Equal("Dentro do Alvo 3", Get<Label>(f, "txtPieNormal").Text);
            Assert.Equal("Noite 1", Get<Label>(f, "txtNightValue").Text);
            Get<ComboBox>(f, "comboHistMeal").SelectedIndex = 2;                // Almoço: lunch readings only
            // Each histogram counts one lunch reading: 70 before the meal and 180 after.
            Assert.Equal(1, ss("ssHistPre").Points.Sum(p => p.YValues[0]));
            Assert.Equal(1, ss("ssHistPost").Points.Sum(p => p.YValues[0]));
            // the after-meal chart's band spans the after-meal target range (70-180), the before-meal one 70-130
            f.reloadEmp();
            foreach (var c in new[] { Tuple.Create("chtPiePreMeal", "rMinMaxPiePreMeal", 130.0), Tuple.Create("chtPiePostMeal", "rMinMaxPiePostMeal", 180.0) })
            {
                // Reads the private band rectangle; its top must be at the pixel of the target
                // maximum and its bottom at the pixel of 70, compared to 0 decimals.
                var band = (System.Drawing.RectangleF)f.GetType().GetField(c.Item2, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                var y = Get<Chart>(f, c.Item1).ChartAreas[0].AxisY;
                Assert.Equal(y.ValueToPixelPosition(c.Item3), band.Y, 0);
                Assert.Equal(y.ValueToPixelPosition(70), band.Bottom, 0);
            }
            f.Close();
        }

        [Fact]
        public void Histogram_bins_are_inclusive_and_values_above_999_are_not_counted()
        {
            T.Fresh("isdev=1");
            new DMDB("").insertDic("인원_목록", new Dictionary<string, string> { { "아이디", "P1" } });
            foreach (double v in new double[] { 68, 69, 99, 100, 411, 412, 999, 1000 })
                Reading("P1", 1, "08:00:00", v, "Breakfast", "Pre", 80, 130);
            var f = Open();
            var bins = Get<Dictionary<string, int>>(f, "dicHistPre");
            // 68 is in <=68; 69 and 99 are in 69~99; 100 is in 100~130; 411 is in 410~411; 412 and
            // 999 are in >=412; 1000 is in no bin.
            Assert.Equal(new[] { 1, 2, 1, 1, 2 }, new[] { "<=68", "69~99", "100~130", "410~411", ">=412" }.Select(k => bins[k]));
            // Every reading here is Breakfast, so the count for meal 2 is 0.
            Assert.Equal(0, f.getPrePostCntFromRange(2, "Pre", 0, 999));      // lunch only
            f.Close();
        }

        [Fact]
        public void Value_cell_is_red_above_and_blue_below_target_and_getLang_translates_the_keys()
        {
            Seed();
            var f = Open();
            var gv = Get<CubeDataGridView>(f, "gvEmpDataList");
            var h = f.GetType().GetMethod("gvEmpDataList_CellFormatting", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<int, System.Drawing.Color> back = r =>
            {
                // Column 8 holds the value; a fresh style on each call means any back colour comes
                // from the handler alone.
                var e = new DataGridViewCellFormattingEventArgs(8, r, null, typeof(string), new DataGridViewCellStyle());
                h.Invoke(f, new object[] { gv, e });
                return e.CellStyle.BackColor;
            };
            // Row 2 (200) is above target and row 3 (70) below.
            Assert.Equal(System.Drawing.Color.Red, back(2));
            Assert.Equal(System.Drawing.Color.Blue, back(3));
            Assert.Equal(System.Drawing.ColorTranslator.FromHtml("#fde7df"), back(4));   // in target: the Post row colour
            // Keys are replaced even when joined, as in BreakfastPre, and the spaces between them
            // stay.
            Assert.Equal("Café da ManhãPré jantar Pós Domingo", f.getLang("BreakfastPre Dinner Post Sunday"));
            f.Close();
        }
    }
}
