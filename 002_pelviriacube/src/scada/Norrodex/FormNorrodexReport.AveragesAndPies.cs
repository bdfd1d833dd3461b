/*
 * Builds the weekday and meal average column charts and the target and value pie charts of the
 * report form from glucose readings held in the form's fields. reloadAverage walks the rows of
 * dtEmpDataList, sorts each value into pre- or post-meal lists keyed by weekday and by meal, and
 * plots each list's average. It also turns the widest target range into pixel rectangles that the
 * two Paint handlers shade while isDrawChart is true. reloadPieMeal draws the pre and post pies
 * through reloadPiePrePostMeal, then builds two pies from the lValue*Total lists and dicValue,
 * with lValueTotal as the common denominator. It only reads those lists and only adds empty keys
 * to dicValue. getLang turns the English keys into Portuguese labels by substring replacement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace pelviria.cube.scada.Norrodex
{
    public partial class FormNorrodexReport : Form
    {
        /// <summary>
        /// Rebuilds chtAvgDay and chtAvgMeal from scratch on each call, then recomputes the target
        /// band rectangles rMinMaxAvgDay and rMinMaxAvgMeal. Any exception is logged, and the
        /// charts can be left partly built.
        /// </summary>
        public void reloadAverage()
        {
            try
            {

                // Only the grid of the trend chart is touched here; its series are left alone.
                chtTrend.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
                chtTrend.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
                chtTrend.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
                chtTrend.ChartAreas[0].AxisY.MinorGrid.Enabled = false;


                chtAvgDay.ChartAreas[0].AxisY.Title = "Glicose";
                chtAvgMeal.ChartAreas[0].AxisY.Title = "Glicose";

                chtAvgDay.ChartAreas[0].AxisX.Interval = 1;
                chtAvgMeal.ChartAreas[0].AxisX.Interval = 1;
                chtAvgDay.Series.Clear();
                chtAvgMeal.Series.Clear();
                // The four series fields are nulled just before the check, so the block below
                // always runs and recreates both series pairs on the charts cleared above.
                ssAvgDayPost = null;
                ssAvgDayPre = null;
                ssAvgMealPost = null;
                ssAvgMealPre = null;
                if (ssAvgDayPre == null)
                {
                    ssAvgDayPre = chtAvgDay.Series.Add("Pré Refeição");
                    ssAvgDayPre.ChartType = SeriesChartType.Column;
                    ssAvgDayPre.Color = Color.Orange;
                    ssAvgDayPost = chtAvgDay.Series.Add("Pós Refeição");
                    ssAvgDayPost.ChartType = SeriesChartType.Column;
                    ssAvgDayPost.Color = Color.Silver;

                    ssAvgMealPre = chtAvgMeal.Series.Add("Pré Refeição");
                    ssAvgMealPre.ChartType = SeriesChartType.Column;
                    ssAvgMealPre.Color = Color.Orange;
                    ssAvgMealPost = chtAvgMeal.Series.Add("Pós Refeição");
                    ssAvgMealPost.ChartType = SeriesChartType.Column;
                    ssAvgMealPost.Color = Color.Silver;
                }

                // The legend named Legend2 is bound only to Series[0], the pre-meal series of each
                // chart.
                chtAvgDay.Legends.Clear();
                chtAvgDay.Legends.Add(new Legend("Legend2"));
                chtAvgDay.Series[0].Legend = "Legend2";
                chtAvgDay.Series[0].IsVisibleInLegend = true;

                chtAvgMeal.Legends.Clear();
                chtAvgMeal.Legends.Add(new Legend("Legend2"));
                chtAvgMeal.Series[0].Legend = "Legend2";
                chtAvgMeal.Series[0].IsVisibleInLegend = true;
                // The dictionaries are cleared and reseeded so every weekday and the four standard
                // meals get a column even with no readings. An empty bucket is plotted as 0.
                dicAvgDayPost.Clear();
                dicAvgDayPre.Clear();
                dicAvgMealPre.Clear();
                dicAvgMealPost.Clear();

                dicAvgDayPre.Add(DayOfWeek.Monday.ToString(), new List<double>());
                dicAvgDayPre.Add(DayOfWeek.Tuesday.ToString(), new List<double>());
                dicAvgDayPre.Add(DayOfWeek.Wednesday.ToString(), new List<double>());
                dicAvgDayPre.Add(DayOfWeek.Thursday.ToString(), new List<double>());
                dicAvgDayPre.Add(DayOfWeek.Friday.ToString(), new List<double>());
                dicAvgDayPre.Add(DayOfWeek.Saturday.ToString(), new List<double>());
                dicAvgDayPre.Add(DayOfWeek.Sunday.ToString(), new List<double>());
                dicAvgDayPost.Add(DayOfWeek.Monday.ToString(), new List<double>());
                dicAvgDayPost.Add(DayOfWeek.Tuesday.ToString(), new List<double>());
                dicAvgDayPost.Add(DayOfWeek.Wednesday.ToString(), new List<double>());
                dicAvgDayPost.Add(DayOfWeek.Thursday.ToString(), new List<double>());
                dicAvgDayPost.Add(DayOfWeek.Friday.ToString(), new List<double>());
                dicAvgDayPost.Add(DayOfWeek.Saturday.ToString(), new List<double>());
                dicAvgDayPost.Add(DayOfWeek.Sunday.ToString(), new List<double>());


                //Breakfast Lunch Dinner Night
                dicAvgMealPre.Add("Breakfast", new List<double>());
                dicAvgMealPre.Add("Lunch", new List<double>());
                dicAvgMealPre.Add("Dinner", new List<double>());
                dicAvgMealPre.Add("Night", new List<double>());
                dicAvgMealPost.Add("Breakfast", new List<double>());
                dicAvgMealPost.Add("Lunch", new List<double>());
                dicAvgMealPost.Add("Dinner", new List<double>());
                dicAvgMealPost.Add("Night", new List<double>());


                // Each row supplies a timestamp, a meal name, a Pre/Post flag and a value. The
                // value is bucketed by the weekday of the timestamp and by the meal name.
                foreach (DataRow dr in dtEmpDataList.Rows)
                {
                    var datetime = cs.strTodt(dr["datatime"].ToString());
                    var sn = dr["SN"].ToString();
                    var date = datetime.ToString("yy-MM-dd");
                    var No = dr["No"].ToString();
                    var Meal = dr["Meal"].ToString();
                    var pre_post = dr["Pre/Post"].ToString();

                    var value = cs.strToDouble(dr["Value"].ToString());
                    var target_min = cs.strToDouble(dr["target_min"].ToString());
                    var target_max = cs.strToDouble(dr["target_max"].ToString());
                    var day = datetime.DayOfWeek.ToString();
                    int imeal = -1;

                    // Rows whose Meal text parses as an integer are skipped entirely. Only named
                    // meals are averaged, so Meal "3" is dropped while "Lunch" is counted.
                    if (int.TryParse(Meal, out imeal)) { } else
                    {
          

                        if (!dicAvgDayPre.ContainsKey(day))
                        {
                            dicAvgDayPre.Add(day, new List<double>());
                            dicAvgDayPost.Add(day, new List<double>());
                        }

                        // An unseen meal name, such as "Snack", is added to both the pre and post
                        // dictionaries together. This lets the indexing below never miss and keeps
                        // the same categories on both series.
                        if (!dicAvgMealPre.ContainsKey(Meal))
                        {
                            dicAvgMealPre.Add(Meal, new List<double>());
                            dicAvgMealPost.Add(Meal, new List<double>());
                        }

                        // The flag is compared exactly and case-sensitively. Rows with any other
                        // text, such as "pre" or an empty cell, are not counted in any bucket.
                        if (pre_post == "Pre")
                        {
                            dicAvgDayPre[day].Add(value);
                            dicAvgMealPre[Meal].Add(value);
                        }
                        else if (pre_post == "Post")
                        {
                            dicAvgDayPost[day].Add(value);
                            dicAvgMealPost[Meal].Add(value);
                        }

                    }
                }

                // An empty list gets an explicit 0 because Average throws on an empty sequence.
                // For example, Monday pre readings 100 and 120 give a Segunda-feira column of 110.
                foreach (KeyValuePair<string, List<double>> pair in dicAvgDayPre)
                {
                    if (pair.Value.Count > 0) ssAvgDayPre.Points.AddXY(getLang(pair.Key), pair.Value.Average());
                    else ssAvgDayPre.Points.AddXY(getLang(pair.Key), 0);
                }
                foreach (KeyValuePair<string, List<double>> pair in dicAvgDayPost)
                {
                    if (pair.Value.Count > 0) ssAvgDayPost.Points.AddXY(getLang(pair.Key), pair.Value.Average());
                    else ssAvgDayPost.Points.AddXY(getLang(pair.Key), 0);
                }
                foreach (KeyValuePair<string, List<double>> pair in dicAvgMealPre)
                {
                    if (pair.Value.Count > 0) ssAvgMealPre.Points.AddXY(getLang(pair.Key), pair.Value.Average());
                    else ssAvgMealPre.Points.AddXY(getLang(pair.Key), 0);
                }
                foreach (KeyValuePair<string, List<double>> pair in dicAvgMealPost)
                {
                    if (pair.Value.Count > 0) ssAvgMealPost.Points.AddXY(getLang(pair.Key), pair.Value.Average());
                    else ssAvgMealPost.Points.AddXY(getLang(pair.Key), 0);
                }
                // The axes are rescaled and the chart repainted before the axis values are
                // converted to pixel positions below.
                chtAvgDay.ChartAreas[0].RecalculateAxesScale();
                chtAvgDay.Invalidate();
                chtAvgDay.Update();
                chtAvgMeal.ChartAreas[0].RecalculateAxesScale();
                chtAvgMeal.Invalidate();
                chtAvgMeal.Update();
                // dmin is the lowest of the four minimum thresholds and dmax the highest of the
                // four maxima, so the band covers the union of all target ranges. For example,
                // mins 70, 70, 80, 70 give 70, and maxes 130, 180, 140, 120 give 180.
                double dmin = -1;
                double dmax = -1;
                List<double> lmin = new List<double>();
                lmin.Add(dGD_Premeal_min);
                lmin.Add(dGD_Postmeal_min);
                lmin.Add(dGD_NightS_min);
                lmin.Add(dGD_Normal_min);
                dmin = lmin.Min();
                lmin.Clear();
                lmin.Add(dGD_Premeal_max);
                lmin.Add(dGD_Postmeal_max);
                lmin.Add(dGD_NightS_max);
                lmin.Add(dGD_Normal_max);
                dmax = lmin.Max();

                // The meal band has its own try so that a failure here still lets the day band be
                // computed.
                try
                {
                    // The band spans the full X axis, from the pixel at the axis minimum to the
                    // pixel at the axis maximum.
                    rMinMaxAvgMeal.X = (float)chtAvgMeal.ChartAreas[0].AxisX.ValueToPixelPosition(chtAvgMeal.ChartAreas[0].AxisX.Minimum);
                    rMinMaxAvgMeal.Width = (float)(chtAvgMeal.ChartAreas[0].AxisX.ValueToPixelPosition(chtAvgMeal.ChartAreas[0].AxisX.Maximum) - chtAvgMeal.ChartAreas[0].AxisX.ValueToPixelPosition(chtAvgMeal.ChartAreas[0].AxisX.Minimum));
                    // If both ends map to the same pixel, the width falls back to 80% of the
                    // control width. A 500-pixel-wide chart, for example, gets a width of 400.
                    if (rMinMaxAvgMeal.Width ==0)
                    {
                        rMinMaxAvgMeal.Width = (int)(chtAvgMeal.Width*0.8);
                    }
                    // Pixel Y grows downward, so dmax gives the top edge, and pixel(dmin) minus
                    // pixel(dmax) gives a positive height.
                    rMinMaxAvgMeal.Y = (float)chtAvgMeal.ChartAreas[0].AxisY.ValueToPixelPosition(dmax);
                    rMinMaxAvgMeal.Height = (float)(chtAvgMeal.ChartAreas[0].AxisY.ValueToPixelPosition(dmin) - chtAvgMeal.ChartAreas[0].AxisY.ValueToPixelPosition(dmax));

                }
                catch (Exception ex)
                {
                    cs.logError(ex, "[ERROR   ]");
                }

                // The same band computation is repeated for the weekday chart, in its own try.
                try
                {
                    rMinMaxAvgDay.X = (float)chtAvgDay.ChartAreas[0].AxisX.ValueToPixelPosition(chtAvgDay.ChartAreas[0].AxisX.Minimum);
                    rMinMaxAvgDay.Width = (float)(chtAvgDay.ChartAreas[0].AxisX.ValueToPixelPosition(chtAvgDay.ChartAreas[0].AxisX.Maximum) - chtAvgDay.ChartAreas[0].AxisX.ValueToPixelPosition(chtAvgDay.ChartAreas[0].AxisX.Minimum));
                    if (rMinMaxAvgDay.Width == 0)
                    {
                        rMinMaxAvgDay.Width = (int)(chtAvgDay.Width * 0.8);
                    }
                    rMinMaxAvgDay.Y = (float)chtAvgDay.ChartAreas[0].AxisY.ValueToPixelPosition(dmax);
    

                    rMinMaxAvgDay.Height = (float)(chtAvgDay.ChartAreas[0].AxisY.ValueToPixelPosition(dmin) - chtAvgDay.ChartAreas[0].AxisY.ValueToPixelPosition(dmax));

                }
                catch (Exception ex)
                {
                    cs.logError(ex, "[ERROR   ]");
                }


            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
        }
        /// <summary>
        /// Replacements run in sequence on substrings. A combined key like "BreakfastPre" becomes
        /// "Café da Manhã" followed by "Pré". Text with no listed word comes back unchanged. Dinner
        /// maps to lowercase "jantar".
        /// </summary>
        public string getLang(string src)
        {
            return src.Replace("Dinner", "jantar").Replace("Lunch", "Almoço").Replace("Breakfast", "Café da Manhã").Replace("Night", "Noite").Replace("Pre", "Pré").Replace("Post", "Pós").Replace("Ketone", "Cetona").Replace("Sunday", "Domingo").Replace("Monday", "Segunda-feira").Replace("Tuesday", "Terça-feira").Replace("Wednesday", "Quarta-feira").Replace("Thursday", "Quinta-feira").Replace("Friday", "Sexta-feira").Replace("Saturday", "Sábado"); ;
        }
        /// <summary>
        /// After the chart is painted, this overlays the weekday band as a translucent dark grey
        /// rectangle (alpha 40 of 255), but only while isDrawChart is true.
        /// </summary>
        private void chtAvgDay_Paint(object sender, PaintEventArgs e)
        {
            if (isDrawChart)
            {
                using (Brush bBrush = new SolidBrush(Color.FromArgb(40, 31, 31, 31)))
                    e.Graphics.FillRectangle(bBrush, rMinMaxAvgDay);
            }
        }

        /// <summary>
        /// This is the meal-chart twin of chtAvgDay_Paint, shading rMinMaxAvgMeal with the same
        /// brush.
        /// </summary>
        private void chtAvgMeal_Paint(object sender, PaintEventArgs e)
        {
            if (isDrawChart)
            {
                using (Brush bBrush = new SolidBrush(Color.FromArgb(40, 31, 31, 31)))
                    e.Graphics.FillRectangle(bBrush, rMinMaxAvgMeal);

            }
        }

        /// <summary>
        /// Redraws the pre and post pies, the target pie and the value pie. The last two sit in
        /// separate try blocks, so one failing does not stop the other.
        /// </summary>
        public void reloadPieMeal()
        {
            // The helper receives each pie's chart, series, flag and band rectangle. The rectangle
            // is passed by ref so the helper can update the stored field.
            reloadPiePrePostMeal(chtPiePreMeal, ssPiePreMeal, "Pre", ref rMinMaxPiePreMeal);
            reloadPiePrePostMeal(chtPiePostMeal, ssPiePostMeal, "Post", ref rMinMaxPiePostMeal);
            try
            {
                chtPieTarget.Titles.Clear();
                chtPieTarget.Titles.Add("Análise do Valor Alvo");


                chtPieTarget.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
                chtPieTarget.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
                chtPieTarget.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
                chtPieTarget.ChartAreas[0].AxisY.MinorGrid.Enabled = false;
                chtPieTarget.Series.Clear();
                Series s = null;
                s = chtPieTarget.Series.Add("Valor alvo");
                s.ChartType = SeriesChartType.Pie;

                // Each category is shown as a share of lValueTotal. For example, 5 readings above
                // target out of 20 gives 25.0%.
                double sumAbNor = ((double)lValueAboveTotal.Count / lValueTotal.Count) * 100.0;
                double sumNor = ((double)lValueNormalTotal.Count / lValueTotal.Count) * 100.0;
                double sumNorBe = ((double)lValueBelowTotal.Count / lValueTotal.Count) * 100.0;

                // These label texts show raw counts, while the pie labels below show percentages.
                txtPieMax.Text = "Acima do Alvo " + lValueAboveTotal.Count;
                txtPieNormal.Text = "Dentro do Alvo " + lValueNormalTotal.Count;
                txtPieMin.Text = "Abaixo do Alvo " + lValueBelowTotal.Count;
                // A category with no readings gets no slice. The slice size is the raw count, and
                // its label carries the percentage.
                if (lValueAboveTotal.Count > 0)
                {
                    s.Points.AddXY("Acima do alvo " + sumAbNor.ToString("0.0") + "%", lValueAboveTotal.Count);
                    s.Points.Last().Color = Color.Red;
                }

                if (lValueNormalTotal.Count > 0)
                {
                    s.Points.AddXY("Dentro do alvo " + sumNor.ToString("0.0") + "%", lValueNormalTotal.Count);
                    s.Points.Last().Color = Color.Yellow;
                }

                if (lValueBelowTotal.Count > 0)
                {
                    s.Points.AddXY("Abaixo do Alvo " + sumNorBe.ToString("0.0") + "%", lValueBelowTotal.Count);
                    s.Points.Last().Color = Color.Blue;
                }





            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }



            try
            {
                chtPieValue.Titles.Clear();
                chtPieValue.Titles.Add("Análise de valores");

                chtPieValue.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
                chtPieValue.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
                chtPieValue.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
                chtPieValue.ChartAreas[0].AxisY.MinorGrid.Enabled = false;
                chtPieValue.Series.Clear();
                Series s = null;
                s = chtPieValue.Series.Add("Valor");
                s.ChartType = SeriesChartType.Pie;
                // Missing keys are added as empty lists so the lookups below cannot throw. Lists
                // already present keep their contents.
                if (!dicValue.ContainsKey("BreakfastPre")) dicValue.Add("BreakfastPre", new List<double>());
                if (!dicValue.ContainsKey("BreakfastPost")) dicValue.Add("BreakfastPost", new List<double>());
                if (!dicValue.ContainsKey("LunchPre")) dicValue.Add("LunchPre", new List<double>());
                if (!dicValue.ContainsKey("LunchPost")) dicValue.Add("LunchPost", new List<double>());
                if (!dicValue.ContainsKey("DinnerPre")) dicValue.Add("DinnerPre", new List<double>());
                if (!dicValue.ContainsKey("DinnerPost")) dicValue.Add("DinnerPost", new List<double>());
                if (!dicValue.ContainsKey("NightValue")) dicValue.Add("NightValue", new List<double>());

                // Unlike the target pie, these slices are sized by the percentage itself. For
                // example, 3 breakfast pre readings out of 12 total give a slice of 25.0.
                double BreakfastPre = ((double)dicValue["BreakfastPre"].Count / lValueTotal.Count) * 100.0;
                double BreakfastPost = ((double)dicValue["BreakfastPost"].Count / lValueTotal.Count) * 100.0;
                double LunchPre = ((double)dicValue["LunchPre"].Count / lValueTotal.Count) * 100.0;
                double LunchPost = ((double)dicValue["LunchPost"].Count / lValueTotal.Count) * 100.0;
                double DinnerPre = ((double)dicValue["DinnerPre"].Count / lValueTotal.Count) * 100.0;
                double DinnerPost = ((double)dicValue["DinnerPost"].Count / lValueTotal.Count) * 100.0;
                double NightValue = ((double)dicValue["NightValue"].Count / lValueTotal.Count) * 100.0;

                txtBreakfastPre.Text = "Café da Manhã Pré Refeição " + dicValue["BreakfastPre"].Count;
                txtBreakfastPost.Text = "Café da Manhã Pós Refeição " + dicValue["BreakfastPost"].Count;
                txtLunchPre.Text = "Refeição Pré Almoço " + dicValue["LunchPre"].Count;
                txtLunchPost.Text = "Refeição Pós Almoço " + dicValue["LunchPost"].Count;
                txtDinnerPre.Text = "Refeição Pré  Jantar  " + dicValue["DinnerPre"].Count;
                txtDinnerPost.Text = "Refeição Pós Jantar " + dicValue["DinnerPost"].Count;
                txtNightValue.Text = "Noite " + dicValue["NightValue"].Count;
                // A zero percentage adds no slice. So does 0 of 0 readings, because that gives NaN
                // and NaN compares false against 0.
                if (BreakfastPre > 0)
                {
                    s.Points.AddXY("Café da Manhã Pré Refeição　" + BreakfastPre.ToString("0.0") + "%", BreakfastPre);
                    s.Points.Last().Color = Color.Silver;
                }

                if (BreakfastPost > 0)
                {
                    s.Points.AddXY("Café da Manhã Pós Refeição　" + BreakfastPost.ToString("0.0") + "%", BreakfastPost);
                    s.Points.Last().Color = Color.Cyan;
                }

                if (LunchPre > 0)
                {
                    s.Points.AddXY("Almoço Pré Refeição　" + LunchPre.ToString("0.0") + "%", LunchPre);
                    s.Points.Last().Color = Color.Fuchsia;
                }

                if (LunchPost > 0)
                {
                    s.Points.AddXY("Almoço Pós Refeição " + LunchPost.ToString("0.0") + "%", LunchPost);
                    s.Points.Last().Color = Color.Blue;
                }

                if (DinnerPre > 0)
                {
                    s.Points.AddXY("jantar Pré Refeição " + DinnerPre.ToString("0.0") + "%", DinnerPre);
                    s.Points.Last().Color = Color.Lime;
                }

                if (DinnerPost > 0)
                {
                    s.Points.AddXY("jantar Pós Refeição " + DinnerPost.ToString("0.0") + "%", DinnerPost);
                    s.Points.Last().Color = Color.Yellow;
                }

                if (NightValue > 0)
                {
                    s.Points.AddXY("Noite " + NightValue.ToString("0.0") + "%", NightValue);
                    s.Points.Last().Color = Color.Red;
                }



            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }

        }
    }
}
