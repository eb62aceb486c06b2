/*
 * Plots per-second g-force samples as three line series (X forward, Y lateral, Z vertical) in a
 * DevExpress chart, and marks it with vertical lines for impact and current playback second and
 * horizontal lines for the positive and negative trigger. LoadSeries resets the view, then runs a
 * GforceParser whose events fill point lists and place the impact and trigger lines; afterwards
 * the points are added and either the chart or a "Not available" label is shown. During playback
 * DrawPoint moves the current-second line when animation is on. The mouse handlers let the user
 * drag that line and raise OnSeek with the chosen second on release. The constructor must build
 * the series and lines through SetChartLayout before any lookup by series name or line index
 * works.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using quaviVia.DevExpressEx;
using quaviVia.Events;
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace quaviVia.Player
{
    public class PlayerGforce : XtraUserControl
    {
        /// <summary>
        /// Raised only from chart_MouseUp after a drag, carrying the clamped second the current
        /// line was dropped on.
        /// </summary>
        internal event OnSeekHandler OnSeek;
        /// <summary>
        /// Gates DrawPoint and every mouse handler; while false the current line never moves and no
        /// drag can start. Set only through the write-only DrawAnimation property.
        /// </summary>
        private bool drawAnimation;
        /// <summary>
        /// currentSecond is the last second accepted by DrawPoint and is reset to 0 on every load;
        /// totalSeconds comes from the parser and bounds both the X axis range and the drag clamp.
        /// </summary>
        private int currentSecond, totalSeconds;
        /// <summary>
        /// allowDrag is armed by a mouse-down on the current line, and isDragging is set only once
        /// the mouse then moves, so a plain click on the line raises no seek.
        /// </summary>
        private bool foundValues, allowDrag, isDragging;
        /// <summary>
        /// Last clamped second under the pointer during a drag; it is the value sent through
        /// OnSeek.
        /// </summary>
        private int draggingSecond;

        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroupMain;
        protected ChartControl chart;
        private LayoutControlItem layoutControlItem_Chart;
        private CheckEdit checkEdit_ShowZ;
        private CheckEdit checkEdit_ShowY;
        private CheckEdit checkEdit_ShowX;
        private LayoutControlItem layoutControlItem_ShowX;
        private LayoutControlItem layoutControlItem_ShowY;
        private LayoutControlItem layoutControlItem_ShowZ;
        private LabelControl labelControl_NoGraphic;
        private LayoutControlItem layoutControlItem_NoGraphic;
        protected ToolTipControllerEx toolTipController;

        internal bool DrawAnimation { set { drawAnimation = value; } }

        public PlayerGforce()
        {
            // The boxes get their starting states before their handlers are attached, so these
            // assignments cannot call CheckSeriesVisibility before SetChartLayout has created the
            // series.
            InitializeComponent();
            checkEdit_ShowX.Checked = true;
            checkEdit_ShowY.Checked = true;
            checkEdit_ShowZ.Checked = false;
            // Each box shows or hides its own series; these handlers also run whenever LoadSeries
            // or the parser callbacks change a box in code.
            checkEdit_ShowX.CheckedChanged += (param0, param1) => { this.CheckSeriesVisibility(GforceType.X, checkEdit_ShowX.Checked); };
            checkEdit_ShowY.CheckedChanged += (param0, param1) => { this.CheckSeriesVisibility(GforceType.Y, checkEdit_ShowY.Checked); };
            checkEdit_ShowZ.CheckedChanged += (param0, param1) => { this.CheckSeriesVisibility(GforceType.Z, checkEdit_ShowZ.Checked); };
            // Replaces the designer's single series and diagram with the X, Y and Z series and the
            // four constant lines that GetSeries and GetLine look up.
            this.SetChartLayout();
            this.ShowHideChart(true);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            chart.Focus();
        }

        internal void LoadSeries(List<Frame> FrameList, int impactSecond, double? triggerGforce, bool isGforceEvent)
        {
            // Resetting the boxes below fires their handlers, so series visibility follows X and Y
            // on, Z off before any points are added.
            this.currentSecond = 0;
            if (!checkEdit_ShowX.Checked) checkEdit_ShowX.Checked = true;
            if (!checkEdit_ShowY.Checked) checkEdit_ShowY.Checked = true;
            if (checkEdit_ShowZ.Checked) checkEdit_ShowZ.Checked = false;
            this.ClearAllPoints();
            this.HideLines();
            // These lists are filled by the OnParseSecond handler and read right after Parse
            // returns.
            var SeriesPointListGforceX = new List<SeriesPoint>();
            var SeriesPointListGforceY = new List<SeriesPoint>();
            var SeriesPointListGforceZ = new List<SeriesPoint>();
            var gp = new GforceParser();
            // Draws the trigger as a symmetric pair of horizontal lines: a trigger of 0.5 gives
            // lines at 0.5 and -0.5, titled "0.50" and "-0.50".
            gp.OnGetTriggerValue += (sender, e) =>
            {
                SetLinePosition(e.triggerAbsValue, GforceLineType.TriggerPositive);
                SetLinePosition(-e.triggerAbsValue, GforceLineType.TriggerNegative);
            };
            gp.OnImpactOverTrigger += (sender, e) =>
            {
                // Only the first axis found over the trigger, tested in X, Y, Z order, has its box
                // forced on; the impact line is placed at e.argument in every case.
                if (e.overTriggerAxisX)
                {
                    if (!checkEdit_ShowX.Checked) checkEdit_ShowX.Checked = true;
                }
                else if (e.overTriggerAxisY)
                {
                    if (!checkEdit_ShowY.Checked) checkEdit_ShowY.Checked = true;
                }
                else if (e.overTriggerAxisZ)
                {
                    if (!checkEdit_ShowZ.Checked) checkEdit_ShowZ.Checked = true;
                }
                SetLinePosition(e.argument, GforceLineType.Impact);

            };
            gp.OnParseSecond += (sender, e) =>
            {
                // Each parsed second adds one point to each of the three lists, all sharing the
                // same argument.
                SeriesPointListGforceX.Add(new SeriesPoint(e.argument, e.gforceX));
                SeriesPointListGforceY.Add(new SeriesPoint(e.argument, e.gforceY));
                SeriesPointListGforceZ.Add(new SeriesPoint(e.argument, e.gforceZ));
            };
            gp.Parse(FrameList, impactSecond, triggerGforce, isGforceEvent);
            this.totalSeconds = gp.totalSeconds;
            this.foundValues = gp.foundValues;
            // With no seconds at all the label replaces the chart; foundValues was already copied,
            // so DrawPoint obeys it afterwards.
            if (this.totalSeconds == 0)
            {
                this.ShowHideChart(false);
                return;
            }
            // When seconds exist but foundValues is false, no points are added and the final
            // ShowHideChart(false) shows the label.
            if (this.foundValues)
            {
                AddPoints(GforceType.X, SeriesPointListGforceX);
                AddPoints(GforceType.Y, SeriesPointListGforceY);
                AddPoints(GforceType.Z, SeriesPointListGforceZ);
                // An axis the parser reports as all zero is drawn 2 px thick; the others stay at 1
                // px.
                ChangeSeriesAspect(GforceType.X, gp.allZeroAxisX);
                ChangeSeriesAspect(GforceType.Y, gp.allZeroAxisY);
                ChangeSeriesAspect(GforceType.Z, gp.allZeroAxisZ);
                // Visibility is applied again because the OnImpactOverTrigger handler may have
                // switched boxes on during Parse.
                CheckSeriesVisibility(GforceType.X, checkEdit_ShowX.Checked);
                CheckSeriesVisibility(GforceType.Y, checkEdit_ShowY.Checked);
                CheckSeriesVisibility(GforceType.Z, checkEdit_ShowZ.Checked);
                var diagram = chart.Diagram as XYDiagram;
                if (diagram != null)
                {
                    // Both ranges extend half a unit past each end: with totalSeconds = 30 the
                    // axis spans 0.5 to 30.5, so seconds 1 to 30, the drag clamp range, sit inside
                    // the edges.
                    diagram.AxisX.WholeRange.SetMinMaxValues(0.5, totalSeconds + 0.5);
                    diagram.AxisX.VisualRange.SetMinMaxValues(0.5, totalSeconds + 0.5);
                }
            }
            this.ShowHideChart(this.foundValues);
        }

        internal void LoadEmptySeries()
        {
            // Clearing foundValues makes DrawPoint ignore further calls until a successful
            // LoadSeries.
            this.foundValues = false;
            this.currentSecond = 0;
            this.ClearAllPoints();
            this.HideLines();
            this.ShowHideChart(false);
        }

        internal void DrawPoint(int second)
        {
            // The same second twice is ignored; currentSecond is updated even while animation is
            // off, so no line move happens for that second later.
            if (!this.foundValues) return;
            if (this.currentSecond == second) return;
            this.currentSecond = second;
            if (this.drawAnimation)
            {
                Action action = () =>
                {
                    SetLinePosition(second, GforceLineType.Current);
                };
                // The line move is wrapped in an Action and passed to SafeInvoke rather than run
                // directly.
                this.SafeInvoke(action, true);
            }
        }

        /// <summary>
        /// Exports the chart as BMP into memory, decodes it and copies it into a new Bitmap, so the
        /// result does not depend on the stream disposed at the end. Any failure is swallowed and
        /// null is returned.
        /// </summary>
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

        private void SetChartLayout()
        {
            // BeginInit/EndInit and Suspend/ResumeLayout batch the rebuild so the chart is not
            // redrawn for each series.
            this.chart.BeginInit();
            this.SuspendLayout();

            // Removes the designer's placeholder series, leaving only the three created below.
            this.chart.Series.Clear();
            this.SetChartDiagram();
            SetChartSeries(GforceType.X, checkEdit_ShowX.Checked);
            SetChartSeries(GforceType.Y, checkEdit_ShowY.Checked);
            SetChartSeries(GforceType.Z, checkEdit_ShowZ.Checked);
            this.chart.EndInit();
            this.ResumeLayout(false);
        }

        private void SetChartDiagram()
        {
            var diagram = new XYDiagram();
            diagram.BeginInit();
            diagram.AxisX.Label.Angle = 0;
            diagram.AxisX.VisualRange.AutoSideMargins = false;
            diagram.AxisX.WholeRange.AutoSideMargins = false;
            diagram.AxisX.Tickmarks.MinorVisible = false;
            diagram.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            diagram.AxisX.Title.Text = "SEC";
            diagram.AxisX.Title.Font = new System.Drawing.Font("Tahoma", 7, System.Drawing.FontStyle.Bold);
            diagram.AxisX.VisibleInPanesSerializable = "-1";
            // A fixed grid spacing of 1 puts one X gridline and label at every second.
            diagram.AxisX.NumericScaleOptions.AutoGrid = false;
            diagram.AxisX.NumericScaleOptions.GridSpacing = 1;
            diagram.AxisY.VisualRange.AutoSideMargins = true;
            diagram.AxisY.WholeRange.AutoSideMargins = true;
            diagram.AxisY.Tickmarks.MinorVisible = false;
            diagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            diagram.AxisY.Title.Text = "G";
            diagram.AxisY.Title.Font = new System.Drawing.Font("Tahoma", 7, System.Drawing.FontStyle.Bold);
            diagram.AxisY.VisibleInPanesSerializable = "-1";

            ConstantLine lineImpact = InitLine(GforceLineType.Impact);
            ConstantLine lineTriggerPositive = InitLine(GforceLineType.TriggerPositive);
            ConstantLine lineTriggerNegative = InitLine(GforceLineType.TriggerNegative);
            ConstantLine lineCurrent = InitLine(GforceLineType.Current);
            // The order of these two AddRange calls fixes the indices GetLine relies on: AxisX [0]
            // is Impact and [1] is Current, AxisY [0] is TriggerPositive and [1] is
            // TriggerNegative. Reordering them swaps which line each call moves.
            diagram.AxisX.ConstantLines.AddRange(new ConstantLine[] { lineImpact, lineCurrent });
            diagram.AxisY.ConstantLines.AddRange(new ConstantLine[] { lineTriggerPositive, lineTriggerNegative });
            // Replaces the diagram created in InitializeComponent.
            chart.Diagram = diagram;
            diagram.EndInit();
        }

        private void SetChartSeries(GforceType gforceType, bool visible)
        {
            // The series name is the enum's ToString ("X", "Y" or "Z"), the only key GetSeries
            // uses to find it later.
            var series = new Series(gforceType.ToString(), ViewType.Line);
            series.BeginInit();
            series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series.ShowInLegend = true;
            switch (gforceType)
            {
                case GforceType.X:
                    series.LegendText = "Forward";
                    break;
                case GforceType.Y:
                    series.LegendText = "Lateral";
                    break;
                // Z and any other enum value fall into the default branch.
                default:
                    series.LegendText = "Vertical";
                    break;
            }
            series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            // Point labels are hidden; the pattern only formats values to two decimals if labels
            // are turned on.
            series.Label.TextPattern = "{V:n2}";
            var lineView = new LineSeriesView();
            lineView.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            lineView.LineStyle.Thickness = 1;
            switch (gforceType)
            {
                case GforceType.X:
                    lineView.Color = Color.Blue;
                    break;
                case GforceType.Y:
                    lineView.Color = Color.Gray;
                    break;
                default:
                    lineView.Color = Color.Black;
                    break;
            }
            series.View = lineView;
            series.Visible = visible;
            series.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            this.chart.Series.Add(series);
            series.EndInit();
        }

        /// <summary>
        /// Every line starts hidden at value 0; only SetLinePosition makes one visible. Impact is
        /// solid red 1 px, Current is green 3 px with the default dash style, and both trigger
        /// lines are dotted red 1 px.
        /// </summary>
        private static ConstantLine InitLine(GforceLineType lineType)
        {
            ConstantLine line = new ConstantLine();
            line.Name = "";
            line.ShowBehind = true;
            line.ShowInLegend = false;
            line.AxisValue = 0;
            line.Visible = false;
            if (lineType == GforceLineType.Impact)
            {
                line.Color = Color.Red;
                line.LineStyle.DashStyle = DashStyle.Solid;
                line.LineStyle.Thickness = 1;
            }
            else if (lineType == GforceLineType.Current)
            {
                line.Color = Color.Green;
                line.LineStyle.Thickness = 3;
            }
            else
            {
                line.Color = Color.Red;
                line.LineStyle.DashStyle = DashStyle.Dot;
                line.LineStyle.Thickness = 1;
            }
            return line;
        }

        private Series GetSeries(GforceType gforceType)
        {
            var seriesName = gforceType.ToString();
            // Lookup is by the name set in SetChartSeries; callers check the result for null
            // before use.
            return chart.Series[seriesName];
        }

        /// <summary>
        /// Maps each line type to its fixed slot from SetChartDiagram, returning null when the
        /// diagram is not an XYDiagram or the slot is absent; TriggerNegative is the final else, so
        /// any unlisted type lands there.
        /// </summary>
        private ConstantLine GetLine(GforceLineType lineType)
        {
            var diagram = chart.Diagram as XYDiagram;
            if (diagram == null) return null;
            if (lineType == GforceLineType.Impact)
            {
                if (diagram.AxisX.ConstantLines.Count == 0) return null;
                return diagram.AxisX.ConstantLines[0];
            }
            else if (lineType == GforceLineType.Current)
            {
                if (diagram.AxisX.ConstantLines.Count <= 1) return null;
                return diagram.AxisX.ConstantLines[1];
            }
            else if (lineType == GforceLineType.TriggerPositive)
            {
                if (diagram.AxisY.ConstantLines.Count == 0) return null;
                return diagram.AxisY.ConstantLines[0];
            }
            else
            {
                if (diagram.AxisY.ConstantLines.Count <= 1) return null;
                return diagram.AxisY.ConstantLines[1];
            }
        }

        /// <summary>
        /// Shows the line and moves it to the given axis value; trigger lines also get a title at
        /// the far end, below the positive line and above the negative one, showing the value in N2
        /// format.
        /// </summary>
        private void SetLinePosition(double position, GforceLineType lineType)
        {
            var line = GetLine(lineType);
            if (line == null) return;
            if (!line.Visible) line.Visible = true;
            line.AxisValue = position;
            if (lineType == GforceLineType.TriggerNegative || lineType == GforceLineType.TriggerPositive)
            {
                line.Title.Alignment = ConstantLineTitleAlignment.Far;
                line.Title.ShowBelowLine = (lineType == GforceLineType.TriggerPositive);
                line.Title.Font = new Font("Tahoma", 7);
                line.Title.Text = position.ToString("N2");
            }
        }

        /// <summary>
        /// Hides all four lines without moving them; each comes back only through SetLinePosition.
        /// </summary>
        private void HideLines()
        {
            HideLine(GforceLineType.Impact);
            HideLine(GforceLineType.Current);
            HideLine(GforceLineType.TriggerPositive);
            HideLine(GforceLineType.TriggerNegative);
        }

        private void HideLine(GforceLineType lineType)
        {
            var line = GetLine(lineType);
            if (line != null)
            {
                line.Visible = false;
            }
        }

        private void AddPoints(GforceType gforceType, List<SeriesPoint> SeriesPointList)
        {
            var series = GetSeries(gforceType);
            if (series == null) return;
            // An empty list is skipped, leaving the series with no points.
            if (SeriesPointList.Count == 0) return;
            series.Points.AddRange(SeriesPointList.ToArray());
        }

        private void CheckSeriesVisibility(GforceType gforceType, bool visible)
        {
            var series = GetSeries(gforceType);
            if (series != null)
            {
                series.Visible = visible;
            }
        }

        private void ClearSeriesPoints(GforceType gforceType)
        {
            var series = GetSeries(gforceType);
            if (series == null) return;
            series.Points.Clear();
        }

        private void ChangeSeriesAspect(GforceType gforceType, bool allZeroAxis)
        {
            var series = GetSeries(gforceType);
            if (series == null) return;
            // Any exception while restyling is swallowed, leaving the previous thickness.
            try
            {
                var seriesLineStyle = (series.View as LineSeriesView);
                if (seriesLineStyle == null) return;
                seriesLineStyle.LineStyle.Thickness = (!allZeroAxis ? 1 : 2);
            }
            catch { }
        }

        private void ClearAllPoints()
        {
            ClearSeriesPoints(GforceType.X);
            ClearSeriesPoints(GforceType.Y);
            ClearSeriesPoints(GforceType.Z);
        }

        /// <summary>
        /// Exactly one of the two states is visible: the three boxes and the chart, or the "not
        /// available" label. BeginUpdate/EndUpdate apply the changes as one relayout.
        /// </summary>
        private void ShowHideChart(bool show)
        {
            this.layoutControlMain.BeginUpdate();
            layoutControlItem_ShowX.Visibility = (show ? LayoutVisibility.Always : LayoutVisibility.Never);
            layoutControlItem_ShowY.Visibility = (show ? LayoutVisibility.Always : LayoutVisibility.Never);
            layoutControlItem_ShowZ.Visibility = (show ? LayoutVisibility.Always : LayoutVisibility.Never);
            layoutControlItem_Chart.Visibility = (show ? LayoutVisibility.Always : LayoutVisibility.Never);
            layoutControlItem_NoGraphic.Visibility = (!show ? LayoutVisibility.Always : LayoutVisibility.Never);
            this.layoutControlMain.EndUpdate();
        }

        /// <summary>
        /// Acts only after chart_MouseDown armed allowDrag. The pointer is converted to a diagram
        /// argument and rounded to an int by Convert.ToInt32, which rounds halves to even (4.5
        /// gives 4, 5.5 gives 6), then clamped to 1..totalSeconds, so -0.3 becomes 1. The tooltip
        /// and line follow the pointer, but no seek is raised until mouse-up.
        /// </summary>
        private void chart_MouseMove(object sender, MouseEventArgs e)
        {
            if (!drawAnimation) return;
            if (allowDrag)
            {
                ChartHitInfo chi = chart.CalcHitInfo(e.X, e.Y);
                DiagramCoordinates ncds = (chart.Diagram as XYDiagram2D).PointToDiagram(chi.HitPoint);
                draggingSecond = Convert.ToInt32(ncds.NumericalArgument);
                var currentLine = GetLine(GforceLineType.Current);
                if (currentLine != null)
                {
                    Cursor = System.Windows.Forms.Cursors.Hand;
                    if (draggingSecond < 1) draggingSecond = 1;
                    else if (draggingSecond > totalSeconds) draggingSecond = totalSeconds;
                    string text = "Second: " + draggingSecond.ToString();
                    toolTipController.ShowHint(text, PointToScreen(chi.HitPoint));
                    SetLinePosition(draggingSecond, GforceLineType.Current);
                    isDragging = true;
                }
            }
        }

        /// <summary>
        /// Arms dragging only when the press lands on the current-second line; presses on the
        /// impact or trigger lines or elsewhere do nothing.
        /// </summary>
        private void chart_MouseDown(object sender, MouseEventArgs e)
        {
            if (!drawAnimation) return;
            ChartHitInfo chi = chart.CalcHitInfo(e.X, e.Y);
            if (chi.ConstantLine != null)
            {
                var currentLine = GetLine(GforceLineType.Current);
                if (currentLine != null && chi.ConstantLine.Equals(currentLine))
                {
                    allowDrag = true;
                }
            }
        }

        /// <summary>
        /// A seek is raised only if the mouse moved while armed; the cursor and allowDrag are reset
        /// on every release, ending the drag either way.
        /// </summary>
        private void chart_MouseUp(object sender, MouseEventArgs e)
        {
            if (!drawAnimation) return;
            if (isDragging)
            {
                toolTipController.HideHint();
                isDragging = false;
                if (this.OnSeek != null)
                {
                    this.OnSeek(draggingSecond);
                }
            }
            Cursor = System.Windows.Forms.Cursors.Default;
            allowDrag = false;
        }

        /// <summary>
        /// Shows a hand cursor while hovering the current-second line and the default cursor
        /// elsewhere; skipped during a drag so the hand cursor set in chart_MouseMove stays.
        /// </summary>
        private void chart_ObjectHotTracked(object sender, HotTrackEventArgs e)
        {
            if (!drawAnimation) return;
            if (isDragging) return;
            ChartHitInfo chi = e.HitInfo;
            if (chi.ConstantLine != null)
            {
                var currentLine = GetLine(GforceLineType.Current);
                if (currentLine != null)
                {
                    if (chi.ConstantLine.Equals(currentLine))
                    {
                        Cursor = System.Windows.Forms.Cursors.Hand;
                    }
                    else
                    {
                        Cursor = System.Windows.Forms.Cursors.Default;
                    }
                }
                else Cursor = System.Windows.Forms.Cursors.Default;
            }
            else
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only components held in the designer container are disposed here; base.Dispose
            // handles child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the label fills the top row, the three boxes share the row below, and
        /// the chart fills the rest. The diagram and single series built here are replaced by
        /// SetChartLayout, but the four mouse and hot-track handlers wired here stay in use.
        /// </summary>
        private void InitializeComponent()
        {
            XYDiagram xyDiagram1 = new XYDiagram();
            Series series1 = new Series();
            PointSeriesLabel pointSeriesLabel1 = new PointSeriesLabel();
            LineSeriesView lineSeriesView1 = new LineSeriesView();
            PointSeriesLabel pointSeriesLabel2 = new PointSeriesLabel();
            LineSeriesView lineSeriesView2 = new LineSeriesView();
            this.layoutControlMain = new LayoutControl();
            this.labelControl_NoGraphic = new LabelControl();
            this.checkEdit_ShowZ = new CheckEdit();
            this.checkEdit_ShowY = new CheckEdit();
            this.checkEdit_ShowX = new CheckEdit();
            this.chart = new ChartControl();
            this.layoutControlGroupMain = new LayoutControlGroup();
            this.layoutControlItem_Chart = new LayoutControlItem();
            this.layoutControlItem_ShowX = new LayoutControlItem();
            this.layoutControlItem_ShowY = new LayoutControlItem();
            this.layoutControlItem_ShowZ = new LayoutControlItem();
            this.layoutControlItem_NoGraphic = new LayoutControlItem();
            this.toolTipController = new ToolTipControllerEx();
            ((ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((ISupportInitialize)(this.checkEdit_ShowZ.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEdit_ShowY.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEdit_ShowX.Properties)).BeginInit();
            ((ISupportInitialize)(this.chart)).BeginInit();
            ((ISupportInitialize)(xyDiagram1)).BeginInit();
            ((ISupportInitialize)(series1)).BeginInit();
            ((ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((ISupportInitialize)(pointSeriesLabel2)).BeginInit();
            ((ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem_Chart)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem_ShowX)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem_ShowY)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem_ShowZ)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem_NoGraphic)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.labelControl_NoGraphic);
            this.layoutControlMain.Controls.Add(this.checkEdit_ShowZ);
            this.layoutControlMain.Controls.Add(this.checkEdit_ShowY);
            this.layoutControlMain.Controls.Add(this.checkEdit_ShowX);
            this.layoutControlMain.Controls.Add(this.chart);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(404, 271);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // labelControl_NoGraphic
            // 
            this.labelControl_NoGraphic.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_NoGraphic.Appearance.Options.UseFont = true;
            this.labelControl_NoGraphic.Location = new System.Drawing.Point(2, 2);
            this.labelControl_NoGraphic.Name = "labelControl_NoGraphic";
            this.labelControl_NoGraphic.Size = new System.Drawing.Size(152, 13);
            this.labelControl_NoGraphic.StyleController = this.layoutControlMain;
            this.labelControl_NoGraphic.TabIndex = 7;
            this.labelControl_NoGraphic.Text = "Not available for this event";
            // 
            // checkEdit_ShowZ
            // 
            this.checkEdit_ShowZ.AutoSizeInLayoutControl = true;
            this.checkEdit_ShowZ.Location = new System.Drawing.Point(258, 19);
            this.checkEdit_ShowZ.Name = "checkEdit_ShowZ";
            this.checkEdit_ShowZ.Properties.Caption = "Show vertical g-force";
            this.checkEdit_ShowZ.Size = new System.Drawing.Size(125, 19);
            this.checkEdit_ShowZ.StyleController = this.layoutControlMain;
            this.checkEdit_ShowZ.TabIndex = 6;
            // 
            // checkEdit_ShowY
            // 
            this.checkEdit_ShowY.AutoSizeInLayoutControl = true;
            this.checkEdit_ShowY.Location = new System.Drawing.Point(134, 19);
            this.checkEdit_ShowY.Name = "checkEdit_ShowY";
            this.checkEdit_ShowY.Properties.Caption = "Show lateral g-force";
            this.checkEdit_ShowY.Size = new System.Drawing.Size(120, 19);
            this.checkEdit_ShowY.StyleController = this.layoutControlMain;
            this.checkEdit_ShowY.TabIndex = 5;
            // 
            // checkEdit_ShowX
            // 
            this.checkEdit_ShowX.AutoSizeInLayoutControl = true;
            this.checkEdit_ShowX.Location = new System.Drawing.Point(2, 19);
            this.checkEdit_ShowX.Name = "checkEdit_ShowX";
            this.checkEdit_ShowX.Properties.Caption = "Show forward g-force";
            this.checkEdit_ShowX.Size = new System.Drawing.Size(128, 19);
            this.checkEdit_ShowX.StyleController = this.layoutControlMain;
            this.checkEdit_ShowX.TabIndex = 4;
            // 
            // chart
            // 
            this.chart.AppearanceName = "Pastel Kit";
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            this.chart.Diagram = xyDiagram1;
            this.chart.Location = new System.Drawing.Point(2, 42);
            this.chart.Name = "chart";
            this.chart.PaletteName = "Mixed";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series1.Label = pointSeriesLabel1;
            series1.Name = "Series 1";
            series1.ShowInLegend = false;
            series1.View = lineSeriesView1;
            this.chart.SeriesSerializable = new Series[] { series1 };
            this.chart.SeriesTemplate.Label = pointSeriesLabel2;
            this.chart.SeriesTemplate.View = lineSeriesView2;
            this.chart.Size = new System.Drawing.Size(400, 227);
            this.chart.TabIndex = 1;
            this.chart.ObjectHotTracked += new HotTrackEventHandler(this.chart_ObjectHotTracked);
            this.chart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDown);
            this.chart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            this.chart.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chart_MouseUp);
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem_Chart,
            this.layoutControlItem_ShowX,
            this.layoutControlItem_ShowY,
            this.layoutControlItem_ShowZ,
            this.layoutControlItem_NoGraphic});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(404, 271);
            this.layoutControlGroupMain.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_Chart
            // 
            this.layoutControlItem_Chart.Control = this.chart;
            this.layoutControlItem_Chart.CustomizationFormText = "layoutControlItem_Chart";
            this.layoutControlItem_Chart.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem_Chart.Name = "layoutControlItem_Chart";
            this.layoutControlItem_Chart.Size = new System.Drawing.Size(404, 231);
            this.layoutControlItem_Chart.Text = "layoutControlItem_Chart";
            this.layoutControlItem_Chart.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Chart.TextToControlDistance = 0;
            this.layoutControlItem_Chart.TextVisible = false;
            // 
            // layoutControlItem_ShowX
            // 
            this.layoutControlItem_ShowX.Control = this.checkEdit_ShowX;
            this.layoutControlItem_ShowX.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem_ShowX.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem_ShowX.Name = "layoutControlItem_ShowX";
            this.layoutControlItem_ShowX.Size = new System.Drawing.Size(132, 23);
            this.layoutControlItem_ShowX.Text = "layoutControlItem_ShowX";
            this.layoutControlItem_ShowX.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ShowX.TextToControlDistance = 0;
            this.layoutControlItem_ShowX.TextVisible = false;
            // 
            // layoutControlItem_ShowY
            // 
            this.layoutControlItem_ShowY.Control = this.checkEdit_ShowY;
            this.layoutControlItem_ShowY.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem_ShowY.Location = new System.Drawing.Point(132, 17);
            this.layoutControlItem_ShowY.Name = "layoutControlItem_ShowY";
            this.layoutControlItem_ShowY.Size = new System.Drawing.Size(124, 23);
            this.layoutControlItem_ShowY.Text = "layoutControlItem_ShowY";
            this.layoutControlItem_ShowY.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ShowY.TextToControlDistance = 0;
            this.layoutControlItem_ShowY.TextVisible = false;
            // 
            // layoutControlItem_ShowZ
            // 
            this.layoutControlItem_ShowZ.Control = this.checkEdit_ShowZ;
            this.layoutControlItem_ShowZ.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem_ShowZ.Location = new System.Drawing.Point(256, 17);
            this.layoutControlItem_ShowZ.Name = "layoutControlItem_ShowZ";
            this.layoutControlItem_ShowZ.Size = new System.Drawing.Size(148, 23);
            this.layoutControlItem_ShowZ.Text = "layoutControlItem_ShowZ";
            this.layoutControlItem_ShowZ.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ShowZ.TextToControlDistance = 0;
            this.layoutControlItem_ShowZ.TextVisible = false;
            // 
            // layoutControlItem_NoGraphic
            // 
            this.layoutControlItem_NoGraphic.Control = this.labelControl_NoGraphic;
            this.layoutControlItem_NoGraphic.CustomizationFormText = "layoutControlItem_NoGraphic";
            this.layoutControlItem_NoGraphic.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_NoGraphic.Name = "layoutControlItem_NoGraphic";
            this.layoutControlItem_NoGraphic.Size = new System.Drawing.Size(404, 17);
            this.layoutControlItem_NoGraphic.Text = "layoutControlItem_NoGraphic";
            this.layoutControlItem_NoGraphic.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_NoGraphic.TextToControlDistance = 0;
            this.layoutControlItem_NoGraphic.TextVisible = false;
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(232)))), ((int)(((byte)(93)))));
            this.toolTipController.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(159)))), ((int)(((byte)(4)))));
            this.toolTipController.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTipController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
            this.toolTipController.Appearance.Options.UseBackColor = true;
            this.toolTipController.Appearance.Options.UseBorderColor = true;
            this.toolTipController.Appearance.Options.UseFont = true;
            this.toolTipController.Appearance.Options.UseForeColor = true;
            this.toolTipController.AutoPopDelay = 15000;
            this.toolTipController.InitialDelay = 100;
            this.toolTipController.Rounded = true;
            this.toolTipController.ShowBeak = true;
            // 
            // PlayerGforce
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "PlayerGforce";
            this.Size = new System.Drawing.Size(404, 271);
            ((ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((ISupportInitialize)(this.checkEdit_ShowZ.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEdit_ShowY.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEdit_ShowX.Properties)).EndInit();
            ((ISupportInitialize)(xyDiagram1)).EndInit();
            ((ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((ISupportInitialize)(lineSeriesView1)).EndInit();
            ((ISupportInitialize)(series1)).EndInit();
            ((ISupportInitialize)(pointSeriesLabel2)).EndInit();
            ((ISupportInitialize)(lineSeriesView2)).EndInit();
            ((ISupportInitialize)(this.chart)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem_Chart)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem_ShowX)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem_ShowY)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem_ShowZ)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem_NoGraphic)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
