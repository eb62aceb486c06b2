/*
 * Turns a list of GpsJsonX2 records into parsed lines and a filled-in HeaderGps. Each public entry
 * point builds a ConvertJsonGps, attaches ConvertCallback and converts JsonData. The callback
 * appends every produced line to the inherited ParserList and updates the header's coordinate
 * count, its GPS date span and its per-day report. ParseHeader then runs the inherited report
 * builders, while the ParseData overloads copy ParserList into a new list, optionally filtered by
 * date. BuildTotals sums one day's GPS lines for the base report code.
 */
using quaviVia.Gps;

using System;
using System.Collections.Generic;
using System.Linq;

namespace quaviVia.Extract.Gps
{
    class ParserGpsX2 : ParserGpsBase
    {
        /// <summary>
        /// Raw records kept so that each Parse call can run the conversion again from scratch.
        /// </summary>
        List<GpsJsonX2> JsonData;

        /// <summary>
        /// Header and validation list go to the base; the JSON list is only stored, and nothing is
        /// converted until a Parse method runs.
        /// </summary>
        public ParserGpsX2(HeaderGps headerGps, List<GpsJsonX2> JsonData, List<GpsTrackerValidation> GpsValidationList)
            : base(headerGps, GpsValidationList)
        {
            this.JsonData = JsonData;
        }

        /// <summary>
        /// Converts first because BuildHeader reads ValidCoordinates, which only the callback
        /// raises.
        /// </summary>
        public override void ParseHeader()
        {
            ConvertJsonGps json = new ConvertJsonGps();
            json.Callback += ConvertCallback;
            json.Convert(JsonData, null);
            BuildHeader();
        }

        public override List<LineBase> ParseData(DateTime startDate, DateTime endDate, bool useLocalTime)
        {
            ConvertJsonGps json = new ConvertJsonGps();
            json.Callback += ConvertCallback;
            json.Convert(JsonData, null);

            return BuildData(startDate, endDate, useLocalTime);
        }

        /// <summary>
        /// Passing null bounds makes BuildData return every line in ParserList.
        /// </summary>
        public override List<LineBase> ParseData()
        {
            ConvertJsonGps json = new ConvertJsonGps();
            json.Callback += ConvertCallback;
            json.Convert(JsonData, null);

            return BuildData(null, null, false);
        }

        /// <summary>
        /// Runs once per line that ConvertJsonGps reports; lines of every type go into ParserList,
        /// and only GPS lines change the coordinate count and date span.
        /// </summary>
        void ConvertCallback(object sender, ConvertJsonGpsArgs e)
        {
            ParserList.Add(e.Line);
            if (e.Line.lineType == LineType.LineGPS)
            {
                // The cast also picks the GpsLine overload of AddDay at compile time, which sets
                // the sunrise and sunset times and the line's night flag; the else branch only
                // registers the day.
                GpsLine line = e.Line as GpsLine;
                headerGps.ValidCoordinates++;
                // The first GPS line sets both ends of the span; after that only the end moves, so
                // GpsEndDate is the last GPS line received, not the latest date.
                if (!headerGps.GpsStartDate.HasValue)
                {
                    headerGps.GpsStartDate = line.lineDate;
                    headerGps.GpsEndDate = headerGps.GpsStartDate;
                }
                else
                {
                    headerGps.GpsEndDate = line.lineDate;
                }
                headerGpsReport.AddDay(line);
            }
            else
            {
                headerGpsReport.AddDay(e.Line);
            }
        }

        /// <summary>
        /// Bounds are inclusive, and filtering happens only when both are given; if one is null,
        /// every line passes. With useLocalTime the line date is turned to local time before it is
        /// compared, so the bounds are expected in local time as well.
        /// </summary>
        List<LineBase> BuildData(DateTime? startDate, DateTime? endDate, bool useLocalTime)
        {
            List<LineBase> data = new List<LineBase>();
            foreach (LineBase line in ParserList)
            {
                if(startDate != null && endDate != null)
                {
                    if (useLocalTime)
                    {
                        if (line.lineDate.ToLocalTime() < startDate)
                            continue;

                        if (line.lineDate.ToLocalTime() > endDate)
                            continue;
                    }
                    else
                    {
                        if (line.lineDate < startDate)
                            continue;

                        if (line.lineDate > endDate)
                            continue;
                    }
                }

                data.Add(line);
            }
            return data;
        }

        /// <summary>
        /// With no GPS lines the driver, day and stop steps are skipped.
        /// </summary>
        void BuildHeader()
        {
            if (headerGps.ValidCoordinates == 0)
                return;

            BuildGpsDriverIdReport();
            BuildDayReport();
            RemoveLastStop();
        }

        /// <summary>
        /// Only the GPS lines of ParserListDay feed these sums; ParentList is passed on to the
        /// parking and stop calculation.
        /// </summary>
        protected override GpsTotals BuildTotals(List<LineBase> ParserListDay, List<LineBase> ParentList)
        {
            GpsTotals totals = new GpsTotals();

            List<GpsLine> gpsList = GetGpsList(ParserListDay);

            // Sum over nullable values skips nulls and returns 0 for an empty list, so HasValue is
            // true here; distances null and 2.5 give 2.5.
            double? distance = gpsList.Sum(item => item.distance);
            if (distance.HasValue)
                totals.distance = distance.Value;

            int? journeyTime = gpsList.Sum(item => item.journeyTime);
            if (journeyTime.HasValue)
                totals.journeyTime = journeyTime.Value;

            int? idleTime = gpsList.Sum(item => item.idleTime);
            if (idleTime.HasValue)
                totals.idleTime = idleTime.Value;

            int? journeyTimeHigherSpeed = gpsList.Sum(item => item.journeyTimeHigherSpeed);
            if (journeyTimeHigherSpeed.HasValue)
                totals.journeyTimeHigherSpeed = journeyTimeHigherSpeed.Value;

            int? journeyTimeLowerSpeed = gpsList.Sum(item => item.journeyTimeLowerSpeed);
            if (journeyTimeLowerSpeed.HasValue)
                totals.journeyTimeLowerSpeed = journeyTimeLowerSpeed.Value;

            // Max over nullable values returns null when the list is empty or every maxSpeed is
            // null, and in that case totals.maxSpeed keeps its default.
            double? maxSpeed = gpsList.Max(item => item.maxSpeed);
            if (maxSpeed.HasValue)
                totals.maxSpeed = maxSpeed.Value;

            // Night totals use only the subset returned by GetGpsListNight.
            List<GpsLine> gpsListNight = GetGpsListNight(gpsList);

            int? idleTimeNight = gpsListNight.Sum(item => item.idleTime);
            if (idleTimeNight.HasValue)
                totals.idleTimeNight = idleTimeNight.Value;

            int? journeyTimeNight = gpsListNight.Sum(item => item.journeyTime);
            if (journeyTimeNight.HasValue)
                totals.journeyTimeNight = journeyTimeNight.Value;

            //parking time
            UpdateParkingTimeAndStops(totals, ParserListDay, ParentList);

            return totals;
        }
    }
}
