/*
 * Draws a list of GPS records as a Gantt chart of journey, idle and parking intervals along a time
 * axis, with each series' total time and percentage in the legend, and lets a click on a bar pick
 * a record and raise OnPlay with it. The constructor builds the diagram and one series per
 * TimeType, whose names are the enum names. LoadData then clears the chart and adds either one
 * movable marker line (single day) or one labelled line per day plus scale breaks over missing
 * days (all days). It then turns the records into interval points, fills the series, writes the
 * legend and sets the axis range. SourceList and loadAllDays, set by LoadData, are read later by
 * DrawPoint and the mouse handler, so clicks select nothing until data has been loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using quaviVia.Settings;

namespace quaviVia.PlayerGps {
    public partial class PlayerGpsTimes : DevExpress.XtraEditors.XtraUserControl {
        #region OnPlay
        /// <summary>
        /// Occurs when the user selects an item.
        /// </summary>
        internal event OnPlayHandler OnPlay;
        #endregion

        #region Internal Variables
        /// <summary>
        /// Records from the last LoadData. DrawPoint checks membership in it and the click handler
        /// searches it. LoadData stores the caller's list object itself, so Clear() empties that
        /// caller's list as well.
        /// </summary>
        private List<PlayerGpsSource> SourceList;

        /// <summary>
        /// Represents the Charts Data Sources
        /// </summary>
        private enum TimeType {
            /// <summary>
            /// Each member's ToString() is used as its series name, and GetSeries and the click
            /// handler look series up by that name, so renaming a member renames its series.
            /// </summary>
            Journey,
            Idle,
            Parking
        }

        /// <summary>
        /// When true the chart shows several days with fixed per-day lines, and DrawPoint leaves
        /// them alone.
        /// </summary>
        private bool loadAllDays;
        #endregion
        #region Construction
        /// <summary>
        /// Base Constructor
        /// </summary>
        public PlayerGpsTimes() {
            InitializeComponent();
            // Must follow InitializeComponent: it replaces the designer's diagram and clears its
            // two placeholder series, and without it GetSeries would find no series named after
            // TimeType.
            SetChart();
            SourceList = new List<PlayerGpsSource>();

            this.chartControl.MouseMove += new MouseEventHandler(chartControl_MouseMove);
            this.chartControl.MouseDown += new MouseEventHandler(chartControl_MouseDown);
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// If inputItem is given, the marker is placed at it once loading is done; otherwise it is
        /// placed at the first record that produced a bar. Early DrawPoint calls in the loop rely
        /// on SourceList being assigned first.
        /// </summary>
        internal void LoadData(List<PlayerGpsSource> _SourceList, List<DateTime> GpsDaysList, bool _loadAllDays, PlayerGpsSource inputItem = null) {
            SourceList = _SourceList;
            loadAllDays = _loadAllDays;

            // ClearGraphic removes every constant line and scale break, so the lines for this load
            // must be added after it.
            ClearGraphic();

            // Single-day mode gets one hidden line that DrawPoint later moves; all-days mode gets
            // one visible line per day at that day's date.
            if (!loadAllDays) {
                AddConstantLine();
            } else {
                AddConstantLinesAndBreaks(GpsDaysList);
            }

            List<SeriesPoint> SeriesPoint4JourneyTime = new List<SeriesPoint>();
            List<SeriesPoint> SeriesPoint4IdleTime = new List<SeriesPoint>();
            List<SeriesPoint> SeriesPoint4ParkingTime = new List<SeriesPoint>();

            // Time of a pending ignition-off, waiting for the next ignition record to close a
            // parking interval; any other record resets it.
            DateTime? ignitionOffDate = null;
            int Total_JourneyTime = 0;
            int Total_IdleTime = 0;
            int Total_ParkingTime = 0;

            // MinSerieDate takes the date of the first interval found; MaxSerieDate is overwritten
            // by every later one, so with a single interval it stays null.
            DateTime? MinSerieDate = null;
            DateTime? MaxSerieDate = null;

            bool FirstLoop = true;
            foreach (PlayerGpsSource item in _SourceList) {

                GpsSourceType sourceType = item.gpsSourceType;

                #region Journey & Idle Time
                // Journey and idle seconds are intervals that end at the record's gpsDate.
                if (sourceType == GpsSourceType.Gps && item.isValidLine) {
                    int journeyTime = 0;
                    int idleTime = 0;

                    if (item.journeyTime != null)
                        journeyTime = (int)item.journeyTime;
                    if (item.idleTime != null)
                        idleTime = (int)item.idleTime;

                    // Records with both times zero draw no bar, add nothing to the totals or the
                    // date range, and do not use up FirstLoop.
                    if (journeyTime != 0 || idleTime != 0) {
                        Total_JourneyTime += journeyTime;
                        Total_IdleTime += idleTime;

                        if (idleTime == 0) {
                            AddPoint2List(SeriesPoint4JourneyTime, TimeType.Journey, item.gpsDate.AddSeconds(-journeyTime), item.gpsDate);
                        } else if (journeyTime == 0) {
                            AddPoint2List(SeriesPoint4IdleTime, TimeType.Idle, item.gpsDate.AddSeconds(-idleTime), item.gpsDate);
                        } else {
                            // The longer interval is placed next to gpsDate. For example, gpsDate
                            // 10:00:00 with journey 300 and idle 60 gives journey 9:55:00–10:00:00
                            // and idle 9:54:00–9:55:00. With idle 300 and journey 60 it gives idle
                            // 9:55:00–10:00:00 and journey 9:54:00–9:55:00.
                            if (idleTime <= journeyTime) {
                                DateTime idleStart;
                                DateTime JourneyStart;

                                JourneyStart = item.gpsDate.AddSeconds(-journeyTime);
                                idleStart = JourneyStart.AddSeconds(-idleTime);

                                AddPoint2List(SeriesPoint4IdleTime, TimeType.Idle, idleStart, JourneyStart);
                                AddPoint2List(SeriesPoint4JourneyTime, TimeType.Journey, JourneyStart, item.gpsDate);
                            } else {
                                DateTime idleStart;
                                DateTime jorneyStart;

                                idleStart = item.gpsDate.AddSeconds(-idleTime);
                                jorneyStart = idleStart.AddSeconds(-journeyTime);

                                AddPoint2List(SeriesPoint4JourneyTime, TimeType.Journey, jorneyStart, idleStart);
                                AddPoint2List(SeriesPoint4IdleTime, TimeType.Idle, idleStart, item.gpsDate);
                            }
                        }

                        if (!MinSerieDate.HasValue)
                            MinSerieDate = item.gpsDate;
                        else
                            MaxSerieDate = item.gpsDate;

                        // The first record that yields a bar positions the marker, unless an
                        // inputItem will do so after the loop.
                        if (FirstLoop) {
                            if (inputItem == null)
                                DrawPoint(item);

                            FirstLoop = false;
                        }
                    }
                }
                #endregion

                if (sourceType == GpsSourceType.IgnitionStart ||
                    sourceType == GpsSourceType.IgnitionOn ||
                    sourceType == GpsSourceType.IgnitionOff) {

                    #region Ignition ON/OFF and Parking
                    // A later valid ignition-off overwrites an earlier pending one. An
                    // ignition-off with an invalid date falls to the else branch, which only
                    // clears the pending time.
                    if (sourceType == GpsSourceType.IgnitionOff && item.isValidDate) {
                        if (item.isValidDate) {
                            ignitionOffDate = item.gpsDate;
                        } else {
                            ignitionOffDate = null;
                        }
                    } else {
                        // A parking bar needs a valid ignition start or on record right after a
                        // pending off, and both must give a day difference of zero on their
                        // date-only values. For example, an off at 23:00 followed by an on at
                        // 06:00 the next day draws nothing and adds nothing to the parking total.
                        if (item.isValidDate && ignitionOffDate.HasValue) {

                            var ignitionOffDateDYMD = new DateTime(ignitionOffDate.Value.Year, ignitionOffDate.Value.Month, ignitionOffDate.Value.Day);
                            var ItemDateYMD = new DateTime(item.gpsDate.Year, item.gpsDate.Month, item.gpsDate.Day);

                            if (UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day, ignitionOffDateDYMD, ItemDateYMD) == 0) { //Only Same Day Records

                                AddPoint2List(SeriesPoint4ParkingTime, TimeType.Parking, (DateTime)ignitionOffDate, item.gpsDate);
                                // Adds the parking seconds between the off time and this record to
                                // the legend total.
                                Total_ParkingTime += Conversion.ToInteger(UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Second, (DateTime)ignitionOffDate, item.gpsDate), 0);

                                // Unlike GPS rows, the range uses the interval's start (the off
                                // time) here.
                                if (!MinSerieDate.HasValue)
                                    MinSerieDate = ignitionOffDate;
                                else
                                    MaxSerieDate = (DateTime?)ignitionOffDate;

                                if (FirstLoop) {
                                    if (inputItem == null)
                                        DrawPoint(item);

                                    FirstLoop = false;
                                }
                            }
                        }

                        // Cleared whether or not a bar was drawn, so each ignition-off pairs with
                        // at most one following ignition record.
                        ignitionOffDate = null;
                    }

                    #endregion

                } else {
                    // Any non-ignition record, GPS rows included, cancels a pending off, so
                    // parking spans only an off that is followed directly by an ignition record.
                    ignitionOffDate = null;
                }
            }

            Series JourneySeries = GetSeries(TimeType.Journey);
            Series IdleSeries = GetSeries(TimeType.Idle);
            Series ParkingSeries = GetSeries(TimeType.Parking);

            // Points are added in bulk after the loop rather than one at a time while reading.
            if (JourneySeries != null)
                JourneySeries.Points.AddRange(SeriesPoint4JourneyTime.ToArray());

            if (IdleSeries != null)
                IdleSeries.Points.AddRange(SeriesPoint4IdleTime.ToArray());

            if (ParkingSeries != null)
                ParkingSeries.Points.AddRange(SeriesPoint4ParkingTime.ToArray());

            Add2Legend(Total_JourneyTime, Total_IdleTime, Total_ParkingTime);
            // Skipped when fewer than two intervals were found, since MaxSerieDate is only set
            // from the second interval on.
            if (MinSerieDate != null && MaxSerieDate != null) {
                SetChartInterval((DateTime)MinSerieDate, (DateTime)MaxSerieDate);
            }
            // Runs after the series are filled, which places the marker at the requested record.
            if (inputItem != null)
                DrawPoint(inputItem);
        }

        /// <summary>
        /// Moves the marker only for a record present in SourceList, and only in single-day mode,
        /// because in all-days mode the first constant line is a day marker.
        /// </summary>
        internal void DrawPoint(PlayerGpsSource item) {
            if (SourceList.Contains(item) && !loadAllDays) {
                SetLinePosition(item.gpsDate);
            }
        }

        /// <summary>
        /// Empties the shared record list, so clicks find nothing afterwards, and removes all
        /// points, lines and breaks.
        /// </summary>
        internal void Clear() {
            SourceList.Clear();
            ClearGraphic();
        }
        #endregion

        #region Chart's Methods
        /// <summary>
        /// Setup is wrapped in BeginInit/EndInit and Suspend/ResumeLayout so the chart is laid out
        /// once after all changes. Add2Legend(0, 0, 0) writes the legend with zero totals.
        /// </summary>
        private void SetChart() {
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
            this.SuspendLayout();

            this.chartControl.Series.Clear();

            this.SetChartDiagram();
            this.SetChartSeries(TimeType.Journey);
            this.SetChartSeries(TimeType.Idle);
            this.SetChartSeries(TimeType.Parking);
            this.Add2Legend(0, 0, 0);

            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Values run on the Y axis as times with "h:mm tt" labels and an hourly grid. The ragged
        /// turquoise break style applies to the breaks that AddConstantLinesAndBreaks adds for
        /// missing days.
        /// </summary>
        private void SetChartDiagram() {
            GanttDiagram myGanttDiagram = new GanttDiagram();

            ((System.ComponentModel.ISupportInitialize)(myGanttDiagram)).BeginInit();

            myGanttDiagram.AxisX.VisualRange.AutoSideMargins = true;
            myGanttDiagram.AxisX.WholeRange.AutoSideMargins = true;
            myGanttDiagram.AxisX.Tickmarks.MinorVisible = false;
            myGanttDiagram.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.False;
            myGanttDiagram.AxisX.VisibleInPanesSerializable = "-1";
            myGanttDiagram.AxisY.VisualRange.AutoSideMargins = true;
            myGanttDiagram.AxisY.WholeRange.AutoSideMargins = true;
            myGanttDiagram.AxisY.Label.Staggered = true;
            myGanttDiagram.AxisY.Tickmarks.MinorVisible = false;
            myGanttDiagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.False;
            myGanttDiagram.AxisY.DateTimeScaleOptions.GridAlignment = DateTimeGridAlignment.Hour;
            myGanttDiagram.AxisY.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Second;
            myGanttDiagram.AxisY.Label.TextPattern = "{V:h:mm tt}";
            myGanttDiagram.AxisY.ScaleBreakOptions.Style = ScaleBreakStyle.Ragged;
            myGanttDiagram.AxisY.ScaleBreakOptions.SizeInPixels = 2;
            myGanttDiagram.AxisY.ScaleBreakOptions.Color = System.Drawing.Color.Turquoise;
            myGanttDiagram.AxisY.VisibleInPanesSerializable = "-1";

            this.chartControl.Diagram = myGanttDiagram;

            ((System.ComponentModel.ISupportInitialize)(myGanttDiagram)).EndInit();
        }

        /// <summary>
        /// One overlapped Gantt series per type. Journey is green, Idle is red, and Parking,
        /// through the default case, is gray. Labels and crosshair are off, so the legend carries
        /// the totals.
        /// </summary>
        private void SetChartSeries(TimeType timeType) {
            Series mySeries = new Series(timeType.ToString(), ViewType.OverlappedGantt);

            ((System.ComponentModel.ISupportInitialize)(mySeries)).BeginInit();

            mySeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            mySeries.Label.LineVisibility = DevExpress.Utils.DefaultBoolean.False;
            mySeries.ShowInLegend = true;

            OverlappedGanttSeriesView mySeriesView = new OverlappedGanttSeriesView();
            mySeriesView.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;

            switch (timeType) {
                case TimeType.Journey:
                    mySeriesView.Color = Color.Green;
                    break;
                case TimeType.Idle:
                    mySeriesView.Color = Color.Red;
                    break;
                default:
                    mySeriesView.Color = Color.Gray;
                    break;
            }

            mySeries.View = mySeriesView;
            mySeries.Label.TextPattern = "{V:h:mm tt}";
            mySeries.ValueScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            mySeries.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;

            chartControl.Series.Add(mySeries);

            ((System.ComponentModel.ISupportInitialize)(mySeries)).EndInit();
        }

        /// <summary>
        /// Looks the series up by its enum name; the callers check the result for null.
        /// </summary>
        private Series GetSeries(TimeType timeType) {
            string SeriesName = timeType.ToString();

            return chartControl.Series[SeriesName];
        }

        /// <summary>
        /// Journey and idle points share the argument "Journey / Idle time", so they overlap on one
        /// row, while parking gets its own row. The two values are the interval's start and end.
        /// The click handler reads the start from DateTimeValues[0], not from Tag.
        /// </summary>
        private void AddPoint2List(List<SeriesPoint> SeriesPointList, TimeType timeType, DateTime startDate, DateTime endDate) {
            string labelText = string.Empty;

            if (timeType == TimeType.Journey || timeType == TimeType.Idle) {
                labelText = "Journey / Idle time";
            } else {
                labelText = "Parking time";
            }

            SeriesPoint istPoint = new SeriesPoint(labelText, new DateTime[] { startDate, endDate });
            istPoint.Tag = startDate;
            SeriesPointList.Add(istPoint);
        }

        /// <summary>
        /// Percentages use integer division, which floors them, and any leftover is added to the
        /// first non-zero share in the order journey, idle, parking. For example, totals 1, 1, 1
        /// give 33 each with diff 1, so journey becomes 34%. Totals 0, 1, 2 give 0, 33, 66, so idle
        /// becomes 34%. A zero total leaves every share at 0%.
        /// </summary>
        private void Add2Legend(int totalJourneyTime, int totalIdleTime, int totalParkingTime) {
            int Total = totalJourneyTime + totalIdleTime + totalParkingTime;

            int perc_Journey = 0;
            int perc_Idle = 0;
            int perc_Parking = 0;
            int diff;

            if (Total != 0) {
                perc_Journey = totalJourneyTime * 100 / Total;
                perc_Idle = totalIdleTime * 100 / Total;
                perc_Parking = totalParkingTime * 100 / Total;

                diff = 100 - perc_Journey - perc_Idle - perc_Parking;

                //Corrects eventual int conversion problem
                if (diff > 0) {
                    if (perc_Journey != 0) {
                        perc_Journey += diff;
                    } else if (perc_Idle != 0) {
                        perc_Idle += diff;
                    } else if (perc_Parking != 0) {
                        perc_Parking += diff;
                    }
                } else if (diff < 0) {
                    if (perc_Journey != 0) {
                        perc_Journey -= diff;
                    } else if (perc_Idle != 0) {
                        perc_Idle -= diff;
                    } else if (perc_Parking != 0) {
                        perc_Parking -= diff;
                    }
                }
            }

            Series JourneySeries = GetSeries(TimeType.Journey);
            Series IdleSeries = GetSeries(TimeType.Idle);
            Series ParkingSeries = GetSeries(TimeType.Parking);

            if (JourneySeries != null)
                JourneySeries.LegendText = "Journey time: " + UtilsDateTime.GetFormattedTimeSeconds(totalJourneyTime) + " (" + perc_Journey.ToString() + "%)";

            if (IdleSeries != null)
                IdleSeries.LegendText = "Idle time: " + UtilsDateTime.GetFormattedTimeSeconds(totalIdleTime) + " (" + perc_Idle.ToString() + "%)";

            if (ParkingSeries != null)
                ParkingSeries.LegendText = "Parking time: " + UtilsDateTime.GetFormattedTimeSeconds(totalParkingTime) + " (" + perc_Parking.ToString() + "%)";
        }

        /// <summary>
        /// Builds a hidden blue line that is not shown in the legend; callers set its visibility,
        /// axis value and title.
        /// </summary>
        private static ConstantLine InitLine() {
            ConstantLine CL = new DevExpress.XtraCharts.ConstantLine();

            CL.Name = "";
            CL.ShowBehind = false;
            CL.ShowInLegend = false;
            CL.Visible = false;

            CL.Color = Color.Blue;
            CL.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Solid;
            CL.LineStyle.Thickness = 1;
            CL.Title.Alignment = DevExpress.XtraCharts.ConstantLineTitleAlignment.Near;
            CL.Title.ShowBelowLine = false;
            CL.Title.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            CL.Title.TextColor = Color.Blue;
            return CL;
        }

        /// <summary>
        /// Returns the first constant line, which in single-day mode is the only one, or null when
        /// there is none.
        /// </summary>
        private ConstantLine GetLine() {
            GanttDiagram myGanttDiagram = (GanttDiagram)chartControl.Diagram;

            if (myGanttDiagram == null)
                return null;
            if (myGanttDiagram.AxisY.ConstantLines.Count == 0)
                return null;

            return myGanttDiagram.AxisY.ConstantLines[0];
        }

        /// <summary>
        /// Adds the single hidden marker used in single-day mode.
        /// </summary>
        private void AddConstantLine() {
            GanttDiagram myGanttDiagram = (GanttDiagram)chartControl.Diagram;

            if (myGanttDiagram == null)
                return;

            myGanttDiagram.AxisY.ConstantLines.Add(InitLine());
        }

        /// <summary>
        /// Adds one line per listed day, titled "M/dd", and a scale break over each gap of whole
        /// days between consecutive entries. For example, 3/01 followed by 3/04 gives daysDiff 3
        /// and a break from 3/02 00:00:00 to 3/03 23:59:59. Breaks are named "1", "2" and so on.
        /// </summary>
        private void AddConstantLinesAndBreaks(List<DateTime> DaysList) {
            GanttDiagram myGanttDiagram = (GanttDiagram)chartControl.Diagram;

            if (myGanttDiagram == null)
                return;

            int j = 0;

            for (int i = 0; i < DaysList.Count; i++) {
                ConstantLine CL = InitLine();

                CL.Title.Text = DaysList[i].ToString("M/dd");
                CL.Visible = true;
                CL.AxisValue = DaysList[i];

                myGanttDiagram.AxisY.ConstantLines.Add(CL);

                // Gaps are measured against the previous entry only, so the list is read in its
                // given order.
                if (i > 0) {
                    DateTime firstDay;
                    DateTime nextDay;
                    long daysDiff;

                    firstDay = DaysList[i - 1];
                    nextDay = DaysList[i];

                    daysDiff = UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day, firstDay, nextDay);
                    if (daysDiff > 1) {
                        DateTime breakStart;
                        DateTime breakEnd;

                        breakStart = firstDay.AddDays(1);
                        breakEnd = firstDay.AddDays(daysDiff - 1);

                        breakStart = new DateTime(breakStart.Year, breakStart.Month, breakStart.Day, 00, 00, 00);
                        breakEnd = new DateTime(breakEnd.Year, breakEnd.Month, breakEnd.Day, 23, 59, 59);

                        ScaleBreak breakItem = new ScaleBreak((++j).ToString(), breakStart, breakEnd);
                        myGanttDiagram.AxisY.ScaleBreaks.Add(breakItem);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the marker on first use and titles it with the time, including seconds.
        /// </summary>
        private void SetLinePosition(DateTime position) {
            ConstantLine CL = GetLine();

            if (CL == null)
                return;

            if (!CL.Visible)
                CL.Visible = true;

            CL.AxisValue = position;
            CL.Title.Text = position.ToString("h:mm:ss tt");
        }

        /// <summary>
        /// Sets both the whole and the visual range, so the visible window matches the data span.
        /// </summary>
        private void SetChartInterval(DateTime minDate, DateTime maxDate) {
            GanttDiagram myGanttDiagram = (GanttDiagram)chartControl.Diagram;

            if (myGanttDiagram == null)
                return;

            myGanttDiagram.AxisY.WholeRange.SetMinMaxValues(minDate, maxDate);
            myGanttDiagram.AxisY.VisualRange.SetMinMaxValues(minDate, maxDate);
        }

        /// <summary>
        /// Besides the points, this removes every constant line and scale break. LoadData therefore
        /// re-adds them on each call, and GetLine returns null until it does.
        /// </summary>
        private void ClearGraphic() {
            #region Points
            Series JourneySeries = GetSeries(TimeType.Journey);
            Series IdleSeries = GetSeries(TimeType.Idle);
            Series ParkingSeries = GetSeries(TimeType.Parking);

            if (JourneySeries != null)
                JourneySeries.Points.Clear();

            if (IdleSeries != null)
                IdleSeries.Points.Clear();

            if (ParkingSeries != null)
                ParkingSeries.Points.Clear();
            #endregion

            GanttDiagram myGanttDiagram = (GanttDiagram)chartControl.Diagram;

            if (myGanttDiagram != null) {
                myGanttDiagram.AxisY.ScaleBreaks.Clear();
                myGanttDiagram.AxisY.ConstantLines.Clear();
                // Turns automatic side margins back on for the Y axis on every clear.
                myGanttDiagram.AxisY.VisualRange.AutoSideMargins = true;
                myGanttDiagram.AxisY.WholeRange.AutoSideMargins = true;
            }
        }

        #endregion

        #region Events Handlers
        /// <summary>
        /// Shows a hand cursor whenever the pointer is over any series element.
        /// </summary>
        private void chartControl_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
            DevExpress.XtraCharts.ChartHitInfo xchart = this.chartControl.CalcHitInfo(e.X, e.Y);
            DevExpress.XtraCharts.Series Serie = (DevExpress.XtraCharts.Series)xchart.Series;

            if (Serie != null)
                this.Cursor = System.Windows.Forms.Cursors.Hand;
            else
                this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Takes the start time of the clicked bar and picks the first record in list order at or
        /// after it that matches the series. Journey takes GPS rows with speed above zero, Idle
        /// takes GPS rows with zero speed, and Parking takes valid ignition-offs. It then moves the
        /// marker there and raises OnPlay with that record.
        /// </summary>
        private void chartControl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            DevExpress.XtraCharts.ChartHitInfo xchart = this.chartControl.CalcHitInfo(e.X, e.Y);

            if (xchart.Series != null && xchart.SeriesPoint != null) {
                DevExpress.XtraCharts.Series Serie = (DevExpress.XtraCharts.Series)xchart.Series;

                if (xchart.SeriesPoint.DateTimeValues.Length > 0) {
                    DateTime startDate = xchart.SeriesPoint.DateTimeValues[0];
                    List<PlayerGpsSource> selectionList = new List<PlayerGpsSource>();

                    if (Serie.Name == TimeType.Journey.ToString()) {
                        selectionList = SourceList.Where(item =>
                           item.gpsDate >= startDate &&
                           item.gpsSourceType == GpsSourceType.Gps &&
                           item.isValidLine &&
                           item.speed > 0).ToList();
                    } else if (Serie.Name == TimeType.Idle.ToString()) {
                        selectionList = SourceList.Where(item =>
                           item.gpsDate >= startDate &&
                           item.gpsSourceType == GpsSourceType.Gps &&
                           item.isValidLine &&
                           item.speed == 0).ToList();
                    } else if (Serie.Name == TimeType.Parking.ToString()) {
                        selectionList = SourceList.Where(item =>
                           item.gpsDate >= startDate &&
                           item.gpsSourceType == GpsSourceType.IgnitionOff &&
                           item.isValidDate).ToList();
                    }

                    // Nothing happens when no record matches, for example after Clear().
                    if (selectionList.Count > 0) {
                        DrawPoint(selectionList[0]);
                        if (OnPlay != null) {
                            this.OnPlay(this, selectionList[0]);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
