/*
 * Builds GPS activity reports from parsed lines held in the inherited ParserList: one time span
 * per driver identification, per-day totals, and per-day totals for each driver segment. Every
 * result is written into the report object reached through headerGps. BuildDayReport walks the
 * report's days in order and carries a driver segment still open at the end of one day into the
 * next through a ref variable. Subclasses supply BuildTotals, and call UpdateParkingTimeAndStops
 * and RemoveLastStop to adjust the counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using quaviVia.Gps;
using quaviVia.Settings;

namespace quaviVia.Extract.Gps
{
    internal abstract class ParserGpsBase : ParserBase
    {
        protected HeaderGps headerGps;
        protected List<GpsTrackerValidation> GpsValidationList;

        #region constructor
		protected ParserGpsBase(HeaderGps headerGps, List<GpsTrackerValidation> GpsValidationList)
        {
            this.headerGps = headerGps;
            this.GpsValidationList = GpsValidationList;
        }
        #endregion

        #region properties
        /// <summary>
        /// Every report method below adds its results to this object, so headerGps must be set
        /// before any of them runs.
        /// </summary>
        protected HeaderGpsReport headerGpsReport
        {
            get
            {
                return headerGps.headerGpsReport;
            }
        }
        #endregion properties

        #region abstracts
        public abstract void ParseHeader();

        public abstract List<LineBase> ParseData(DateTime startDate, DateTime endDate, bool useLocalTime);

        public abstract List<LineBase> ParseData();

        /// <summary>
        /// Totals are built for the first list, and the second is the wider list it was cut from;
        /// CreateDayReport passes the same list for both.
        /// </summary>
        protected abstract GpsTotals BuildTotals(List<LineBase> ParserList, List<LineBase> ParentList);
        #endregion abstracts

        #region methods

        /// <summary>
        /// For each driver-id line, works out the span of driving it covers and adds it as a driver
        /// report. Both ends start at the line's own date, and a bound stays there when no better
        /// match is found. Example: a valid ignition line at 08:00 before the driver line and a
        /// valid ignition at 12:30 after it give a span from 08:00 to 12:30.
        /// </summary>
        protected void BuildGpsDriverIdReport()
        {
            List<DriverIdLine> driverIdList = ParserList.Where(item => item.lineType == LineType.DriverId).Cast<DriverIdLine>().ToList();
			foreach (DriverIdLine driverIdLine in driverIdList)
			{
				DateTime startDate = driverIdLine.lineDate;
                DateTime endDate   = driverIdLine.lineDate;

                LineBase prevItem  = GetPrevItem(driverIdLine, true, false, false, ParserList);
				LineBase nextItem  = GetNextItem(driverIdLine, true, false, false, ParserList);

                if (prevItem != null)
                {
                    // Only an ignition before the driver line moves the start; any other kind of
                    // previous item keeps the driver line's own date.
                    if (prevItem.lineType == LineType.Ignition)
                    {
                        if (prevItem.validLine)
                            startDate = prevItem.lineDate;
                        else
                        {
                            // An invalid ignition is replaced by the earliest valid position
                            // between it and the driver line; when none exists, First throws and
                            // the empty catch keeps the default date.
                            try
                            {
                                startDate = ParserList.First(item => item.lineType == LineType.Position && item.validLine && item.lineIndex > prevItem.lineIndex && item.lineIndex < driverIdLine.lineIndex).lineDate;
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                else
                {
                    try
                    {
                        // With nothing before the driver line, the earliest valid position
                        // anywhere before it in the list becomes the start.
                        startDate = ParserList.First(item => item.lineType == LineType.Position && item.validLine && item.lineIndex < driverIdLine.lineIndex).lineDate;
                    }
                    catch
                    {
                    }
                }

                if (nextItem != null)
                {
                    // A following ignition counts only when valid; otherwise the latest valid
                    // position before the next item is used as the end.
                    if (nextItem.lineType == LineType.Ignition && nextItem.validLine)
                        endDate = nextItem.lineDate;
                    else
                    {
                        try
                        {
                            endDate = ParserList.Last(item => item.lineType == LineType.Position && item.validLine && item.lineIndex < nextItem.lineIndex && item.lineIndex > driverIdLine.lineIndex).lineDate;
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    try
                    {
                        // With nothing after the driver line, the span runs to the last valid
                        // position in the whole list.
                        endDate = ParserList.Last(item => item.lineType == LineType.Position && item.validLine && item.lineIndex > driverIdLine.lineIndex).lineDate;
                    }
                    catch
                    {
                    }
                }

                headerGpsReport.AddDriverReport(new GpsDriverReport(startDate, endDate, driverIdLine));
            }
        }

        /// <summary>
        /// lastDriverId lives across the loop so that a driver still active at the end of one day
        /// can be credited with the start of the next.
        /// </summary>
        protected void BuildDayReport()
        {
            DriverIdLine lastDriverId = null;
            List<LineBase> list;

            foreach (GpsDayReport dayReport in headerGpsReport.GpsDays)
            {
                // Groups lines by their local-time day, so a day report holds only lines whose
                // lineDayLocalTime equals that day.
                list = ParserList.Where(item => item.lineDayLocalTime == dayReport.gpsDay).ToList();

                CreateDayReport(dayReport, list);
                // Must run after CreateDayReport for the same day, because it reads and then
                // replaces lastDriverId for the next iteration.
                CreateDriverIdReport(dayReport.gpsDay, list, ref lastDriverId);
            }
        }

        private void CreateDayReport(GpsDayReport dayReport, List<LineBase> ParserList)
        {
            dayReport.Totals = BuildTotals(ParserList, ParserList);
        }

        private void CreateDriverIdReport(DateTime lineDay, List<LineBase> ParserList, ref DriverIdLine lastDriverId)
        {
            CreatePrevDriverIdReport(lineDay, ParserList, ref lastDriverId);
            CreateNextDriverIdReport(lineDay, ParserList, ref lastDriverId);
        }

        /// <summary>
        /// Handles a driver carried over from the day before. Only when that driver's day is
        /// exactly one day before this one, and this day opens with a position line, are this day's
        /// first lines credited to that driver, up to the next ignition or the last position.
        /// </summary>
        private void CreatePrevDriverIdReport(DateTime lineDay, List<LineBase> ParserList, ref DriverIdLine lastDriverId)
        {
            if (lastDriverId != null && UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day, lastDriverId.lineDayLocalTime, lineDay) == 1)
            {
                if (ParserList.Count > 0 && ParserList[0].lineType == LineType.Position)
                {
                    List<LineBase> partialList;
                    
                    int startIndex = ParserList[0].lineIndex;
                    int endIndex = startIndex;

                    LineBase nextItem = GetNextItem(lastDriverId, true, false, false, ParserList);
                    if (nextItem != null)
                    {
                        if (nextItem.lineType == LineType.Ignition)
                            endIndex = nextItem.lineIndex;
                        else
                        {
                            try
                            {
                                // When the next item is not an ignition, the end is the last
                                // position after the day's first line and before that item; if
                                // none exists, the catch leaves endIndex at the first line.
                                endIndex = ParserList.Last(item => item.lineType == LineType.Position && item.lineIndex < nextItem.lineIndex && item.lineIndex > startIndex).lineIndex;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            endIndex = ParserList.Last(item => item.lineType == LineType.Position && item.lineIndex > startIndex).lineIndex;
                        }
                        catch
                        {
                        }
                    }

                    // Index bounds are inclusive, so a segment of a single line still yields
                    // totals.
                    partialList = ParserList.Where(item => item.lineIndex >= startIndex && item.lineIndex <= endIndex).ToList();
                    if (partialList.Count > 0)
                    {
                        GpsTotals Totals = BuildTotals(partialList, ParserList);
                        headerGpsReport.AddDriverDayReport(new GpsDayReportDrivers(lineDay, Totals, lastDriverId));
                    }
                }
            }
            // Always cleared, even when no report was made, so a driver is never carried over two
            // days; CreateNextDriverIdReport may set it again.
            lastDriverId = null;
        }

        /// <summary>
        /// Builds one driver-day report per driver-id line of the day, using index bounds instead
        /// of dates. The start moves to a previous ignition whether it is valid or not, and with no
        /// previous item it moves to the first valid position.
        /// </summary>
        private void CreateNextDriverIdReport(DateTime lineDay, List<LineBase> ParserList, ref DriverIdLine lastDriverId)
        {
            List<DriverIdLine> driverIdList = ParserList.Where(item => item.lineType == LineType.DriverId).Cast<DriverIdLine>().ToList();
            foreach (DriverIdLine driverIdLine in driverIdList)
            {
                int startIndex = driverIdLine.lineIndex;
                int endIndex = driverIdLine.lineIndex;

                LineBase prevItem = GetPrevItem(driverIdLine, true, false, false, ParserList);
                LineBase nextItem = GetNextItem(driverIdLine, true, false, false, ParserList);

                if (prevItem != null)
                {
                    if (prevItem.lineType == LineType.Ignition)
                        startIndex = prevItem.lineIndex;
                }
                else
                {
                    try
                    {
                        startIndex = ParserList.First(item => item.lineType == LineType.Position && item.validLine && item.lineIndex < driverIdLine.lineIndex).lineIndex;
                    }
                    catch
                    {
                    }
                }

                if (nextItem != null)
                {
                    if (nextItem.lineType == LineType.Ignition)
                        endIndex = nextItem.lineIndex;
                    else
                    {
                        try
                        {
                            endIndex = ParserList.Last(item => item.lineType == LineType.Position && item.lineIndex < nextItem.lineIndex && item.lineIndex > driverIdLine.lineIndex).lineIndex;
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    // A driver with no later item is left open, and the next day's
                    // CreatePrevDriverIdReport picks it up from here.
                    lastDriverId = driverIdLine;
                    try
                    {
                        endIndex = ParserList.Last(item => item.lineType == LineType.Position && item.lineIndex > driverIdLine.lineIndex).lineIndex;
                    }
                    catch
                    {
                    }
                }

                // Skips drivers whose bounds never moved. Example: a driver line at index 10 with
                // an ignition at 7 before it and 25 after it gives the segment 7..25, while one
                // left at 10..10 gives no report.
                if ((startIndex != driverIdLine.lineIndex) || (endIndex != driverIdLine.lineIndex))
                {
                    List<LineBase> partialList;
                    partialList = ParserList.Where(item => item.lineIndex >= startIndex && item.lineIndex <= endIndex).ToList();
                    if (partialList.Count > 0)
                    {
                        GpsTotals Totals = BuildTotals(partialList, ParserList);
                        headerGpsReport.AddDriverDayReport(new GpsDayReportDrivers(lineDay, Totals, driverIdLine));
                    }
                }
            }
        }

        /// <summary>
        /// Counts one stop for every ignition-off line in the segment, valid or not. Parking time
        /// is added only for a valid off line whose next item in the parent list is a valid On or
        /// Start ignition. Example: Off at 18:00 and On at 07:30 the next day add 48600 seconds.
        /// </summary>
        protected static void UpdateParkingTimeAndStops(GpsTotals totals, List<LineBase> ParserList, List<LineBase> ParentList)
        {
            List<IgnitionLine> ignitionList = GetIgnitionList(ParserList).Where(item => item.ignitionType == IgnitionType.Off).ToList();
            foreach (IgnitionLine item in ignitionList)
            {
                if (item.validLine)
                {
                    // The next item is searched in ParentList, so a parking period can end beyond
                    // the segment being totalled.
                    LineBase nextItem = GetNextItem(item, true, false, true, ParentList);
                    if (nextItem != null && nextItem.lineType == LineType.Ignition && nextItem.validLine)
                    {
                        IgnitionLine ignitionLine = (IgnitionLine)nextItem;
                        if ((ignitionLine.ignitionType == IgnitionType.On) || (ignitionLine.ignitionType == IgnitionType.Start))
                            totals.parkingTime += UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Second, item.lineDate, ignitionLine.lineDate);
                    }
                }
                totals.stops += 1;
            }
        }

        /// <summary>
        /// Takes one stop off the latest day report that has any stops, and likewise off the latest
        /// driver-day report. When no report has stops, Last throws and the empty catch leaves the
        /// counts unchanged.
        /// </summary>
        protected void RemoveLastStop()
        {
            try
            {
                GpsDayReport gpsDayReport = headerGpsReport.GpsDays.Last(item => item.Totals.stops > 0);
                gpsDayReport.Totals.stops -= 1;
            }
            catch
            {
            }

            try
            {
                GpsDayReportDrivers gpsDayReportDrivers = headerGpsReport.GpsDaysDrivers.Last(item => item.gpsDayReport.Totals.stops > 0);
                gpsDayReportDrivers.gpsDayReport.Totals.stops -= 1;
            }
            catch
            {
            }
        }
        #endregion methods
    }
}
