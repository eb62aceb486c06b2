// Stand-in for DevExpress (DevExpress.XtraCharts): a chart control written from the project's
// callers that draws its series itself with GDI+ (Mono's System.Windows.Forms.DataVisualization
// throws NotImplementedException): line and point series on an XY diagram with axis titles, ranges
// and constant lines, and Gantt bars (argument rows, [start, end] values) on a Gantt diagram.
// Hit testing finds the series point, the constant line or the plot position under the mouse.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ScaleType { Qualitative, Numerical, DateTime, Auto }
    public enum ViewType { Bar, Point, Line, Gantt, SideBySideGantt, OverlappedGantt, Area, Spline }
    public enum ScaleBreakStyle { Straight, Ragged, Waved }
    public enum ScaleMode { Automatic, Continuous, Manual }
    public enum DateTimeMeasureUnit { Millisecond, Second, Minute, Hour, Day, Week, Month, Quarter, Year }
    public enum DateTimeGridAlignment { Millisecond, Second, Minute, Hour, Day, Week, Month, Quarter, Year }
    public enum DashStyle { Empty, Solid, Dash, Dot, DashDot, DashDotDot }
    public enum FillMode { Empty, Solid, Gradient, Hatch }
    public enum ConstantLineTitleAlignment { Near, Far }

    /// <summary>One point: an argument and its value(s).</summary>
    public class SeriesPoint
    {
        public SeriesPoint() { Values = new double[0]; DateTimeValues = new DateTime[0]; }
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; DateTimeValues = new DateTime[0]; }
        public SeriesPoint(object argument, params DateTime[] values) { Argument = argument; DateTimeValues = values; Values = values.Select(v => v.ToOADate()).ToArray(); }
        public SeriesPoint(object argument, object[] values)
        {
            Argument = argument;
            DateTimeValues = values.OfType<DateTime>().ToArray();
            Values = values.Select(v => v is DateTime ? ((DateTime)v).ToOADate() : Convert.ToDouble(v, CultureInfo.InvariantCulture)).ToArray();
        }
        public object Argument { get; set; }
        public double[] Values { get; set; }
        public DateTime[] DateTimeValues { get; private set; }
        public double NumericalArgument { get { return Argument is DateTime ? ((DateTime)Argument).ToOADate() : Convert.ToDouble(Argument, CultureInfo.InvariantCulture); } }
        public DateTime DateTimeArgument { get { return Argument is DateTime ? (DateTime)Argument : DateTime.FromOADate(NumericalArgument); } }
        public object Tag { get; set; }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        internal Action Changed;
        void Raise() { if (Changed != null) Changed(); }
        public void AddRange(SeriesPoint[] points) { foreach (var p in points) base.InsertItem(Count, p); Raise(); }
        protected override void InsertItem(int index, SeriesPoint item) { base.InsertItem(index, item); Raise(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Raise(); }
        protected override void ClearItems() { base.ClearItems(); Raise(); }
    }

    public class LineStyle { public int Thickness { get; set; } = 2; public DashStyle DashStyle { get; set; } = DashStyle.Solid; }
    public class FillStyle { public FillMode FillMode { get; set; } }
    public class MarkerOptions { public int Size { get; set; } = 8; public Color Color { get; set; } }
    public class BorderOptions { public DefaultBoolean Visibility { get; set; } public Color Color { get; set; } }

    public abstract class SeriesViewBase : ISupportInitialize
    {
        public Color Color { get; set; }
        public FillStyle FillStyle { get; } = new FillStyle();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PointSeriesView : SeriesViewBase
    {
        public MarkerOptions PointMarkerOptions { get; } = new MarkerOptions();
    }

    public class LineSeriesView : PointSeriesView
    {
        public LineStyle LineStyle { get; } = new LineStyle();
        public DefaultBoolean MarkerVisibility { get; set; }
        public MarkerOptions LineMarkerOptions { get { return PointMarkerOptions; } }
    }

    public class GanttSeriesView : SeriesViewBase
    {
        public double BarWidth { get; set; } = 0.6;
    }

    public class OverlappedGanttSeriesView : GanttSeriesView { }

    public class SeriesLabelBase : ISupportInitialize
    {
        public string TextPattern { get; set; }
        public DefaultBoolean LineVisibility { get; set; }
        public BorderOptions Border { get; } = new BorderOptions();
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class PointSeriesLabel : SeriesLabelBase { }

    public class Series : ISupportInitialize
    {
        SeriesViewBase view;
        bool visible = true;
        public Series() : this("", ViewType.Point) { }
        public Series(string name, ViewType viewType)
        {
            Name = name;
            Points = new SeriesPointCollection { Changed = () => Changed() };
            view = viewType == ViewType.Line || viewType == ViewType.Spline || viewType == ViewType.Area ? new LineSeriesView()
                 : viewType == ViewType.Gantt || viewType == ViewType.SideBySideGantt || viewType == ViewType.OverlappedGantt ? (SeriesViewBase)new OverlappedGanttSeriesView()
                 : new PointSeriesView();
            Label = new PointSeriesLabel();
            ShowInLegend = true;
        }
        internal ChartControl Chart { get; set; }
        public string Name { get; set; }
        public string LegendText { get; set; }
        public SeriesPointCollection Points { get; private set; }
        public SeriesViewBase View { get { return view; } set { view = value; Changed(); } }
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; } = ScaleType.Numerical;
        public bool ShowInLegend { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public DefaultBoolean LabelsVisibility { get; set; }
        public SeriesLabelBase Label { get; set; }
        public DefaultBoolean CrosshairEnabled { get; set; }
        public object Tag { get; set; }
        void Changed() { if (Chart != null) Chart.Invalidate(); }
        public void BeginInit() { }
        public void EndInit() { Changed(); }
    }

    public class SeriesCollection : Collection<Series>
    {
        readonly ChartControl chart;
        internal SeriesCollection(ChartControl chart) { this.chart = chart; }
        public Series this[string name] { get { return this.FirstOrDefault(s => s.Name == name); } }
        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); item.Chart = chart; chart.Invalidate(); }
        protected override void RemoveItem(int index) { this[index].Chart = null; base.RemoveItem(index); chart.Invalidate(); }
        protected override void ClearItems() { foreach (var s in this) s.Chart = null; base.ClearItems(); chart.Invalidate(); }
    }

    public class ConstantLineTitle
    {
        public string Text { get; set; }
        public Color TextColor { get; set; }
        public Font Font { get; set; }
        public ConstantLineTitleAlignment Alignment { get; set; }
        public bool ShowBelowLine { get; set; }
        public DefaultBoolean EnableAntialiasing { get; set; }
        public bool Visible { get; set; } = true;
    }

    /// <summary>A line across the plot at one axis value; a new value or visibility repaints its chart.</summary>
    public class ConstantLine
    {
        object axisValue;
        bool visible;
        public ConstantLine() { LineStyle = new LineStyle { Thickness = 1 }; Title = new ConstantLineTitle(); Visible = true; Color = Color.Black; }
        public ConstantLine(string name) : this() { Name = name; }
        internal Diagram Diagram { get; set; }
        public string Name { get; set; }
        public object AxisValue { get { return axisValue; } set { axisValue = value; Changed(); } }
        public Color Color { get; set; }
        public LineStyle LineStyle { get; private set; }
        public ConstantLineTitle Title { get; private set; }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public bool ShowBehind { get; set; }
        public bool ShowInLegend { get; set; }
        public string LegendText { get; set; }
        internal double Value { get { return AxisValue is DateTime ? ((DateTime)AxisValue).ToOADate() : Convert.ToDouble(AxisValue ?? 0, CultureInfo.InvariantCulture); } }
        void Changed() { if (Diagram != null && Diagram.Chart != null) Diagram.Chart.Invalidate(); }
    }

    public class ConstantLineCollection : Collection<ConstantLine>
    {
        internal Diagram Diagram;
        public void AddRange(ConstantLine[] lines) { foreach (var l in lines) Add(l); }
        protected override void InsertItem(int index, ConstantLine item) { base.InsertItem(index, item); item.Diagram = Diagram; }
    }

    public class AxisTitle
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public Color TextColor { get; set; }
    }

    public class AxisLabel
    {
        public string TextPattern { get; set; }
        public int Angle { get; set; }
        public bool Staggered { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public Font Font { get; set; }
    }

    /// <summary>The span of an axis: set by SetMinMaxValues, else taken from the data.</summary>
    public class AxisRange
    {
        internal double? Min, Max;
        public bool AutoSideMargins { get; set; } = true;
        public bool Auto { get { return Min == null; } set { if (value) Min = Max = null; } }
        public object MinValue { get { return Min; } }
        public object MaxValue { get { return Max; } }
        public void SetMinMaxValues(object min, object max) { Min = ToDouble(min); Max = ToDouble(max); }
        internal static double ToDouble(object v) { return v is DateTime ? ((DateTime)v).ToOADate() : Convert.ToDouble(v, CultureInfo.InvariantCulture); }
    }

    public class ScaleBreakOptions
    {
        public ScaleBreakStyle Style { get; set; }
        public int SizeInPixels { get; set; } = 5;
        public Color Color { get; set; } = Color.Gray;
    }

    /// <summary>A span of an axis left out of the plot: its edges are drawn SizeInPixels apart.</summary>
    public class ScaleBreak
    {
        public ScaleBreak() { }
        public ScaleBreak(string name, object edge1, object edge2) { Name = name; Edge1 = edge1; Edge2 = edge2; }
        public string Name { get; set; }
        public object Edge1 { get; set; }
        public object Edge2 { get; set; }
        public bool Visible { get; set; } = true;
        internal double Low { get { return Math.Min(AxisRange.ToDouble(Edge1), AxisRange.ToDouble(Edge2)); } }
        internal double High { get { return Math.Max(AxisRange.ToDouble(Edge1), AxisRange.ToDouble(Edge2)); } }
    }

    public class ScaleBreakCollection : Collection<ScaleBreak> { }

    public class Tickmarks { public bool MinorVisible { get; set; } = true; public bool Visible { get; set; } = true; }
    public class DateTimeScaleOptions { public ScaleMode ScaleMode { get; set; } public DateTimeMeasureUnit MeasureUnit { get; set; } public DateTimeGridAlignment GridAlignment { get; set; } }
    public class NumericScaleOptions { public bool AutoGrid { get; set; } = true; public double GridSpacing { get; set; } = 1; }
    public class GridLines { public bool Visible { get; set; } public bool MinorVisible { get; set; } }

    public class Axis
    {
        public AxisTitle Title { get; } = new AxisTitle();
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisRange WholeRange { get; } = new AxisRange();
        public AxisRange VisualRange { get; } = new AxisRange();
        public ConstantLineCollection ConstantLines { get; } = new ConstantLineCollection();
        public Tickmarks Tickmarks { get; } = new Tickmarks();
        public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions();
        public NumericScaleOptions NumericScaleOptions { get; } = new NumericScaleOptions();
        public GridLines GridLines { get; } = new GridLines();
        public ScaleBreakOptions ScaleBreakOptions { get; } = new ScaleBreakOptions();
        public ScaleBreakCollection ScaleBreaks { get; } = new ScaleBreakCollection();
        public DefaultBoolean Visibility { get; set; }
        public string VisibleInPanesSerializable { get; set; }
        public bool Reverse { get; set; }
        internal bool Shown { get { return Visibility != DefaultBoolean.False; } }
    }

    public class AxisX : Axis { }
    public class AxisY : Axis { }

    public class DiagramCoordinates
    {
        public double NumericalArgument { get; internal set; }
        public double NumericalValue { get; internal set; }
        public DateTime DateTimeArgument { get { return SafeDate(NumericalArgument); } }
        public DateTime DateTimeValue { get { return SafeDate(NumericalValue); } }
        public object QualitativeArgument { get; internal set; }
        public bool IsEmpty { get; internal set; }
        static DateTime SafeDate(double d) { try { return DateTime.FromOADate(d); } catch (ArgumentException) { return DateTime.MinValue; } }
    }

    public abstract class Diagram : ISupportInitialize
    {
        internal ChartControl Chart { get; set; }
        public void BeginInit() { }
        public void EndInit() { if (Chart != null) Chart.Invalidate(); }
    }

    /// <summary>An XY plot: arguments along AxisX, values along AxisY.</summary>
    public class XYDiagram2D : Diagram
    {
        public XYDiagram2D() { AxisX.ConstantLines.Diagram = AxisY.ConstantLines.Diagram = this; }
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public bool Rotated { get; set; }
        public Color DefaultPaneBackColor { get; set; }
        /// <summary>The argument and value at a point of the chart control.</summary>
        public DiagramCoordinates PointToDiagram(Point p)
        {
            var c = new DiagramCoordinates();
            if (Chart == null || Chart.Scale == null) { c.IsEmpty = true; return c; }
            var s = Chart.Scale;
            c.IsEmpty = !s.Plot.Contains(p);
            c.NumericalArgument = s.ArgumentAt(p);
            c.NumericalValue = s.ValueAt(p);
            int i = (int)Math.Round(c.NumericalArgument);
            c.QualitativeArgument = s.Categories != null && i >= 0 && i < s.Categories.Count ? s.Categories[i] : null;
            return c;
        }
    }

    public class XYDiagram : XYDiagram2D { }

    /// <summary>A Gantt plot: argument rows down the side, each point a bar from its first value to its second.</summary>
    public class GanttDiagram : XYDiagram { }

    public class ChartHitInfo
    {
        public Point HitPoint { get; internal set; }
        public Series Series { get; internal set; }
        public SeriesPoint SeriesPoint { get; internal set; }
        public ConstantLine ConstantLine { get; internal set; }
        public bool InSeries { get { return Series != null; } }
        public bool InConstantLine { get { return ConstantLine != null; } }
        public bool InDiagram { get; internal set; }
    }

    public class HotTrackEventArgs : EventArgs
    {
        public HotTrackEventArgs(object obj, object additionalObject, ChartHitInfo hitInfo) { Object = obj; AdditionalObject = additionalObject; HitInfo = hitInfo; }
        public object Object { get; private set; }
        public object AdditionalObject { get; private set; }
        public ChartHitInfo HitInfo { get; private set; }
        public bool Cancel { get; set; }
    }
    public delegate void HotTrackEventHandler(object sender, HotTrackEventArgs e);

    /// <summary>Maps arguments and values to pixels of the plot rectangle.</summary>
    internal class ChartScale
    {
        public Rectangle Plot;
        public double ArgMin, ArgMax, ValMin, ValMax;
        public bool Rotated;
        public List<object> Categories;
        public List<ScaleBreak> Breaks = new List<ScaleBreak>();
        public int BreakPixels;
        /// <summary>The value's share of the value axis, leaving out the breaks' spans.</summary>
        double ValueFraction(double val)
        {
            if (Breaks.Count == 0) return ValMax > ValMin ? (val - ValMin) / (ValMax - ValMin) : 0.5;
            double kept = ValMax - ValMin - Breaks.Sum(b => b.High - b.Low);
            int length = Math.Max(1, (Rotated ? Plot.Width : Plot.Height) - Breaks.Count * BreakPixels);
            double pos = 0;
            double from = ValMin;
            foreach (var b in Breaks)
            {
                if (val <= b.Low) break;
                pos += (Math.Min(val, b.Low) - from) / kept * length;
                pos += BreakPixels * Math.Min(1, (val - b.Low) / Math.Max(1e-9, b.High - b.Low));
                from = b.High;
            }
            if (val > from) pos += (val - from) / kept * length;
            return pos / Math.Max(1, Rotated ? Plot.Width : Plot.Height);
        }
        public PointF ToPixel(double arg, double val)
        {
            double fa = ArgMax > ArgMin ? (arg - ArgMin) / (ArgMax - ArgMin) : 0.5;
            double fv = ValueFraction(val);
            if (Rotated) return new PointF((float)(Plot.Left + fv * Plot.Width), (float)(Plot.Top + fa * Plot.Height));
            return new PointF((float)(Plot.Left + fa * Plot.Width), (float)(Plot.Bottom - fv * Plot.Height));
        }
        public double ArgumentAt(Point p)
        {
            double f = Rotated ? (p.Y - Plot.Top) / (double)Math.Max(1, Plot.Height) : (p.X - Plot.Left) / (double)Math.Max(1, Plot.Width);
            return ArgMin + f * (ArgMax - ArgMin);
        }
        public double ValueAt(Point p)
        {
            double f = Rotated ? (p.X - Plot.Left) / (double)Math.Max(1, Plot.Width) : (Plot.Bottom - p.Y) / (double)Math.Max(1, Plot.Height);
            return ValMin + f * (ValMax - ValMin);
        }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        static readonly Color[] Palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.Goldenrod };
        Diagram diagram;
        object hot;
        public ChartControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Series = new SeriesCollection(this);
            SeriesTemplate = new Series();
            Diagram = new XYDiagram();
        }
        public SeriesCollection Series { get; private set; }
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); Series.AddRange(value); } }
        public Series SeriesTemplate { get; private set; }
        public Diagram Diagram { get { return diagram; } set { diagram = value; if (value != null) value.Chart = this; Invalidate(); } }
        public string PaletteName { get; set; }
        public string AppearanceNameSerializable { get; set; }
        public string AppearanceName { get; set; }

        /// <summary>Draws the chart into a stream as an image of its current size.</summary>
        /// <summary>Draws the chart at its size into an image of the given format.</summary>
        public void ExportToImage(System.IO.Stream stream, System.Drawing.Imaging.ImageFormat format)
        {
            using (var bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                bmp.Save(stream, format);
            }
        }
        public bool RuntimeHitTesting { get; set; }
        public DefaultBoolean CrosshairEnabled { get; set; }
        public event HotTrackEventHandler ObjectHotTracked;
        internal ChartScale Scale { get; private set; }
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
        public void RefreshData() { Invalidate(); }

        IEnumerable<Series> Shown { get { return Series.Where(s => s.Visible); } }
        bool IsGantt { get { return diagram is GanttDiagram || Shown.Any(s => s.View is GanttSeriesView); } }

        /// <summary>Works out the plot rectangle and the argument and value spans.</summary>
        ChartScale MakeScale(Graphics g)
        {
            var xy = diagram as XYDiagram2D ?? new XYDiagram();
            var s = new ChartScale { Rotated = IsGantt };
            bool qualitative = s.Rotated || Shown.Any(x => x.ArgumentScaleType == ScaleType.Qualitative && x.Points.Any(p => !(p.Argument is IConvertible) || p.Argument is string));
            var args = new List<double>(); var vals = new List<double>();
            if (qualitative)
            {
                s.Categories = Shown.SelectMany(x => x.Points).Select(p => p.Argument).Distinct().ToList();
                args.Add(-0.5); args.Add(s.Categories.Count - 0.5);
            }
            foreach (var series in Shown)
                foreach (var p in series.Points)
                {
                    if (!qualitative) args.Add(p.NumericalArgument);
                    vals.AddRange(p.Values);
                }
            foreach (var l in xy.AxisX.ConstantLines.Where(l => l.Visible)) if (!qualitative) args.Add(l.Value);
            foreach (var l in xy.AxisY.ConstantLines.Where(l => l.Visible)) vals.Add(l.Value);
            s.ArgMin = args.Count > 0 ? args.Min() : 0; s.ArgMax = args.Count > 0 ? args.Max() : 1;
            s.ValMin = vals.Count > 0 ? vals.Min() : 0; s.ValMax = vals.Count > 0 ? vals.Max() : 1;
            if (!qualitative && xy.AxisX.VisualRange.Min != null) { s.ArgMin = xy.AxisX.VisualRange.Min.Value; s.ArgMax = xy.AxisX.VisualRange.Max.Value; }
            else if (!qualitative && xy.AxisX.WholeRange.Min != null) { s.ArgMin = xy.AxisX.WholeRange.Min.Value; s.ArgMax = xy.AxisX.WholeRange.Max.Value; }
            if (xy.AxisY.VisualRange.Min != null) { s.ValMin = xy.AxisY.VisualRange.Min.Value; s.ValMax = xy.AxisY.VisualRange.Max.Value; }
            else if (xy.AxisY.WholeRange.AutoSideMargins) { double m = (s.ValMax - s.ValMin) * 0.05; if (m == 0) m = 1; s.ValMin -= m; s.ValMax += m; }
            if (s.ArgMax <= s.ArgMin) s.ArgMax = s.ArgMin + 1;
            if (s.ValMax <= s.ValMin) s.ValMax = s.ValMin + 1;
            s.Breaks = xy.AxisY.ScaleBreaks.Where(b => b.Visible && b.Low > s.ValMin && b.High < s.ValMax).OrderBy(b => b.Low).ToList();
            s.BreakPixels = xy.AxisY.ScaleBreakOptions.SizeInPixels;
            int left = 45, bottom = 22, right = 10, top = 8;
            if (xy.AxisY.Title.Visibility == DefaultBoolean.True) left += 16;
            if (xy.AxisX.Title.Visibility == DefaultBoolean.True) bottom += 16;
            if (!xy.AxisX.Shown) bottom = 8;
            if (s.Rotated && s.Categories != null) left = 10 + (int)s.Categories.Select(c => g.MeasureString(Convert.ToString(c), Font).Width).DefaultIfEmpty(30).Max();
            if (Shown.Any(x => x.ShowInLegend && !string.IsNullOrEmpty(x.LegendText ?? x.Name))) right += 80;
            s.Plot = new Rectangle(left, top, Math.Max(1, Width - left - right), Math.Max(1, Height - top - bottom));
            return s;
        }

        string ArgText(double v, XYDiagram2D xy, ChartScale s, bool dateTime)
        {
            if (s.Categories != null) { int i = (int)Math.Round(v); return i >= 0 && i < s.Categories.Count ? Convert.ToString(s.Categories[i]) : ""; }
            return Format(v, xy.AxisX.Label.TextPattern, dateTime);
        }

        static string Format(double v, string pattern, bool dateTime)
        {
            string fmt = null;
            if (!string.IsNullOrEmpty(pattern) && pattern.StartsWith("{V:") && pattern.EndsWith("}")) fmt = pattern.Substring(3, pattern.Length - 4);
            if (dateTime) { try { return DateTime.FromOADate(v).ToString(fmt ?? "HH:mm"); } catch (ArgumentException) { return ""; } }
            return v.ToString(fmt ?? "0.##");
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var xy = diagram as XYDiagram2D ?? new XYDiagram();
            var s = Scale = MakeScale(g);
            var plot = s.Plot;
            g.FillRectangle(Brushes.White, plot);
            bool argDate = Shown.Any(x => x.ArgumentScaleType == ScaleType.DateTime);
            bool valDate = Shown.Any(x => x.ValueScaleType == ScaleType.DateTime);
            using (var grid = new Pen(Color.FromArgb(230, 230, 230)))
            {
                // Value axis: five steps; argument axis: categories or five steps (or the grid spacing).
                for (int i = 0; i <= 5; i++)
                {
                    double v = s.ValMin + (s.ValMax - s.ValMin) * i / 5;
                    var p = s.ToPixel(s.ArgMin, v);
                    string t = Format(v, null, valDate);
                    if (s.Rotated) { g.DrawLine(grid, p.X, plot.Top, p.X, plot.Bottom); TextRenderer.DrawText(g, t, Font, new Point((int)p.X - 15, plot.Bottom + 3), ForeColor); }
                    else { g.DrawLine(grid, plot.Left, p.Y, plot.Right, p.Y); var sz = TextRenderer.MeasureText(t, Font); TextRenderer.DrawText(g, t, Font, new Point(plot.Left - sz.Width - 3, (int)p.Y - sz.Height / 2), ForeColor); }
                }
                var ticks = new List<double>();
                if (s.Categories != null) ticks.AddRange(Enumerable.Range(0, s.Categories.Count).Select(i => (double)i));
                else if (!xy.AxisX.NumericScaleOptions.AutoGrid && xy.AxisX.NumericScaleOptions.GridSpacing > 0 && (s.ArgMax - s.ArgMin) / xy.AxisX.NumericScaleOptions.GridSpacing <= 60)
                    for (double v = Math.Ceiling(s.ArgMin / xy.AxisX.NumericScaleOptions.GridSpacing) * xy.AxisX.NumericScaleOptions.GridSpacing; v <= s.ArgMax; v += xy.AxisX.NumericScaleOptions.GridSpacing) ticks.Add(v);
                else for (int i = 0; i <= 5; i++) ticks.Add(s.ArgMin + (s.ArgMax - s.ArgMin) * i / 5);
                if (xy.AxisX.Shown)
                    foreach (var v in ticks)
                    {
                        var p = s.ToPixel(v, s.ValMin);
                        string t = ArgText(v, xy, s, argDate);
                        var sz = TextRenderer.MeasureText(t, Font);
                        if (s.Rotated) TextRenderer.DrawText(g, t, Font, new Point(plot.Left - sz.Width - 3, (int)p.Y - sz.Height / 2), ForeColor);
                        else TextRenderer.DrawText(g, t, Font, new Point((int)p.X - sz.Width / 2, plot.Bottom + 3), ForeColor);
                    }
            }
            g.DrawRectangle(Pens.Gray, plot);
            if (xy.AxisX.Title.Visibility == DefaultBoolean.True && xy.AxisX.Shown)
            {
                var f = xy.AxisX.Title.Font ?? Font;
                var sz = TextRenderer.MeasureText(xy.AxisX.Title.Text, f);
                TextRenderer.DrawText(g, xy.AxisX.Title.Text, f, new Point(plot.Left + (plot.Width - sz.Width) / 2, Height - sz.Height - 1), ForeColor);
            }
            if (xy.AxisY.Title.Visibility == DefaultBoolean.True)
            {
                var f = xy.AxisY.Title.Font ?? Font;
                var state = g.Save();
                g.TranslateTransform(2, plot.Top + plot.Height / 2);
                g.RotateTransform(-90);
                var sz = g.MeasureString(xy.AxisY.Title.Text, f);
                using (var b = new SolidBrush(ForeColor)) g.DrawString(xy.AxisY.Title.Text, f, b, -sz.Width / 2, 0);
                g.Restore(state);
            }
            var clip = g.Clip; g.SetClip(plot);
            DrawConstantLines(g, xy, s, true);
            int n = 0;
            foreach (var series in Shown) DrawSeries(g, series, s, ColorOf(series, n++));
            DrawConstantLines(g, xy, s, false);
            g.Clip = clip;
            DrawLegend(g, plot);
        }

        Color ColorOf(Series series, int index)
        {
            var c = series.View != null ? series.View.Color : Color.Empty;
            return c.IsEmpty ? Palette[index % Palette.Length] : c;
        }

        void DrawSeries(Graphics g, Series series, ChartScale s, Color color)
        {
            var points = series.Points;
            if (points.Count == 0) return;
            using (var brush = new SolidBrush(color))
            {
                if (series.View is GanttSeriesView)
                {
                    double w = ((GanttSeriesView)series.View).BarWidth;
                    foreach (var p in points.Where(p => p.Values.Length >= 2))
                    {
                        var r = GanttRect(s, p, w);
                        g.FillRectangle(brush, r);
                    }
                    return;
                }
                var pts = points.Where(p => p.Values.Length > 0).Select(p => s.ToPixel(ArgOf(s, p), p.Values[0])).ToArray();
                var line = series.View as LineSeriesView;
                if (line != null && pts.Length > 1)
                    using (var pen = new Pen(color, line.LineStyle.Thickness)) g.DrawLines(pen, pts);
                bool markers = line == null || line.MarkerVisibility == DefaultBoolean.True;
                if (markers)
                {
                    int size = series.View is PointSeriesView ? ((PointSeriesView)series.View).PointMarkerOptions.Size : 8;
                    foreach (var p in pts) g.FillEllipse(brush, p.X - size / 2f, p.Y - size / 2f, size, size);
                }
            }
        }

        static double ArgOf(ChartScale s, SeriesPoint p) { return s.Categories != null ? s.Categories.IndexOf(p.Argument) : p.NumericalArgument; }

        static RectangleF GanttRect(ChartScale s, SeriesPoint p, double width)
        {
            double a = ArgOf(s, p);
            var p0 = s.ToPixel(a - width / 2, p.Values[0]);
            var p1 = s.ToPixel(a + width / 2, p.Values[1]);
            return RectangleF.FromLTRB(Math.Min(p0.X, p1.X), Math.Min(p0.Y, p1.Y), Math.Max(p0.X, p1.X), Math.Max(p0.Y, p1.Y) + 1);
        }

        void DrawConstantLines(Graphics g, XYDiagram2D xy, ChartScale s, bool behind)
        {
            foreach (var pair in ConstantLines(xy))
            {
                var l = pair.Item1;
                if (!l.Visible || l.ShowBehind != behind) continue;
                var seg = LineSegment(s, l, pair.Item2);
                using (var pen = new Pen(l.Color, Math.Max(1, l.LineStyle.Thickness)))
                {
                    if (l.LineStyle.DashStyle == DashStyle.Dash) pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    else if (l.LineStyle.DashStyle == DashStyle.Dot) pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    g.DrawLine(pen, seg.Item1, seg.Item2);
                }
                if (l.Title.Visible && !string.IsNullOrEmpty(l.Title.Text))
                {
                    var f = l.Title.Font ?? Font;
                    var sz = TextRenderer.MeasureText(l.Title.Text, f);
                    bool far = l.Title.Alignment == ConstantLineTitleAlignment.Far;
                    var c = l.Title.TextColor.IsEmpty ? l.Color : l.Title.TextColor;
                    Point at = pair.Item2
                        ? new Point((int)seg.Item1.X + 2, far ? s.Plot.Top + 2 : s.Plot.Bottom - sz.Height - 2)
                        : new Point(far ? s.Plot.Right - sz.Width - 2 : s.Plot.Left + 2, (int)seg.Item1.Y + (l.Title.ShowBelowLine ? 1 : -sz.Height - 1));
                    TextRenderer.DrawText(g, l.Title.Text, f, at, c);
                }
            }
        }

        /// <summary>The constant lines, each with true for an argument (X) line.</summary>
        static IEnumerable<Tuple<ConstantLine, bool>> ConstantLines(XYDiagram2D xy)
        {
            return xy.AxisX.ConstantLines.Select(l => Tuple.Create(l, true)).Concat(xy.AxisY.ConstantLines.Select(l => Tuple.Create(l, false)));
        }

        static Tuple<PointF, PointF> LineSegment(ChartScale s, ConstantLine l, bool onArgument)
        {
            if (onArgument) return Tuple.Create(s.ToPixel(l.Value, s.ValMin), s.ToPixel(l.Value, s.ValMax));
            return Tuple.Create(s.ToPixel(s.ArgMin, l.Value), s.ToPixel(s.ArgMax, l.Value));
        }

        void DrawLegend(Graphics g, Rectangle plot)
        {
            int y = plot.Top + 4, n = 0;
            foreach (var series in Shown)
            {
                var color = ColorOf(series, n++);
                string text = series.LegendText ?? series.Name;
                if (!series.ShowInLegend || string.IsNullOrEmpty(text)) continue;
                using (var b = new SolidBrush(color)) g.FillRectangle(b, plot.Right + 8, y + 3, 10, 10);
                TextRenderer.DrawText(g, text, Font, new Point(plot.Right + 22, y), ForeColor);
                y += 18;
            }
        }

        /// <summary>What is under a point: a series point (within a few pixels), a Gantt bar or a constant line.</summary>
        public ChartHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }
        public ChartHitInfo CalcHitInfo(Point p)
        {
            var info = new ChartHitInfo { HitPoint = p };
            var s = Scale;
            if (s == null) return info;
            info.InDiagram = s.Plot.Contains(p);
            const float near = 5;
            foreach (var series in Shown.Reverse())
            {
                foreach (var point in series.Points)
                {
                    if (series.View is GanttSeriesView)
                    {
                        if (point.Values.Length >= 2 && GanttRect(s, point, ((GanttSeriesView)series.View).BarWidth).Contains(p)) { info.Series = series; info.SeriesPoint = point; return info; }
                        continue;
                    }
                    if (point.Values.Length == 0) continue;
                    var px = s.ToPixel(ArgOf(s, point), point.Values[0]);
                    if (Math.Abs(px.X - p.X) <= near && Math.Abs(px.Y - p.Y) <= near) { info.Series = series; info.SeriesPoint = point; return info; }
                }
            }
            var xy = diagram as XYDiagram2D;
            if (xy != null)
                foreach (var pair in ConstantLines(xy))
                {
                    if (!pair.Item1.Visible) continue;
                    var seg = LineSegment(s, pair.Item1, pair.Item2);
                    float d = pair.Item2 ? Math.Abs(seg.Item1.X - p.X) : Math.Abs(seg.Item1.Y - p.Y);
                    if (d <= Math.Max(3, pair.Item1.LineStyle.Thickness) && info.InDiagram) { info.ConstantLine = pair.Item1; return info; }
                }
            return info;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (ObjectHotTracked == null) return;
            var info = CalcHitInfo(e.Location);
            object obj = (object)info.SeriesPoint != null ? info.Series : (object)info.ConstantLine ?? (info.InDiagram ? diagram : null);
            if (Equals(obj, hot) && info.SeriesPoint == null) return;
            hot = obj;
            if (obj != null) ObjectHotTracked(this, new HotTrackEventArgs(obj, info.SeriesPoint, info));
        }
    }
}
