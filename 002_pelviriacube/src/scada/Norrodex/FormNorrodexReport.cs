#if !AGILE_DEV
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using System.Windows.Forms.DataVisualization.Charting;

namespace pelviria.cube.scada.Norrodex
{
    public partial class FormNorrodexReport : Form
    {
        /// <summary>
        /// Loads drEmp's readings of the chosen period (ketone readings left out, as the charts
        /// expect glucose only) and rebuilds the grids and charts from them.
        /// </summary>
        public void reloadEmp()
        {
            try
            {
                DMDB db = new DMDB("");
                string strSql = "select * from diary_list where 아이디 = @id and kind <> 'Ketone' ";
                strSql += " and date(datatime) >= @from and date(datatime) <= @to order by datatime, No";
                var param = new System.Collections.Generic.Dictionary<string, object>();
                param["@id"] = drEmp["아이디"].ToString();
                param["@from"] = dtpFrom.Value.ToString("yyyy-MM-dd");
                param["@to"] = dtpTo.Value.ToString("yyyy-MM-dd");
                dtEmpDataList = db.sqlToDT(strSql, param);
                gvEmpDataList.RowCount = dtEmpDataList.Rows.Count;
                gvEmpDataList.Invalidate();

                reloadGlucoseDefault();
                reloadStatistics();
                reloadTrend();
                reloadHistogram();
                reloadAverage();
                reloadPieMeal();
                isDrawChart = true;
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
        }

        public void reloadPiePrePostMeal(Chart cht, Series ss, String aprepost, ref RectangleF rectMinMax)
        {
            try
            {
                cht.Titles.Clear();
                cht.Titles.Add("A glicose para " + aprepost.Replace("Pre", "Pré").Replace("Post", "Pós") + "-Refeição");
                cht.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
                cht.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
                cht.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
                cht.ChartAreas[0].AxisY.MinorGrid.Enabled = false;

                cht.ChartAreas[0].AxisX.LabelStyle.Format = "MM-dd";
                cht.ChartAreas[0].AxisX.Interval = 30 * 1;
                cht.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Days;
                cht.ChartAreas[0].AxisX.Title = "Data";

                cht.ChartAreas[0].AxisY.LabelStyle.Format = "0";
                cht.ChartAreas[0].AxisY.Interval = 10;
                cht.ChartAreas[0].AxisY.IsStartedFromZero = true;
                cht.ChartAreas[0].AxisY.Title = "Glicose";

                cht.Series.Clear();
                if (ss == null)
                {
                    ss = newSeries(cht, "Glicose");
                    ss.XValueType = ChartValueType.DateTime;
                }

                var min = dGD_HH_min;
                var max = dGD_HH_max;
                double lowlimit = -1;
                double highlimit = -1;
                lowlimit = aprepost == "Post" ? dGD_Postmeal_min : dGD_Premeal_min;
                highlimit = aprepost == "Post" ? dGD_Postmeal_max : dGD_Premeal_max;

                ss.Points.Clear();
                foreach (DataRow r in dtEmpDataList.Rows)
                {
                    DateTime dtTime1 = cs.strTodt(r["datatime"].ToString());
                    string shortname = r["SN"].ToString();
                    string ssdate = dtTime1.ToString("yy-MM-dd");
                    string sno = r["No"].ToString();
                    string smeal = r["Meal"].ToString();
                    string sprepost = r["Pre/Post"].ToString();
                    double dval = cs.strToDouble(r["Value"].ToString());
                    double dMin = cs.strToDouble(r["target_min"].ToString());
                    double dMax = cs.strToDouble(r["target_max"].ToString());

                    if (sprepost == aprepost)
                    {
                        if (sprepost == "Pre")
                        {
                            #region 预餐
                            ss.Points.AddXY(dtTime1, dval);
                            ss.Points[ss.Points.Count - 1].MarkerBorderColor = Color.Black;
                            ss.Points[ss.Points.Count - 1].MarkerSize = 7;
                            ss.Points[ss.Points.Count - 1].MarkerStyle = MarkerStyle.Circle;
                            ss.Points[ss.Points.Count - 1].MarkerColor = Color.White;
                            #endregion
                        }
                        else if (sprepost == "Post")
                        {
                            #region 餐后
                            ss.Points.AddXY(dtTime1, dval);
                            ss.Points[ss.Points.Count - 1].MarkerBorderColor = Color.Black;
                            ss.Points[ss.Points.Count - 1].MarkerSize = 7;
                            ss.Points[ss.Points.Count - 1].MarkerStyle = MarkerStyle.Circle;
                            ss.Points[ss.Points.Count - 1].MarkerColor = Color.Black;
                            #endregion
                        }
                    }
                }


                cht.ChartAreas[0].RecalculateAxesScale();
                cht.Invalidate();
                cht.Update();

                try
                {
                    rectMinMax.X = (float)cht.ChartAreas[0].AxisX.ValueToPixelPosition(cht.ChartAreas[0].AxisX.Minimum);
                    rectMinMax.Width = (float)(cht.ChartAreas[0].AxisX.ValueToPixelPosition(cht.ChartAreas[0].AxisX.Maximum) - cht.ChartAreas[0].AxisX.ValueToPixelPosition(cht.ChartAreas[0].AxisX.Minimum));
                    if (rectMinMax.Width == 0) rectMinMax.Width = (Int32)(cht.Width * 0.8);
                    rectMinMax.Y = (float)cht.ChartAreas[0].AxisY.ValueToPixelPosition(highlimit);
                    rectMinMax.Height = (float)(cht.ChartAreas[0].AxisY.ValueToPixelPosition(lowlimit) - cht.ChartAreas[0].AxisY.ValueToPixelPosition(highlimit));
                }
                catch (Exception ex)
                {
                    cs.logError(ex, "[ERROR   ]");
                }
                cht.Invalidate();
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }

        }



    

        private void chtPiePreMeal_Paint(object sender, PaintEventArgs e)
        {
            if (isDrawChart)
            {
                using (SolidBrush newBrush = new SolidBrush(Color.FromArgb(40, 0x1F, 0x1F, 0x1F)))
                    e.Graphics.FillRectangle(newBrush, rMinMaxPiePreMeal);
            }
        }

        private void chtPiePostMeal_Paint(object sender, PaintEventArgs e)
        {
            if (isDrawChart)
            {
                using (SolidBrush newBrush = new SolidBrush(Color.FromArgb(40, 0x1F, 0x1F, 0x1F)))
                    e.Graphics.FillRectangle(newBrush, rMinMaxPiePostMeal);
            }
        }

        private void comboHistMeal_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            ComboBox cbo = (ComboBox)sender;
            FontFamily family = (FontFamily)cbo.Items[e.Index];
            Font font = new Font(family, cbo.Font.SizeInPoints);
            e.DrawBackground();
            e.Graphics.DrawString(font.Name, font, Brushes.Black, e.Bounds.X, e.Bounds.Y);
            font.Dispose();
        }

        private void gvEmpDataList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void gvStatistics_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
#endif
