/*
 * Builds two glucose charts from the rows of dtEmpDataList: a trend over time and a histogram of
 * readings grouped into value ranges. reloadTrend filters rows by the trend combo boxes and plots
 * each kept reading with a marker chosen by its Pre/Post value. It draws dashed lines at the HH
 * limits and stores a target band in rMinMax, which chtTrend_Paint shades while isDrawChart is
 * set. reloadHistogram walks fixed bins, counts each bin through getPrePostCntFromRange, and fills
 * one column series per meal phase; both histogram combo boxes rebuild it on every change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace pelviria.cube.scada.Norrodex
{
  public partial class FormNorrodexReport : Form
  {
    /// <summary>
    /// Axis settings are reapplied on every call and the series points, custom labels and strip
    /// lines are cleared first, so calling it repeatedly redraws from scratch.
    /// </summary>
    public void reloadTrend()
    {
      try {
        chtTrend.Titles.Clear();
        chtTrend.Titles.Add("Gráfico de tendências");
        chtTrend.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
        chtTrend.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
        chtTrend.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
        chtTrend.ChartAreas[0].AxisY.MinorGrid.Enabled = false;
        chtTrend.ChartAreas[0].AxisX.LabelStyle.Format = "MM-dd";
        chtTrend.ChartAreas[0].AxisX.Interval = 30;
        chtTrend.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Days;
        chtTrend.ChartAreas[0].AxisX.Title = "Data";
        chtTrend.ChartAreas[0].AxisY.LabelStyle.Format = "0";
        chtTrend.ChartAreas[0].AxisY.Interval = 10;
        chtTrend.ChartAreas[0].AxisY.IsStartedFromZero = true;
        chtTrend.ChartAreas[0].AxisY.Title = "Glicose";

        // The series is created only on the first call and reused afterwards.
        if (ssTrend == null) {
          ssTrend = newSeries(chtTrend, "Glucose");
          ssTrend.XValueType = ChartValueType.DateTime;
        }

        // The HH limits only bound the Y axis range, while rmin and rmax set the shaded band; if
        // no branch below matches, both stay -1.
        double m_min, m_max;
        m_min = dGD_HH_min;
        m_max = dGD_HH_max;

        double rmin = -1;
        double rmax = -1;

        // Index 0 takes the widest band over the four target ranges, for example mins of 70, 80,
        // 90 and 100 give an rmin of 70.
        if (comboTrendPrePost.SelectedIndex == 0) {
          var numbers = new List<double>();
          numbers.Add(dGD_Premeal_min);
          numbers.Add(dGD_Postmeal_min);
          numbers.Add(dGD_NightS_min);
          numbers.Add(dGD_Normal_min);
          rmin = numbers.Min();

          numbers.Clear();
          numbers.Add(dGD_Premeal_max);
          numbers.Add(dGD_Postmeal_max);
          numbers.Add(dGD_NightS_max);
          numbers.Add(dGD_Normal_max);
          rmax = numbers.Max();
        } else if (comboTrendPrePost.Text == "Pre meal") {
          rmin = dGD_Premeal_min;
          rmax = dGD_Premeal_max;
        } else if (comboTrendPrePost.Text == "Post meal") {
          rmin = dGD_Postmeal_min;
          rmax = dGD_Postmeal_max;
        }

        chtTrend.ChartAreas[0].AxisX.CustomLabels.Clear();
        ssTrend.Points.Clear();
        foreach (var item in dtEmpDataList.Rows) {
          var r = (DataRow)item;
          DateTime t = cs.strTodt(r["datatime"].ToString());
          string sn = r["SN"].ToString();
          string s = t.ToString("yy-MM-dd");
          string no = r["No"].ToString();
          string meal = r["Meal"].ToString();
          string prepost = r["Pre/Post"].ToString();
          double val = cs.strToDouble(r["Value"].ToString());
          double val_min = cs.strToDouble(r["target_min"].ToString());
          double val_max = cs.strToDouble(r["target_max"].ToString());

          // A row is plotted only if it passes both filters: Pre/Post index 1 keeps "Pre", index 2
          // keeps "Post", and index 0 of either combo keeps every row.
          bool isfilter = true;
          if (comboTrendPrePost.SelectedIndex != 0) {
            if (comboTrendPrePost.SelectedIndex == 1) {
              if (prepost != "Pre")
                isfilter = false;
            } else if (comboTrendPrePost.SelectedIndex == 2) {
              if (prepost != "Post")
                isfilter = false;
            }
          }

          if (comboTestMeal.SelectedIndex != 0) {
            if (comboTestMeal.Text != meal) {
              isfilter = false;
            }
          }

          if (isfilter) {
            ssTrend.Points.AddXY(t, val);
            CustomLabel cl;
            // DateTime X values are stored as day numbers, so this label spans two days either
            // side of its point.
            cl = new CustomLabel(ssTrend.Points.Last().XValue - 2, ssTrend.Points.Last().XValue + 2, t.ToString("yy-MM-dd"), 0, LabelMarkStyle.None);
            chtTrend.ChartAreas[0].AxisX.CustomLabels.Add(cl);

            // The last point is the one just added.
            ssTrend.Points[ssTrend.Points.Count - 1].MarkerBorderColor = Color.Black;
            ssTrend.Points[ssTrend.Points.Count - 1].MarkerSize = 7;
            // Pre gives a white circle, Post a black circle, and any other value a black cross.
            if (prepost == "Pre") {
              ssTrend.Points[ssTrend.Points.Count - 1].MarkerStyle = MarkerStyle.Circle;
              ssTrend.Points[ssTrend.Points.Count - 1].MarkerColor = Color.White;
            } else if (prepost == "Post") {
              ssTrend.Points[ssTrend.Points.Count - 1].MarkerStyle = MarkerStyle.Circle;
              ssTrend.Points[ssTrend.Points.Count - 1].MarkerColor = Color.Black;
            } else {
              ssTrend.Points[ssTrend.Points.Count - 1].MarkerStyle = MarkerStyle.Cross;
              ssTrend.Points[ssTrend.Points.Count - 1].MarkerColor = Color.Black;
            }
          }
        }
        // Pads the Y axis 10% beyond the lowest and highest value, taking the HH limits into
        // account, so the limit lines stay inside the plot. For example, a lowest reading of 80
        // with m_min 70 gives a minimum of 63.
        // With no points the limits alone set the range.
        chtTrend.ChartAreas[0].AxisY.Minimum = Math.Min(ssTrend.Points.Count > 0 ? ssTrend.Points.FindMinByValue().YValues[0] : m_min, m_min) * 0.9;
        chtTrend.ChartAreas[0].AxisY.Maximum = Math.Max(ssTrend.Points.Count > 0 ? ssTrend.Points.FindMaxByValue().YValues[0] : m_max, m_max) * 1.1;

        chtTrend.ChartAreas[0].AxisY.StripLines.Clear();

        StripLine stripline1 = new StripLine();
        // An interval of 0 draws a single line at IntervalOffset instead of a repeating strip; red
        // marks the HH maximum and blue the HH minimum.
        stripline1.Interval = 0;
        stripline1.IntervalOffset = dGD_HH_max;
        stripline1.BorderColor = Color.Red;
        stripline1.BorderDashStyle = ChartDashStyle.Dash;
        stripline1.BorderWidth = 1;
        chtTrend.ChartAreas[0].AxisY.StripLines.Add(stripline1);
        StripLine stripline2 = new StripLine();
        stripline2.Interval = 0;
        stripline2.IntervalOffset = dGD_HH_min;
        stripline2.BorderColor = Color.Blue;
        stripline2.BorderDashStyle = ChartDashStyle.Dash;
        stripline2.BorderWidth = 1;
        chtTrend.ChartAreas[0].AxisY.StripLines.Add(stripline2);


        // ValueToPixelPosition needs a current layout, so the axes are recalculated and the chart
        // repainted at once before the band is measured.
        chtTrend.ChartAreas[0].RecalculateAxesScale();

        chtTrend.Invalidate();
        chtTrend.Update();
        try {
          // The band spans the whole X axis; pixel Y grows downward, so rmax gives the top edge
          // and the height is positive when rmin is below rmax.
          rMinMax.X = (float)chtTrend.ChartAreas[0].AxisX.ValueToPixelPosition(chtTrend.ChartAreas[0].AxisX.Minimum);
          rMinMax.Width = (float)(chtTrend.ChartAreas[0].AxisX.ValueToPixelPosition(chtTrend.ChartAreas[0].AxisX.Maximum) - chtTrend.ChartAreas[0].AxisX.ValueToPixelPosition(chtTrend.ChartAreas[0].AxisX.Minimum));
          // With a zero width the X position stays and the width falls back to 80% of the chart
          // width.
          if (rMinMax.Width == 0) {
            rMinMax.Width = (int)(chtTrend.Width * 0.8);
          }
          rMinMax.Y = (float)chtTrend.ChartAreas[0].AxisY.ValueToPixelPosition(rmax);
          rMinMax.Height = (float)(chtTrend.ChartAreas[0].AxisY.ValueToPixelPosition(rmin) - chtTrend.ChartAreas[0].AxisY.ValueToPixelPosition(rmax));
        } catch (Exception ex2) {
          cs.logError(ex2);
        }


        // This repaint lets chtTrend_Paint draw the band at its new position.
        chtTrend.Invalidate();
      } catch (Exception ex) {
        cs.logError(ex);
      }
    }

    public Series newSeries(Chart cht, string id)
    {
      Series s = cht.Series.Add(id);
      s.ChartType = SeriesChartType.Line;
      return s;
    }

    private void chtTrend_PostPaint(object sender, ChartPaintEventArgs e)
    {
    }

    private void chtTrend_PrePaint(object sender, ChartPaintEventArgs e)
    {
    }


    /// <summary>
    /// Fills the band with a dark gray at alpha 40 of 255 so the plot shows through; the brush is
    /// disposed after each paint.
    /// </summary>
    private void chtTrend_Paint(object sender, PaintEventArgs e)
    {
      if (isDrawChart) {
        using (Brush b = new SolidBrush(Color.FromArgb(40, 31, 31, 31)))
          e.Graphics.FillRectangle(b, rMinMax);
      }
    }


    /// <summary>
    /// Both series are removed and recreated on every call, so the null check always passes.
    /// </summary>
    public void reloadHistogram()
    {
      try {
        chtHist.Titles.Clear();
        chtHist.Titles.Add("Histograma da Glicose");
        chtHist.ChartAreas[0].AxisX.Title = "Glicose";
        chtHist.ChartAreas[0].AxisY.Title = "Contagem de Medições";
        chtHist.ChartAreas[0].AxisX.Interval = 1;

        chtHist.Series.Clear();
        ssHistPre = null;
        ssHistPost = null;
        if (ssHistPre == null) {
          ssHistPre = chtHist.Series.Add("Pré Refeição");
          ssHistPre.ChartType = SeriesChartType.Column;
          ssHistPre.Color = Color.Orange;
          ssHistPost = chtHist.Series.Add("Pós Refeição");
          ssHistPost.ChartType = SeriesChartType.Column;
          ssHistPost.Color = Color.Silver;
        }
        chtHist.Legends.Clear();
        // The only legend is rebuilt as Legend2 and Series[0], the pre-meal series, is attached to
        // it.
        chtHist.Legends.Add(new Legend("Legend2"));
        chtHist.Series[0].Legend = "Legend2";
        chtHist.Series[0].IsVisibleInLegend = true;

        dicHistPre.Clear();
        dicHistPost.Clear();
        // Bins traced: "<=68" counts 0 to 68, then 30-wide bins 69~99, 100~130 up to 379~409, a
        // short "410~411", and finally ">=412" counting 412 to 999.
        int min = 68;
        int max = 412;
        int i = min;

        while (true) {
          if (i <= min) {
            string key = "<=" + min.ToString();
            if (!dicHistPre.ContainsKey(key)) {
              dicHistPre.Add(key, 0);
              dicHistPost.Add(key, 0);
            }

            // Readings below 0 fall into no bin.
            var n = getPrePostCntFromRange(comboHistMeal.SelectedIndex, "Pre", 0, min);
            var n2 = getPrePostCntFromRange(comboHistMeal.SelectedIndex, "Post", 0, min);

            dicHistPre[key] += n;
            dicHistPost[key] += n2;
            i++;
            continue;
          }
          if (i >= max) {
            string key = ">=" + max.ToString();
            if (!dicHistPre.ContainsKey(key)) {
              dicHistPre.Add(key, 0);
              dicHistPost.Add(key, 0);
            }

            // The top bin counts values below 1000.
            var n = getPrePostCntFromRange(comboHistMeal.SelectedIndex, "Pre", max, 999);
            var n2 = getPrePostCntFromRange(comboHistMeal.SelectedIndex, "Post", max, 999);

            dicHistPre[key] += n;
            dicHistPost[key] += n2;
            break;
          }

          // Near the top the bin is cut short so it ends one below max, for example i of 410 gives
          // interval 1 and key "410~411".
          int interval = 30;
          if (i + interval >= max) {
            interval = max - i - 1;
          }
          string key2 = i.ToString() + "~" + (i + interval).ToString();
          if (!dicHistPre.ContainsKey(key2)) {
            dicHistPre.Add(key2, 0);
            dicHistPost.Add(key2, 0);
          }

          var n3 = getPrePostCntFromRange(comboHistMeal.SelectedIndex, "Pre", i, i + interval);
          var n4 = getPrePostCntFromRange(comboHistMeal.SelectedIndex, "Post", i, i + interval);

          dicHistPre[key2] += n3;
          dicHistPost[key2] += n4;
          // Bounds are inclusive, so the next bin starts one past this upper bound.
          i = i + interval + 1;
        }

        // Index 0 fills both series, 1 only pre-meal and 2 only post-meal; the other series stays
        // empty.
        if (comboHistPrePost.SelectedIndex == 0 || comboHistPrePost.SelectedIndex == 1) {
          foreach (var item in dicHistPre) {
            ssHistPre.Points.AddXY(item.Key, item.Value);
          }
        }
        if (comboHistPrePost.SelectedIndex == 0 || comboHistPrePost.SelectedIndex == 2) {
          foreach (var item in dicHistPost) {
            ssHistPost.Points.AddXY(item.Key, item.Value);
          }
        }
        chtHist.ChartAreas[0].RecalculateAxesScale();
        chtHist.Invalidate();

      } catch (Exception ex) {
        cs.logError(ex);
      }

    }


    private void comboHistPrePost_SelectedIndexChanged(object sender, EventArgs e)
    {
      reloadHistogram();
    }

    private void comboHistMeal_SelectedIndexChanged(object sender, EventArgs e)
    {
      reloadHistogram();
    }


    /// <summary>
    /// Rescans the whole table on each call, so one histogram reload makes 28 scans, one per bin
    /// and phase over 14 bins.
    /// </summary>
    public int getPrePostCntFromRange(int findmealindex, string findprepost, int min, int max)
    {
      // findmealindex must be a valid index into mealKeys. The entry "Total" matches every
      // meal.
      string findmeal = mealKeys[findmealindex];
      int c = 0;
      foreach (var item in dtEmpDataList.Rows) {
        var r = (DataRow)item;
        DateTime t = cs.strTodt(r["datatime"].ToString());
        string sn = r["SN"].ToString();
        string s = t.ToString("yy-MM-dd");
        string no = r["No"].ToString();
        string meal = r["Meal"].ToString();
        string prepost = r["Pre/Post"].ToString();
        double val = cs.strToDouble(r["Value"].ToString());
        double val_min = cs.strToDouble(r["target_min"].ToString());
        double val_max = cs.strToDouble(r["target_max"].ToString());

        // Meal and Pre/Post must match exactly, including case.
        if (findmeal == "Total" || findmeal == meal) {
          if (prepost == findprepost) {
            // Both bounds are inclusive for whole values; each bin's upper bound is one less than
            // the next bin's lower bound, so a fraction such as 99.5 counts up to the next bin.
            if (val >= min && val < max + 1) {
              c++;
            }
          }
        }
      }

      return c;
    }
  }
}
