/*
 * Fills three tables of a DataSet with a printable GPS report, on a background task. LoadData
 * cancels any earlier run, raises the start event and polls the route list every 500 ms until
 * route addresses are loaded. CreateReport then writes one TrackerInfo row per dated report, one
 * TrackerRoutes row per route on that day, and a single TrackerInfoGeneral row holding speed,
 * distance and time totals over all those days. Clear or a new LoadData call cancels the run
 * through the shared tokenSource, and the end event is then not raised.
 */
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;

namespace quaviVia.PlayerGps
{
    class PrintableReport
    {
        public event EventHandler OnPrintableReportStart;
        public event EventHandler OnPrintableReportEnd;

        /// <summary>
        /// Set only through Source. LoadData does nothing until it is set and contains the
        /// TrackerInfo, TrackerRoutes and TrackerInfoGeneral tables, whose rows each run replaces.
        /// </summary>
        DataSet DataSource = null;

        public DataSet Source
        {
            set { DataSource = value; }
        }

        /// <summary>
        /// Holds the cancellation source of the current run. LoadData replaces it, and Clear
        /// cancels, disposes and nulls it.
        /// </summary>
        CancellationTokenSource tokenSource = null;

        public PrintableReport()
        {
        }


        /// <summary>
        /// Returns silently, starting nothing, unless DataSource is set, both events have handlers
        /// and all three tables exist. The lists are read later from another task, so the caller
        /// must not replace their contents while a run is in progress.
        /// </summary>
        public void LoadData(List<RouteLine> RouteList, List<GpsReportSource> GpsReportList, DateTime? selectedDay)
        {
            if (this.DataSource == null || this.OnPrintableReportStart == null || this.OnPrintableReportEnd == null)
                return;
            if (!this.DataSource.Tables.Contains("TrackerInfo") || !this.DataSource.Tables.Contains("TrackerRoutes") || !this.DataSource.Tables.Contains("TrackerInfoGeneral"))
                return;

            // Stops any previous run first, so that two tasks never fill the same tables at once.
            Clear();

            this.tokenSource = new CancellationTokenSource();
            Action waitAction = () =>
            {
                try
                {
                    // The field is read when the task runs. If Clear has already nulled it, the
                    // exception is caught below and the task ends without raising either event.
                    CancellationToken ct = tokenSource.Token;

                    // Both events are raised from inside the started task, with a null sender and
                    // null arguments.
                    if (this.OnPrintableReportStart != null && !ct.IsCancellationRequested)
                        this.OnPrintableReportStart(null, null);

                    // Any exception here or in a handler is swallowed by the empty catch, so the
                    // end event is skipped and the caller gets no error.
                    WaitAndCreateReport(ct, RouteList, GpsReportList, selectedDay);

                    // Skipped after a cancel, so handlers only see an end for a run that
                    // completed.
                    if (this.OnPrintableReportEnd != null && !ct.IsCancellationRequested)
                    {
                        this.OnPrintableReportEnd(null, null);
                    }
                }
                catch
                {
                }
            };

            // The token also goes to StartNew, so a run cancelled before it starts never executes
            // and raises no events.
            Task.Factory.StartNew(waitAction, this.tokenSource.Token);
        }

        /// <summary>
        /// Safe to call repeatedly. Cancel exceptions are ignored and the source is disposed and
        /// nulled, so a second call does nothing.
        /// </summary>
        public void Clear()
        {
            if (this.tokenSource != null)
            {
                try
                {
                    this.tokenSource.Cancel();
                }
                catch
                {
                }
                this.tokenSource.Dispose();
                this.tokenSource = null;
            }
        }

        /// <summary>
        /// Blocks the worker thread until no route of the selected day, or of any day when
        /// selectedDay is null, is still pending. It then builds the report. A cancel is noticed at
        /// most about 500 ms later.
        /// </summary>
        void WaitAndCreateReport(CancellationToken ct, List<RouteLine> RouteList, List<GpsReportSource> GpsReportList, DateTime? selectedDay)
        {
            bool pending = true;

            while (pending)
            {
                if (ct.IsCancellationRequested)
                    return;

                // A route counts as pending only while neither its start nor its end address is
                // loaded. It must also lie inside the day, from the MinTime bound to the MaxTime
                // bound.
                pending = RouteList.Where(RouteLine => !RouteLine.StartAddressLoaded && !RouteLine.EndAddressLoaded
                && (!selectedDay.HasValue || selectedDay.HasValue && RouteLine.StartDate >= selectedDay.Value.ToDateMinute(UtilsDateTime.DateTimePart.MinTime)
                    && RouteLine.EndDate <= selectedDay.Value.ToDateMinute(UtilsDateTime.DateTimePart.MaxTime))).Count() != 0;

                // This sleep also runs after the last check, so every report starts at least 500
                // ms after LoadData.
                Thread.Sleep(500);

            }

            CreateReport(ct, RouteList, GpsReportList, selectedDay);
        }

