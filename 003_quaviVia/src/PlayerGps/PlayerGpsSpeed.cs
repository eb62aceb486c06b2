/*
 * Plots GPS speed samples as a line chart and lets the user drag a single marker along it to pick
 * a sample for playback. LoadData keeps only samples that have a speed. It puts them on the first
 * series with their position as argument and their date as tag, and places the marker on the
 * second series. DrawPoint moves the marker to a sample by exact date. The mouse handlers share
 * allowDrag, isDragging and draggingDateTime: MouseDown on the marker arms dragging, MouseMove
 * snaps the marker to the nearest point, and MouseUp raises OnPlay with the source sample whose
 * date matches the last point reached. SetChart must run first, because every method reaches the
 * series by position.
 */
using DevExpress.XtraCharts;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using quaviVia.Settings;
using DevExpress.XtraEditors;

namespace quaviVia.PlayerGps
{
    public partial class PlayerGpsSpeed : XtraUserControl
    {
        /// <summary>
        /// GetSeries compares these values rather than indexing by them, though the numbers match
        /// the positions SetChartSeries uses.
        /// </summary>
        private enum SeriesType
        {
            Graphic = 0,
            Current = 1
        }

        /// <summary>
        /// Write-only. It changes only the Y axis title; plotted speeds are shown as given and are
        /// not converted.
        /// </summary>
        internal bool UseMiles
        {
            set
            {
                useMiles = value;
                XYDiagram xyDiagram = this.chartControl.Diagram as XYDiagram;
                if (xyDiagram != null)
                    xyDiagram.AxisY.Title.Text = this.useMiles ? "Speed (MPH)" : "Speed (Km/H)";
            }
        }

        /// <summary>
        /// Read by SetChartDiagram during construction, so a new control starts with the "Speed
        /// (MPH)" title until UseMiles is set.
        /// </summary>
        private bool useMiles = true;
        /// <summary>
        /// Holds only samples with a speed, in the same order as the Graphic points, so point
        /// argument N is SourceList[N].
        /// </summary>
        private List<PlayerGpsSource> SourceList;
        /// <summary>
        /// Set only when MouseDown hits the Current marker; MouseUp always clears it.
        /// </summary>
        private bool allowDrag = false;
        /// <summary>
        /// Becomes true only after MouseMove has actually moved the marker, so a click without
        /// movement raises no OnPlay.
        /// </summary>
        private bool isDragging = false;
        /// <summary>
        /// Tag date of the last point the marker was snapped to while dragging.
        /// </summary>
        private DateTime draggingDateTime = DateTime.MinValue;
        internal event OnPlayHandler OnPlay;


        public PlayerGpsSpeed()
        {
            InitializeComponent();
            // SetChart replaces the designer's diagram and series, so GetSeries indices 0 and 1
            // are valid from here on.
            SetChart();
            this.SourceList = new List<PlayerGpsSource>();
        }

        internal void LoadData(List<PlayerGpsSource> _SourceList, PlayerGpsSource inputItem = null)
        {
            this.ClearPoints();

            int result = 0;
            // A sample without a speed gets no point, so arguments count only kept samples. For
            // example, with speeds 12, null, 15 the points are (0,12) and (1,15).
            this.SourceList = _SourceList.Where(gps => gps.speed.HasValue).ToList();
            List<SeriesPoint> SeriesPointList = new List<SeriesPoint>();
            foreach (var gps in SourceList)
            {
                AddPoint2List(SeriesPointList, result, gps.speed.Value, gps.gpsDate);
                // The marker starts on the first kept sample; a later DrawPoint on inputItem
                // replaces it, because AddPoint clears Current first.
                if (result == 0)
                {
                    AddPoint(SeriesType.Current, result, gps.speed.Value, gps.gpsDate);
                }
                result++;
            }

            var series = GetSeries(SeriesType.Graphic);
            // All points are collected first and added in one AddRange rather than one chart
            // update per sample.
            if (series != null)
                series.Points.AddRange(SeriesPointList.ToArray());

            if (null != inputItem)
                this.DrawPoint(inputItem);

        }

        /// <summary>
        /// Only the date is used for the lookup; the speed shown is the one stored in the chart
        /// point. If no point has exactly that date, the marker stays where it was.
        /// </summary>
        internal void DrawPoint(PlayerGpsSource gps)
        {
            int point;
            double speed;
            if (gps.speed.HasValue)
                if (this.SearchPoint(gps.gpsDate, out point, out speed))
                {
                    this.AddPoint(SeriesType.Current, point, speed, gps.gpsDate);
                }
        }

        internal void Clear()
        {
            // Empties both SourceList and the chart, so a following MouseUp finds no sample to
            // play.
            this.SourceList.Clear();
            this.ClearPoints();
        }

        #region Chart

        private void SetChart()
        {
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
            this.SuspendLayout();

            // Drops the series the designer created, so the two added below sit at indices 0 and
            // 1.
            this.chartControl.Series.Clear();

            this.SetChartDiagram();
            this.SetChartSeries();

            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
            this.ResumeLayout(false);
        }

