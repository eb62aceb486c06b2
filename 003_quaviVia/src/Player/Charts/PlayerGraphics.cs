using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using quaviVia.DevExpressEx;
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace quaviVia.Player.Charts
{
    /// <summary>
    /// Chart of one value a second of the event (UnitEntity in UnitMeasure, e.g. Speed in MPH):
    /// a red line on the impact second, a green line on the second playing, which can be dragged
    /// to seek. "Not available" shows while there is nothing to draw.
    /// </summary>
    public class PlayerGraphics : XtraUserControl
    {
        internal event OnSeekHandler OnSeek;

        protected ChartControl chart;
        protected ToolTipControllerEx toolTipController;
        private LabelControl labelNoGraphic;
        private int currentSecond, totalSeconds, draggingSecond;
        private bool foundValues, allowDrag, isDragging;
        private string unitEntity = string.Empty, unitMeasure = string.Empty;

        /// <summary>What the values are (the series' name).</summary>
        public string UnitEntity
        {
            get { return unitEntity; }
            set { unitEntity = value; SetTitles(); }
        }

        /// <summary>The unit of the values (the value axis' title).</summary>
        public string UnitMeasure
        {
            get { return unitMeasure; }
            set { unitMeasure = value; SetTitles(); }
        }

        public PlayerGraphics()
        {
            chart = new ChartControl();
            toolTipController = new ToolTipControllerEx();
            labelNoGraphic = new LabelControl();
            chart.Dock = DockStyle.Fill;
            labelNoGraphic.Dock = DockStyle.Fill;
            labelNoGraphic.Text = "Not available for this event";
            labelNoGraphic.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Controls.Add(chart);
            Controls.Add(labelNoGraphic);

            var diagram = new XYDiagram();
            diagram.AxisX.Label.Angle = 0;
            diagram.AxisX.VisualRange.AutoSideMargins = false;
            diagram.AxisX.WholeRange.AutoSideMargins = false;
            diagram.AxisX.Tickmarks.MinorVisible = false;
            diagram.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            diagram.AxisX.Title.Text = "SEC";
            diagram.AxisX.Title.Font = new Font("Tahoma", 7, FontStyle.Bold);
            diagram.AxisX.NumericScaleOptions.AutoGrid = false;
            diagram.AxisX.NumericScaleOptions.GridSpacing = 1;
            diagram.AxisY.Tickmarks.MinorVisible = false;
            diagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            diagram.AxisY.Title.Font = new Font("Tahoma", 7, FontStyle.Bold);
            // Impact at 0, current at 1.
            diagram.AxisX.ConstantLines.AddRange(new ConstantLine[] { NewLine(Color.Red, 1), NewLine(Color.Green, 3) });
            chart.Diagram = diagram;

            var series = new Series("Value", ViewType.Line);
            series.ArgumentScaleType = ScaleType.Numerical;
            series.ValueScaleType = ScaleType.Numerical;
            series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            var lineView = new LineSeriesView();
            lineView.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            lineView.LineStyle.Thickness = 1;
            lineView.Color = Color.Blue;
            series.View = lineView;
            series.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            chart.Series.Add(series);

            chart.MouseDown += chart_MouseDown;
            chart.MouseMove += chart_MouseMove;
            chart.MouseUp += chart_MouseUp;
            ShowHideChart(false);
        }

        /// <summary>
        /// One value a second, from second 1; the impact line only when impactSecond is given and
        /// showImpact is set.
        /// </summary>
        internal void LoadSeries(List<double> values, int? impactSecond, bool showImpact)
        {
            currentSecond = 0;
            totalSeconds = values.Count;
            foundValues = totalSeconds > 0;
            Series series = chart.Series[0];
            series.Points.Clear();
            GetLine(1).Visible = false;
            GetLine(0).Visible = false;
            if (!foundValues)
            {
                ShowHideChart(false);
                return;
            }
            var points = new List<SeriesPoint>();
            for (int i = 0; i < values.Count; i++)
                points.Add(new SeriesPoint(i + 1, values[i]));
            series.Points.AddRange(points.ToArray());
            var diagram = (XYDiagram)chart.Diagram;
            diagram.AxisX.WholeRange.SetMinMaxValues(0.5, totalSeconds + 0.5);
            diagram.AxisX.VisualRange.SetMinMaxValues(0.5, totalSeconds + 0.5);
            if (showImpact && impactSecond.HasValue)
                SetLinePosition(0, impactSecond.Value);
            ShowHideChart(true);
        }

        internal void DrawPoint(int second)
        {
            if (!foundValues || currentSecond == second || isDragging) return;
            currentSecond = second;
            this.SafeInvoke(() => SetLinePosition(1, second), true);
        }

        /// <summary>Where the current line stands (0 before playing).</summary>
        internal int CurrentSecond { get { return currentSecond; } }

        internal Image CaptureImage()
        {
            Image image = null;
            using (var mss = new MemoryStream())
            {
                try
                {
                    chart.ExportToImage(mss, ImageFormat.Bmp);
                    mss.Position = 0;
                    using (var decoded = Image.FromStream(mss))
                    {
                        image = new Bitmap(decoded);
                    }
                }
                catch { }
            }
            return image;
        }

        private void SetTitles()
        {
            chart.Series[0].Name = unitEntity;
            chart.Series[0].LegendText = unitEntity;
            ((XYDiagram)chart.Diagram).AxisY.Title.Text = unitMeasure;
        }

        private static ConstantLine NewLine(Color color, int thickness)
        {
            var line = new ConstantLine();
            line.ShowBehind = true;
            line.ShowInLegend = false;
            line.Visible = false;
            line.Color = color;
            line.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Solid;
            line.LineStyle.Thickness = thickness;
            return line;
        }

        private ConstantLine GetLine(int index)
        {
            return ((XYDiagram)chart.Diagram).AxisX.ConstantLines[index];
        }

        private void SetLinePosition(int index, double position)
        {
            var line = GetLine(index);
            line.Visible = true;
            line.AxisValue = position;
        }

        private void ShowHideChart(bool show)
        {
            chart.Visible = show;
            labelNoGraphic.Visible = !show;
        }

        private void chart_MouseDown(object sender, MouseEventArgs e)
        {
            ChartHitInfo chi = chart.CalcHitInfo(e.X, e.Y);
            allowDrag = foundValues && chi.ConstantLine != null && chi.ConstantLine.Equals(GetLine(1));
        }

        private void chart_MouseMove(object sender, MouseEventArgs e)
        {
            if (!allowDrag) return;
            ChartHitInfo chi = chart.CalcHitInfo(e.X, e.Y);
            DiagramCoordinates ncds = (chart.Diagram as XYDiagram2D).PointToDiagram(chi.HitPoint);
            draggingSecond = Convert.ToInt32(ncds.NumericalArgument);
            if (draggingSecond < 1) draggingSecond = 1;
            else if (draggingSecond > totalSeconds) draggingSecond = totalSeconds;
            Cursor = Cursors.Hand;
            toolTipController.ShowHint("Second: " + draggingSecond, PointToScreen(chi.HitPoint));
            SetLinePosition(1, draggingSecond);
            isDragging = true;
        }

        private void chart_MouseUp(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                toolTipController.HideHint();
                isDragging = false;
                currentSecond = draggingSecond;
                if (OnSeek != null) OnSeek(draggingSecond);
            }
            Cursor = Cursors.Default;
            allowDrag = false;
        }
    }
}