        /// <summary>
        /// Rebuilds all three tables from scratch. The total… variables collect times over every
        /// route matched to a dated report, for the general row written at the end.
        /// </summary>
        void CreateReport(CancellationToken ct, List<RouteLine> RouteList, List<GpsReportSource> GpsReportList, DateTime? selectedDay)
        {
            if (ct.IsCancellationRequested)
                return;

            DataTable TrackerInfoSource;
            DataTable TrackerRoutes;
            DataTable TrackerInfoGeneralSource;

            TrackerInfoSource = this.DataSource.Tables["TrackerInfo"];
            TrackerRoutes = this.DataSource.Tables["TrackerRoutes"];
            TrackerInfoGeneralSource = this.DataSource.Tables["TrackerInfoGeneral"];

            // Clearing first means rows from an earlier run never mix with this one.
            TrackerInfoSource.Clear();
            TrackerRoutes.Clear();
            TrackerInfoGeneralSource.Clear();

            // Null means no route had a value. That is written as DBNull, not as a zero duration.
            long? totalJourneyTime = null;
            long? totalIdleTime = null;
            long? totalParkingTime = null;

            // With no selected day, every report is used, including undated ones that feed the
            // general row.
            GpsReportList.Where(gpsReport => !selectedDay.HasValue
            || (selectedDay.HasValue && gpsReport.GpsDay == selectedDay)).
                ToList().ForEach(
                    gpsReport =>
                    {
                        // Returning from the lambda only skips this item. After a cancel, each
                        // remaining item returns here at once.
                        if (ct.IsCancellationRequested)
                            return;

                        // Dated reports give daily rows. Only an undated report can create the
                        // general row.
                        if (gpsReport.GpsDay != null)
                        {
                            DataRow dr = TrackerInfoSource.NewRow();

                            dr["gps_day"] = gpsReport.GpsDay;

                            // The larger of the two speeds is used, e.g. interval 92 and MaxSpeed
                            // 88 give 92. With MaxSpeed null the cell is DBNull even if the
                            // interval value exists.
                            if (gpsReport.MaxSpeedGpsInterval != null && gpsReport.MaxSpeed != null)
                                dr["max_speed"] = Math.Max(gpsReport.MaxSpeedGpsInterval.Value, gpsReport.MaxSpeed.Value);
                            else if (gpsReport.MaxSpeed != null)
                                dr["max_speed"] = gpsReport.MaxSpeed.Value;
                            else
                                dr["max_speed"] = DBNull.Value;

                            if (gpsReport.TotalDistance != null)
                                dr["total_distance"] = gpsReport.TotalDistance.Value;
                            else
                                dr["total_distance"] = DBNull.Value;

                            long? journeyTimeRoutes = null;
                            long? idleTimeRoutes = null;
                            long? parkingTimeRoutes = null;

                            // Routes are matched to this report by the same day bounds that
                            // WaitAndCreateReport uses.
                            RouteList.Where(RouteLine => RouteLine.StartDate >= gpsReport.GpsDay.Value.ToDateMinute(UtilsDateTime.DateTimePart.MinTime)
                             && RouteLine.EndDate <= gpsReport.GpsDay.Value.ToDateMinute(UtilsDateTime.DateTimePart.MaxTime)).ToList().ForEach(
                                    routeLine =>
                                    {
                                        if (ct.IsCancellationRequested)
                                            return;
                                        if (routeLine.JourneyTime != null)
                                        {
                                            // Each time adds to both the day sum and the overall
                                            // sum. E.g. journey times 600, null and 300 give a day
                                            // value of 900, and the null route leaves the sums
                                            // unchanged.
                                            if (journeyTimeRoutes != null)
                                                journeyTimeRoutes += routeLine.JourneyTime.Value;
                                            else
                                                journeyTimeRoutes = routeLine.JourneyTime.Value;
                                            if (totalJourneyTime != null)
                                                totalJourneyTime += routeLine.JourneyTime.Value;
                                            else
                                                totalJourneyTime = routeLine.JourneyTime.Value;
                                        }

                                        if (routeLine.IdleTime != null)
                                        {
                                            if (idleTimeRoutes != null)
                                                idleTimeRoutes += routeLine.IdleTime.Value;
                                            else
                                                idleTimeRoutes = routeLine.IdleTime.Value;
                                            if (totalIdleTime != null)
                                                totalIdleTime += routeLine.IdleTime.Value;
                                            else
                                                totalIdleTime = routeLine.IdleTime.Value;
                                        }

                                        if (routeLine.ParkingTime != null)
                                        {
                                            if (parkingTimeRoutes != null)
                                                parkingTimeRoutes += routeLine.ParkingTime.Value;
                                            else
                                                parkingTimeRoutes = routeLine.ParkingTime.Value;
                                            if (totalParkingTime != null)
                                                totalParkingTime += routeLine.ParkingTime.Value;
                                            else
                                                totalParkingTime = routeLine.ParkingTime.Value;
                                        }

                                        // One TrackerRoutes row per matched route, tagged with the
                                        // report's day. Start and end dates become DBNull when
                                        // their Valid flag is false.
                                        DataRow RouteDr = TrackerRoutes.NewRow();

                                        RouteDr["gps_day"] = gpsReport.GpsDay;

                                        if (routeLine.StartDateValid)
                                            RouteDr["start_date"] = routeLine.StartDate;
                                        else
                                            RouteDr["start_date"] = DBNull.Value;

                                        RouteDr["start_address"] = routeLine.StartAddress;

                                        if (routeLine.EndDateValid)
                                            RouteDr["end_date"] = routeLine.EndDate;
                                        else
                                            RouteDr["end_date"] = DBNull.Value;

                                        RouteDr["end_address"] = routeLine.EndAddress;

                                        // These are the route's own formatted strings, while the
                                        // daily and general totals are formatted here with
                                        // GetFormattedTimeSeconds.
                                        RouteDr["journey_time"] = routeLine.JourneyTimeFormatted;
                                        RouteDr["idle_time"] = routeLine.IdleTimeFormatted;
                                        RouteDr["parking_time"] = routeLine.ParkingTimeFormatted;


                                        if (routeLine.MaxSpeedGpsInterval != null && routeLine.MaxSpeed != null)
                                            RouteDr["max_speed"] = Math.Max(routeLine.MaxSpeedGpsInterval.Value, routeLine.MaxSpeed.Value);
                                        else if (routeLine.MaxSpeed != null)
                                            RouteDr["max_speed"] = routeLine.MaxSpeed.Value;
                                        else
                                            RouteDr["max_speed"] = DBNull.Value;

                                        if (routeLine.Distance != null)
                                            RouteDr["total_distance"] = routeLine.Distance.Value;
                                        else
                                            RouteDr["total_distance"] = DBNull.Value;


                                        TrackerRoutes.Rows.Add(RouteDr);
                                    }
                                );

                            // Day totals are written only after every route of the day has been
                            // summed.
                            if (journeyTimeRoutes != null)
                                dr["journey_time"] = journeyTimeRoutes.Value.GetFormattedTimeSeconds();
                            else
                                dr["journey_time"] = DBNull.Value;

                            if (idleTimeRoutes != null)
                                dr["idle_time"] = idleTimeRoutes.Value.GetFormattedTimeSeconds();
                            else
                                dr["idle_time"] = DBNull.Value;

                            if (parkingTimeRoutes != null)
                                dr["parking_time"] = parkingTimeRoutes.Value.GetFormattedTimeSeconds();
                            else
                                dr["parking_time"] = DBNull.Value;

                            TrackerInfoSource.Rows.Add(dr);
                        }
                        else if (TrackerInfoGeneralSource.Rows.Count == 0)
                        {
                            // Only the first undated report is used, because this branch requires
                            // the general table to be empty.
                            DataRow dr = TrackerInfoGeneralSource.NewRow();


                            // Unlike the daily rows, this row takes MaxSpeed alone, without
                            // comparing the interval speed.
                            if (gpsReport.MaxSpeed != null)
                                dr["max_speed"] = gpsReport.MaxSpeed.Value;
                            else
                                dr["max_speed"] = DBNull.Value;

                            if (gpsReport.TotalDistance != null)
                                dr["total_distance"] = gpsReport.TotalDistance.Value;
                            else
                                dr["total_distance"] = DBNull.Value;


                            TrackerInfoGeneralSource.Rows.Add(dr);
                        }

                    }
                );



            // The general row only exists if an undated report passed the filter. It receives the
            // times summed over all dated days, and there is no cancel check here.
            if (TrackerInfoGeneralSource.Rows.Count != 0)
            {
                // This is the same table as TrackerInfoGeneralSource, fetched again by name.
                DataRow dr = this.DataSource.Tables["TrackerInfoGeneral"].Rows[0];



                if (totalJourneyTime != null)
                    dr["journey_time"] = totalJourneyTime.Value.GetFormattedTimeSeconds();
                else
                    dr["journey_time"] = DBNull.Value;


                if (totalIdleTime != null)
                    dr["idle_time"] = totalIdleTime.Value.GetFormattedTimeSeconds();
                else
                    dr["idle_time"] = DBNull.Value;

                if (totalParkingTime != null)
                    dr["parking_time"] = totalParkingTime.Value.GetFormattedTimeSeconds();
                else
                    dr["parking_time"] = DBNull.Value;
            }
        }

    }
}