        private void SetChartSeries()
        {
            // The order of the two Series.Add calls below fixes their indices: Graphic is 0,
            // Current is 1.
            Series seriesGraphic = new Series("Graphic_Series", ViewType.Line);
            Series seriesDraw = new Series("Current_Series", ViewType.Line);

            ((System.ComponentModel.ISupportInitialize)(seriesGraphic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(seriesDraw)).BeginInit();

            seriesGraphic.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            seriesGraphic.Label.TextPattern = "{V:n2}";
            seriesGraphic.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            seriesGraphic.LabelsVisibility = DefaultBoolean.False;
            seriesGraphic.Label.LineVisibility = DefaultBoolean.False;
            seriesGraphic.ShowInLegend = false;
            LineSeriesView lineSeriesViewGraphic = new DevExpress.XtraCharts.LineSeriesView();
            lineSeriesViewGraphic.MarkerVisibility = DefaultBoolean.False;
            seriesGraphic.View = lineSeriesViewGraphic;
            seriesGraphic.CrosshairEnabled = DefaultBoolean.False;

            // Current holds a single point, shown with a marker and a bordered label giving its
            // speed to two decimals.
            seriesDraw.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            seriesDraw.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            seriesDraw.Label.TextPattern = "{V:n2}";
            seriesDraw.LabelsVisibility = DefaultBoolean.True;
            seriesDraw.Label.LineVisibility = DefaultBoolean.True;
            seriesDraw.Label.Border.Visibility = DefaultBoolean.True;
            LineSeriesView lineSeriesViewDraw = new DevExpress.XtraCharts.LineSeriesView();
            lineSeriesViewDraw.MarkerVisibility = DefaultBoolean.True;
            seriesDraw.View = lineSeriesViewDraw;
            seriesDraw.ShowInLegend = false;
            seriesDraw.CrosshairEnabled = DefaultBoolean.False;

            this.chartControl.Series.Add(seriesGraphic);
            this.chartControl.Series.Add(seriesDraw);

            ((System.ComponentModel.ISupportInitialize)(seriesGraphic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(seriesDraw)).EndInit();
        }

        private void SetChartDiagram()
        {
            XYDiagram xyDiagram = new XYDiagram();

            ((System.ComponentModel.ISupportInitialize)(xyDiagram)).BeginInit();
            //chartData x axis
            xyDiagram.AxisX.Label.Angle = 0;
            // The X axis is hidden because point arguments are sample positions, not times.
            xyDiagram.AxisX.Visibility = DefaultBoolean.False;
            xyDiagram.AxisX.VisualRange.AutoSideMargins = true;
            xyDiagram.AxisX.WholeRange.AutoSideMargins = true;
            xyDiagram.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram.AxisX.Title.Visibility = DefaultBoolean.False;
            xyDiagram.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram.AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Automatic;
            xyDiagram.AxisX.DateTimeScaleOptions.GridAlignment = DevExpress.XtraCharts.DateTimeGridAlignment.Minute;
            xyDiagram.AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Minute;
            xyDiagram.AxisX.Label.TextPattern = "{V:H:mm}";

            //chartData y axis
            xyDiagram.AxisY.VisualRange.AutoSideMargins = true;
            xyDiagram.AxisY.WholeRange.AutoSideMargins = true;
            xyDiagram.AxisY.Tickmarks.MinorVisible = false;
            xyDiagram.AxisY.Title.Visibility = DefaultBoolean.True;
            xyDiagram.AxisY.Title.Text = this.useMiles ? "Speed (MPH)" : "Speed (Km/H)";
            xyDiagram.AxisY.Title.Font = new Font("Tahoma", 8, FontStyle.Bold);
            xyDiagram.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl.Diagram = xyDiagram;
            ((System.ComponentModel.ISupportInitialize)(xyDiagram)).EndInit();
        }

        #endregion

        #region Mouse

        private void chartControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.allowDrag)
            {
                ChartHitInfo hitInfo = chartControl.CalcHitInfo(e.X, e.Y);
                DiagramCoordinates d = ((XYDiagram)chartControl.Diagram).PointToDiagram(hitInfo.HitPoint);
                // Rounds the pointer's diagram argument to the nearest integer and adds one, since
                // point arguments start at 0; Convert.ToInt32 rounds halves to even, so 2.5 gives 2
                // and 3.5 gives 4 before the addition.
                int xValue = Convert.ToInt32(d.NumericalArgument) + 1;
                var series = GetSeries(SeriesType.Graphic);
                // With an empty Graphic series nothing changes and isDragging stays false.
                if (series.Points.Count > 0)
                {
                    this.Cursor = Cursors.Hand;
                    // Clamp keeps the pointer inside the data. For example, with 5 points and the
                    // pointer at argument 6.7, xValue is 8, clamped to 5, then decremented to
                    // index 4; at argument -0.8 it becomes 0, clamped to 1, then 0.
                    if (xValue < 1)
                    {
                        xValue = 1;
                    }
                    else if (xValue > series.Points.Count)
                    {
                        xValue = series.Points.Count;
                    }
                    xValue--;

                    Double yValue = series.Points[xValue].Values[0];
                    // Each Graphic point's tag is the DateTime set by AddPoint2List; this date is
                    // what MouseUp later looks up.
                    this.draggingDateTime = (DateTime)series.Points[xValue].Tag;
                    this.AddPoint(SeriesType.Current, xValue, yValue, draggingDateTime);
                    this.isDragging = true;
                }
            }
        }

