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

    public class ChartPaintEventArgs : EventArgs { }

    /// <summary>Declared by the history screen; nothing draws it.</summary>
    public class VerticalLineAnnotation { }

    public class Grid { public bool Enabled { get; set; } = true; }
    public class LabelStyle { public string Format { get; set; } = ""; }

    public class CustomLabel
    {
        public double FromPosition, ToPosition;
        public string Text;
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
        public void RecalculateAxesScale() { chart?.Arrange(null); }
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

        internal void Arrange(Graphics g) { }

        protected override void OnPaint(PaintEventArgs e)
        {
            PrePaint?.Invoke(this, new ChartPaintEventArgs());
            Arrange(e.Graphics);
            PostPaint?.Invoke(this, new ChartPaintEventArgs());
            base.OnPaint(e);
        }
    }
}
