// Stand-in for System.Windows.Forms.DataVisualization (the .NET Framework chart control; Mono's assembly
// of that name throws NotImplementedException in ChartAreas.Add, RecalculateAxesScale and
// ValueToPixelPosition, and no package registry serves a working build for net48).
// Only the members the program calls: a Control that lays out and paints its first chart area as a plot
// (line, column and pie series, strip lines, custom labels, titles, a legend) and maps values to pixels.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line = 3, Column = 10, Pie = 17 }
    public enum ChartValueType { Auto, Double, String = 7, DateTime = 8 }
    public enum DateTimeIntervalType { Auto, Number, Years, Months, Weeks, Days, Hours, Minutes, Seconds, Milliseconds, NotSet }
    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum LabelMarkStyle { None, SideMark, LineSideMark, Box }

    /// <summary>
    /// These event args carry nothing in this stub; the library's give the chart, the element being
    /// painted and its ChartGraphics.
    /// </summary>
    public class ChartPaintEventArgs : EventArgs { }

    /// <summary>Declared by the history screen; nothing draws it.</summary>
    public class VerticalLineAnnotation { }

    public class Grid { public bool Enabled { get; set; } = true; }
    public class LabelStyle { public string Format { get; set; } = ""; }

    public class CustomLabel
    {
        public double FromPosition, ToPosition;
        public string Text;
        /// <summary>
        /// labelRow and markStyle are ignored here, so every label sits on one row without marks;
        /// the library keeps them as RowIndex and LabelMark.
        /// </summary>
        public CustomLabel(double fromPosition, double toPosition, string text, int labelRow, LabelMarkStyle markStyle)
        { FromPosition = fromPosition; ToPosition = toPosition; Text = text; }
    }

    public class StripLine
    {
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public Color BorderColor { get; set; } = Color.Empty;
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        public int BorderWidth { get; set; } = 1;
    }

    public class Axis
    {
        internal bool vertical;
        internal double min, max;          // scale of the last layout
        internal float p0, p1;             // pixel positions of min and max
        double setMin = double.NaN, setMax = double.NaN;
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid { Enabled = false };
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; } = DateTimeIntervalType.Auto;
        public string Title { get; set; } = "";
        public bool IsStartedFromZero { get; set; } = true;
        /// <summary>The value set, or (while unset) the one the last layout computed.</summary>
        public double Minimum { get => double.IsNaN(setMin) ? min : setMin; set => setMin = value; }
        public double Maximum { get => double.IsNaN(setMax) ? max : setMax; set => setMax = value; }
        internal double SetMin => setMin;
        internal double SetMax => setMax;
        public Collection<CustomLabel> CustomLabels { get; } = new Collection<CustomLabel>();
        public Collection<StripLine> StripLines { get; } = new Collection<StripLine>();

        /// <summary>Pixel position (in the chart's client coordinates) of a value, from the last layout.</summary>
        public double ValueToPixelPosition(double axisValue)
        {
            if (max == min) return p0;
            return p0 + (axisValue - min) * (p1 - p0) / (max - min);
        }
    }

    public class ChartNamedElement { public string Name { get; set; } = ""; }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        /// <summary>
        /// A name that matches no element gives null in this stub, unlike the library, whose
        /// indexer throws an ArgumentException.
        /// </summary>
        public T this[string name] => this.FirstOrDefault(e => e.Name == name);
    }

    public class ChartArea : ChartNamedElement
    {
        internal Chart chart;
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis { vertical = true };
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        /// <summary>Recomputes the axis scales and the plot rectangle from the chart's current size.</summary>
        public void RecalculateAxesScale() { chart?.Arrange(); }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        readonly Chart chart;
        internal ChartAreaCollection(Chart c) { chart = c; }
        protected override void InsertItem(int index, ChartArea item) { item.chart = chart; base.InsertItem(index, item); }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];
        public string AxisLabel { get; set; } = "";
        public MarkerStyle MarkerStyle { get; set; } = MarkerStyle.None;
        public Color MarkerColor { get; set; } = Color.Empty;
        public Color MarkerBorderColor { get; set; } = Color.Empty;
        public int MarkerSize { get; set; } = 5;
        public Color Color { get; set; } = Color.Empty;
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>X as a double: OADate for a DateTime, the 1-based index for a string (kept as the axis label).</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint p = new DataPoint { YValues = yValue.Select(y => Convert.ToDouble(y, CultureInfo.InvariantCulture)).ToArray() };
            if (xValue is DateTime dt) p.XValue = dt.ToOADate();
            else if (xValue is string s) { p.XValue = Count + 1; p.AxisLabel = s; }
            else p.XValue = Convert.ToDouble(xValue, CultureInfo.InvariantCulture);
            Add(p);
            return Count - 1;
        }
        public DataPoint FindMinByValue() => this.OrderBy(p => p.YValues[0]).FirstOrDefault();
        public DataPoint FindMaxByValue() => this.OrderByDescending(p => p.YValues[0]).FirstOrDefault();
    }

    public class Series : ChartNamedElement
    {
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public ChartValueType XValueType { get; set; } = ChartValueType.Auto;
        public Color Color { get; set; } = Color.Empty;
        public string Legend { get; set; } = "";
        public bool IsVisibleInLegend { get; set; } = true;
        public DataPointCollection Points { get; } = new DataPointCollection();
        public Series() { }
        public Series(string name) { Name = name; }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        public Series Add(string name) { Series s = new Series(name); Add(s); return s; }
    }

    public class Legend : ChartNamedElement
    {
        public Legend() { }
        public Legend(string name) { Name = name; }
    }

    public class Title { public string Text { get; set; } = ""; }

    public class TitleCollection : Collection<Title>
    {
        public Title Add(string text) { Title t = new Title { Text = text }; Add(t); return t; }
    }

    public class Chart : Control, ISupportInitialize
    {
        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public TitleCollection Titles { get; } = new TitleCollection();
        public ChartNamedElementCollection<Legend> Legends { get; } = new ChartNamedElementCollection<Legend>();
        public event EventHandler<ChartPaintEventArgs> PrePaint;
        public event EventHandler<ChartPaintEventArgs> PostPaint;

        public Chart()
        {
            ChartAreas = new ChartAreaCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public void BeginInit() { }
        public void EndInit() { }

        static readonly Color[] palette = { Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10), Color.FromArgb(5, 100, 146), Color.FromArgb(191, 191, 191), Color.FromArgb(26, 59, 105) };
        static readonly Graphics measure = Graphics.FromImage(new Bitmap(1, 1));
        Rectangle plot;
        bool isPie;
        readonly List<KeyValuePair<double, string>> xLabels = new List<KeyValuePair<double, string>>(), yLabels = new List<KeyValuePair<double, string>>();
        readonly List<KeyValuePair<string, Color>> legendItems = new List<KeyValuePair<string, Color>>();

        Color SeriesColor(Series s) => s.Color.IsEmpty ? palette[Series.IndexOf(s) % palette.Length] : s.Color;
        Color PointColor(Series s, DataPoint p, int i) => !p.Color.IsEmpty ? p.Color : s.ChartType == SeriesChartType.Pie ? palette[i % palette.Length] : SeriesColor(s);
        IEnumerable<Series> Plotted => Series.Where(s => s.ChartType != SeriesChartType.Pie);

        static double Nice(double raw)
        {
            if (!(raw > 0)) return 1;
            double e = Math.Pow(10, Math.Floor(Math.Log10(raw))), f = raw / e;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * e;
        }

        static double Days(DateTimeIntervalType t)
        {
            switch (t)
            {
                // Year and month intervals are fixed day counts (365 and 30) in this stub, so date
                // labels drift off calendar boundaries; the library steps by real calendar years
                // and months.
                case DateTimeIntervalType.Years: return 365;
                case DateTimeIntervalType.Months: return 30;
                case DateTimeIntervalType.Weeks: return 7;
                case DateTimeIntervalType.Hours: return 1 / 24.0;
                case DateTimeIntervalType.Minutes: return 1 / 1440.0;
                case DateTimeIntervalType.Seconds: return 1 / 86400.0;
                case DateTimeIntervalType.Milliseconds: return 1 / 86400000.0;
                default: return 1;
            }
        }

        /// <summary>Computes the axis scales, the labels and the plot rectangle from the series and the control size.</summary>
        internal void Arrange()
        {
            xLabels.Clear(); yLabels.Clear(); legendItems.Clear();
            if (ChartAreas.Count == 0) return;
            // Only the first chart area is laid out and drawn here, unlike the library, which
            // arranges and paints every area in the collection.
            Axis ax = ChartAreas[0].AxisX, ay = ChartAreas[0].AxisY;
            float fh = Font.GetHeight(measure);
            isPie = Series.Any(s => s.ChartType == SeriesChartType.Pie);
            if (Legends.Count > 0)
                foreach (Series s in Series.Where(s => s.IsVisibleInLegend))
                    if (s.ChartType == SeriesChartType.Pie) for (int i = 0; i < s.Points.Count; i++) legendItems.Add(new KeyValuePair<string, Color>(s.Points[i].AxisLabel, PointColor(s, s.Points[i], i)));
                    else legendItems.Add(new KeyValuePair<string, Color>(s.Name, SeriesColor(s)));
            float legendW = legendItems.Count == 0 ? 0 : legendItems.Max(l => measure.MeasureString(l.Key, Font).Width) + 24;
            int top = 4 + (int)(Titles.Count * (fh + 2));

            // X scale: from the points, columns padded by one point spacing, lines by 2% of the span
            List<DataPoint> pts = Plotted.SelectMany(s => s.Points).ToList();
            double lo = pts.Count > 0 ? pts.Min(p => p.XValue) : 0, hi = pts.Count > 0 ? pts.Max(p => p.XValue) : 1;
            if (Plotted.Any(s => s.ChartType == SeriesChartType.Column)) { lo -= 1; hi += 1; }
            else if (hi - lo > 0) { double m = (hi - lo) * 0.02; lo -= m; hi += m; }
            else { lo -= 1; hi += 1; }
            ax.min = double.IsNaN(ax.SetMin) ? lo : ax.SetMin;
            ax.max = double.IsNaN(ax.SetMax) ? hi : ax.SetMax;

            // Y scale: from the points (zero included when IsStartedFromZero), rounded out to the interval
            lo = pts.Count > 0 ? pts.Min(p => p.YValues[0]) : 0; hi = pts.Count > 0 ? pts.Max(p => p.YValues[0]) : 1;
            if (ay.IsStartedFromZero) { lo = Math.Min(lo, 0); hi = Math.Max(hi, 0); }
            double step = ay.Interval > 0 ? ay.Interval : Nice((hi - lo) / 5);
            lo = Math.Floor(lo / step) * step; hi = Math.Ceiling(hi / step) * step;
            if (hi <= lo) hi = lo + step;
            ay.min = double.IsNaN(ay.SetMin) ? lo : ay.SetMin;
            ay.max = double.IsNaN(ay.SetMax) ? hi : ay.SetMax;
            if (ay.max > ay.min && (ay.max - ay.min) / step < 1000)
                for (double v = Math.Ceiling(ay.min / step - 1e-9) * step; v <= ay.max + 1e-9; v += step)
                    yLabels.Add(new KeyValuePair<double, string>(v, v.ToString(ay.LabelStyle.Format)));

            // X labels: the custom labels, else the string X values, else every interval (dates from the axis minimum)
            bool isDate = Series.Any(s => s.XValueType == ChartValueType.DateTime);
            if (ax.CustomLabels.Count > 0)
                foreach (CustomLabel c in ax.CustomLabels) xLabels.Add(new KeyValuePair<double, string>((c.FromPosition + c.ToPosition) / 2, c.Text));
            else if (pts.Any(p => p.AxisLabel != ""))
                foreach (DataPoint p in pts.Where(p => p.AxisLabel != "")) xLabels.Add(new KeyValuePair<double, string>(p.XValue, p.AxisLabel));
            else if (ax.max > ax.min)
            {
                step = ax.Interval > 0 ? ax.Interval * (isDate ? Days(ax.IntervalType) : 1) : Nice((ax.max - ax.min) / 5);
                if ((ax.max - ax.min) / step < 1000)
                    for (double v = isDate ? ax.min : Math.Ceiling(ax.min / step - 1e-9) * step; v <= ax.max + 1e-9; v += step)
                        xLabels.Add(new KeyValuePair<double, string>(v, isDate ? DateTime.FromOADate(v).ToString(ax.LabelStyle.Format == "" ? "d" : ax.LabelStyle.Format) : v.ToString(ax.LabelStyle.Format)));
            }

            float yLabelW = yLabels.Count == 0 ? 0 : yLabels.Max(l => measure.MeasureString(l.Value, Font).Width);
            int left = isPie ? 4 : (int)(8 + (ay.Title != "" ? fh + 2 : 0) + yLabelW);
            int bottom = isPie ? 4 : (int)(8 + (ax.Title != "" ? fh + 2 : 0) + fh);
            int w = Math.Max(0, Width - left - 12 - (int)legendW), h = Math.Max(0, Height - top - bottom);
            plot = isPie ? new Rectangle(left + (w - Math.Min(w, h)) / 2, top + (h - Math.Min(w, h)) / 2, Math.Min(w, h), Math.Min(w, h)) : new Rectangle(left, top, w, h);
            ax.p0 = plot.Left; ax.p1 = plot.Right;
            ay.p0 = plot.Bottom; ay.p1 = plot.Top;
        }

        static Pen MakePen(Color c, float width, ChartDashStyle d)
        {
            Pen pen = new Pen(c, width);
            if (d == ChartDashStyle.Dash) pen.DashStyle = DashStyle.Dash;
            else if (d == ChartDashStyle.Dot) pen.DashStyle = DashStyle.Dot;
            else if (d == ChartDashStyle.DashDot) pen.DashStyle = DashStyle.DashDot;
            else if (d == ChartDashStyle.DashDotDot) pen.DashStyle = DashStyle.DashDotDot;
            return pen;
        }

        static void DrawMarker(Graphics g, DataPoint p, float x, float y, Color fillDefault)
        {
            float r = p.MarkerSize / 2f;
            using (Brush b = new SolidBrush(p.MarkerColor.IsEmpty ? fillDefault : p.MarkerColor))
            using (Pen pen = new Pen(p.MarkerBorderColor.IsEmpty ? (p.MarkerColor.IsEmpty ? fillDefault : p.MarkerColor) : p.MarkerBorderColor))
            {
                // Diamond and Triangle markers fall through to the square here, unlike the
                // library, which draws each shape.
                if (p.MarkerStyle == MarkerStyle.Cross)
                {
                    float t = r / 3;
                    PointF[] c = { new PointF(x - t, y - r), new PointF(x + t, y - r), new PointF(x + t, y - t), new PointF(x + r, y - t), new PointF(x + r, y + t), new PointF(x + t, y + t), new PointF(x + t, y + r), new PointF(x - t, y + r), new PointF(x - t, y + t), new PointF(x - r, y + t), new PointF(x - r, y - t), new PointF(x - t, y - t) };
                    g.FillPolygon(b, c); g.DrawPolygon(pen, c);
                }
                else if (p.MarkerStyle == MarkerStyle.Circle) { g.FillEllipse(b, x - r, y - r, 2 * r, 2 * r); g.DrawEllipse(pen, x - r, y - r, 2 * r, 2 * r); }
                else { g.FillRectangle(b, x - r, y - r, 2 * r, 2 * r); g.DrawRectangle(pen, x - r, y - r, 2 * r, 2 * r); }
            }
        }

        void Draw(Graphics g)
        {
            if (ChartAreas.Count == 0 || plot.Width < 2 || plot.Height < 2) return;
            Axis ax = ChartAreas[0].AxisX, ay = ChartAreas[0].AxisY;
            float fh = Font.GetHeight(g);
            StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            using (Brush text = new SolidBrush(ForeColor))
            {
                for (int i = 0; i < Titles.Count; i++)
                    g.DrawString(Titles[i].Text, Font, text, new RectangleF(0, 4 + i * (fh + 2), Width, fh + 2), center);
                float ly = plot.Top;
                foreach (var l in legendItems)
                {
                    float lx = Width - 8 - measure.MeasureString(l.Key, Font).Width - 16;
                    using (Brush b = new SolidBrush(l.Value)) g.FillRectangle(b, lx, ly + fh / 2 - 5, 10, 10);
                    g.DrawString(l.Key, Font, text, lx + 14, ly);
                    ly += fh + 2;
                }
                if (isPie)
                {
                    foreach (Series s in Series.Where(s => s.ChartType == SeriesChartType.Pie))
                    {
                        double total = s.Points.Sum(p => Math.Abs(p.YValues[0])), a = 0;
                        if (total <= 0) continue;
                        for (int i = 0; i < s.Points.Count; i++)
                        {
                            float sweep = (float)(Math.Abs(s.Points[i].YValues[0]) / total * 360);
                            using (Brush b = new SolidBrush(PointColor(s, s.Points[i], i))) g.FillPie(b, plot, (float)a, sweep);
                            double mid = (a + sweep / 2) * Math.PI / 180;
                            g.DrawString(s.Points[i].AxisLabel, Font, text, new RectangleF((float)(plot.X + plot.Width / 2.0 * (1 + 0.6 * Math.Cos(mid))) - plot.Width / 4f, (float)(plot.Y + plot.Height / 2.0 * (1 + 0.6 * Math.Sin(mid))) - fh, plot.Width / 2f, 2 * fh), center);
                            a += sweep;
                        }
                    }
                    return;
                }
                // grid and labels
                float last = float.MinValue;
                foreach (var l in yLabels)
                {
                    float y = (float)ay.ValueToPixelPosition(l.Key);
                    if (ay.MajorGrid.Enabled) g.DrawLine(Pens.LightGray, plot.Left, y, plot.Right, y);
                    if (Math.Abs(y - last) < fh) continue;
                    SizeF sz = g.MeasureString(l.Value, Font);
                    g.DrawString(l.Value, Font, text, plot.Left - 4 - sz.Width, y - sz.Height / 2);
                    last = y;
                }
                last = float.MinValue;
                foreach (var l in xLabels)
                {
                    float x = (float)ax.ValueToPixelPosition(l.Key);
                    if (x < plot.Left - 1 || x > plot.Right + 1) continue;
                    if (ax.MajorGrid.Enabled) g.DrawLine(Pens.LightGray, x, plot.Top, x, plot.Bottom);
                    SizeF sz = g.MeasureString(l.Value, Font);
                    float lx = Math.Max(0, Math.Min(x - sz.Width / 2, Width - sz.Width));
                    if (lx < last + 2) continue;
                    g.DrawString(l.Value, Font, text, lx, plot.Bottom + 3);
                    last = lx + sz.Width;
                }
                if (ax.Title != "") g.DrawString(ax.Title, Font, text, new RectangleF(plot.Left, plot.Bottom + fh + 4, plot.Width, fh + 2), center);
                if (ay.Title != "")
                {
                    GraphicsState st = g.Save();
                    g.TranslateTransform(4 + fh / 2, plot.Top + plot.Height / 2f);
                    g.RotateTransform(-90);
                    g.DrawString(ay.Title, Font, text, new RectangleF(-plot.Height / 2f, -fh / 2, plot.Height, fh + 2), center);
                    g.Restore(st);
                }
            }
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

            // strip lines: one line at IntervalOffset, repeated every Interval when set
            foreach (Axis a in new[] { ax, ay })
                foreach (StripLine sl in a.StripLines.Where(sl => !sl.BorderColor.IsEmpty && sl.BorderWidth > 0))
                    using (Pen pen = MakePen(sl.BorderColor, sl.BorderWidth, sl.BorderDashStyle))
                        for (double v = sl.IntervalOffset; v <= a.max; v += sl.Interval)
                        {
                            float q = (float)a.ValueToPixelPosition(v);
                            if (v >= a.min) { if (a.vertical) g.DrawLine(pen, plot.Left, q, plot.Right, q); else g.DrawLine(pen, q, plot.Top, q, plot.Bottom); }
                            if (sl.Interval <= 0) break;
                        }

            // series: columns side by side in 80% of the point spacing, lines through the points, then markers
            g.SetClip(Rectangle.Inflate(plot, 8, 8));
            List<Series> cols = Plotted.Where(s => s.ChartType == SeriesChartType.Column).ToList();
            List<double> xs = cols.SelectMany(s => s.Points).Select(p => p.XValue).Distinct().OrderBy(v => v).ToList();
            double spacing = xs.Count > 1 ? Enumerable.Range(1, xs.Count - 1).Min(i => xs[i] - xs[i - 1]) : 1;
            float slot = (float)Math.Abs(ax.ValueToPixelPosition(ax.min + spacing) - ax.ValueToPixelPosition(ax.min)) * 0.8f;
            float baseY = (float)ay.ValueToPixelPosition(Math.Max(ay.min, Math.Min(ay.max, 0)));
            for (int c = 0; c < cols.Count; c++)
                for (int i = 0; i < cols[c].Points.Count; i++)
                {
                    DataPoint p = cols[c].Points[i];
                    float x = (float)ax.ValueToPixelPosition(p.XValue) - slot / 2 + c * slot / cols.Count, y = (float)ay.ValueToPixelPosition(p.YValues[0]);
                    using (Brush b = new SolidBrush(PointColor(cols[c], p, i))) g.FillRectangle(b, x, Math.Min(y, baseY), slot / cols.Count, Math.Abs(baseY - y));
                }
            foreach (Series s in Plotted.Where(s => s.ChartType == SeriesChartType.Line))
            {
                PointF[] line = s.Points.Select(p => new PointF((float)ax.ValueToPixelPosition(p.XValue), (float)ay.ValueToPixelPosition(p.YValues[0]))).ToArray();
                if (line.Length > 1) using (Pen pen = new Pen(SeriesColor(s))) g.DrawLines(pen, line);
                for (int i = 0; i < line.Length; i++)
                    if (s.Points[i].MarkerStyle != MarkerStyle.None) DrawMarker(g, s.Points[i], line[i].X, line[i].Y, PointColor(s, s.Points[i], i));
            }
            g.ResetClip();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            PrePaint?.Invoke(this, new ChartPaintEventArgs());
            Arrange();
            Draw(e.Graphics);
            PostPaint?.Invoke(this, new ChartPaintEventArgs());
            base.OnPaint(e);
        }
    }
}