        private void chartControl_MouseDown(object sender, MouseEventArgs e)
        {
            ChartHitInfo hitInfo = chartControl.CalcHitInfo(e.X, e.Y);
            Series series = hitInfo.Series as Series;
            if (null != series && series.Name == GetSeries(SeriesType.Current).Name)
            {
                this.allowDrag = true;
            }
        }

        private void chartControl_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.isDragging)
            {
                if (this.draggingDateTime != DateTime.MinValue)
                {
                    // Several samples may share a date; only the first in SourceList order is
                    // passed to OnPlay.
                    List<PlayerGpsSource> list = this.SourceList.Where(gps => gps.gpsDate == this.draggingDateTime).ToList();
                    if (list.Count > 0)
                    {
                        this.OnPlay?.Invoke(this, list[0]);
                    }
                }

                this.isDragging = false;
            }

            // Runs whether or not a drag took place, so any press-release pair disarms dragging.
            this.Cursor = Cursors.Default;
            this.allowDrag = false;
        }

        private void chartControl_ObjectHotTracked(object sender, HotTrackEventArgs e)
        {
            // While dragging, hot-tracking is skipped so it does not reset the hand cursor set by
            // MouseMove.
            if (this.isDragging)
            {
                return;
            }

            ChartHitInfo hitInfo = e.HitInfo;
            Series series = hitInfo.Series as Series;
            if (null != series)
            {
                if (series.Name == GetSeries(SeriesType.Current).Name)
                {
                    this.Cursor = Cursors.Hand;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                this.Cursor = Cursors.Default;
            }

        }

        #endregion

        #region Series Methods

        /// <summary>
        /// Depends on SetChartSeries having added Graphic first and Current second.
        /// </summary>
        private Series GetSeries(SeriesType seriesType)
        {
            if (seriesType == SeriesType.Graphic)
                return this.chartControl.Series[0];
            return this.chartControl.Series[1];
        }

        private void AddPoint(SeriesType seriesType, int point, Double speed, DateTime myDate)
        {
            Series registerSeries = this.GetSeries(seriesType);
            // Clearing first keeps the Current series at one point at most; the Graphic series
            // only appends.
            if (seriesType == SeriesType.Current)
            {
                registerSeries.Points.Clear();
            }

            SeriesPoint tempSeriesPoint = new SeriesPoint(point, new Double[] { speed });
            tempSeriesPoint.Tag = myDate;
            registerSeries.Points.Add(tempSeriesPoint);
        }
        /// <summary>
        /// Builds the same tagged point as AddPoint but without touching the chart, so LoadData can
        /// add all points at once.
        /// </summary>
        private void AddPoint2List(List<SeriesPoint> SeriesPointList, int point, Double speed, DateTime myDate)
        {
            SeriesPoint tempSeriesPoint = new SeriesPoint(point, new Double[] { speed });
            tempSeriesPoint.Tag = myDate;
            SeriesPointList.Add(tempSeriesPoint);
        }

        private void ClearPoints()
        {
            // Returns early when no series exist yet. Otherwise both series are assumed to be
            // present.
            if (this.chartControl.Series.Count == 0)
            {
                return;
            }

            Series registerSeries = this.GetSeries(SeriesType.Graphic);
            registerSeries.Points.Clear();
            registerSeries = this.GetSeries(SeriesType.Current);
            registerSeries.Points.Clear();
        }
        /// <summary>
        /// Search in the Series Graphic for the appropriate DateTime tag to SelectedDate
        /// Output values are point and Speed
        /// </summary>
        /// <param name="selectedDate"></param>
        private bool SearchPoint(DateTime selectedDate, out Int32 resultedPoint, out Double resultedSpeed)
        {
            resultedPoint = 0;
            resultedSpeed = 0;
            bool searchIsDone = false;
            Series registerSeries = this.GetSeries(SeriesType.Graphic);

            // The loop does not stop at a match, so when dates repeat, the last matching point
            // wins.
            foreach (SeriesPoint xPoint in registerSeries.Points)
            {
                if (xPoint.Tag is DateTime)
                {
                    DateTime dtVal = (DateTime)xPoint.Tag;
                    if (dtVal == selectedDate)
                    {
                        // The argument is the position LoadData gave the point, so the marker is
                        // placed at the same X as the matched sample.
                        resultedPoint = ((SeriesPoint)xPoint).Argument.ToInteger(0);
                        resultedSpeed = ((SeriesPoint)xPoint).Values[0];
                        searchIsDone = true;
                    }
                }
            }
            return searchIsDone;
        }

        #endregion
    }
}
