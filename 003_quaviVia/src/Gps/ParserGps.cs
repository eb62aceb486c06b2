/*
 * Collects GPS, ignition and driver-key lines into the list held by ParserBase and turns that list
 * into reports. GPS points are filtered by a speed ceiling and by optional circular zones. Each
 * AddLine overload admits one line and keeps counts, the first and last accepted GPS dates and the
 * distinct local days seen. ParseReport repairs the dates of invalid ignition and key lines,
 * derives a time interval per key, then builds one report per day plus per-key sub-reports,
 * carrying a key left open at the end of one day into the next day. ParseList returns the lines,
 * optionally limited to a date range, sorted by line index with per-line distance and times filled
 * in; both paths rewrite line dates in place first.
 */
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaviVia.Gps
{
    class ParserGps : ParserBase
    {
        private const double C_MIN_SPEED_EXCESSIVE_KM = 130;
        private const double C_MAX_SPEED_EXCESSIVE_KM = 220;

        /// <summary>
        /// Circular zones a valid GPS point must fall in or near; null or empty turns the zone
        /// check off, leaving only the speed ceiling.
        /// </summary>
        private List<GpsTrackerValidation> GpsValidationList;
        private int totalValidCoordinates;
        private int totalInvalidCoordinates;
        private DateTime? startGpsDate;
        private DateTime? endGpsDate;
        /// <summary>
        /// Distinct local days in the order they were first seen; ParseReport builds one day report
        /// per entry in this order.
        /// </summary>
        private List<DateTime> GpsDays;

        public ParserGps(List<GpsTrackerValidation> GpsValidationList)
        {
            this.GpsValidationList = GpsValidationList;
            this.GpsDays = new List<DateTime>();
            this.totalValidCoordinates = 0;
            this.totalInvalidCoordinates = 0;
            this.startGpsDate = null;
            this.endGpsDate = null;
        }

        /// <summary>
        /// A GPS line that fails validation is counted as bad and is not stored. One marked invalid
        /// on arrival is counted as bad but is still stored when its date is within two whole
        /// months of now, so it can still act as a neighbour for date repair and lookups; it never
        /// adds a day.
        /// </summary>
        public override void AddLine(GpsLine gpsLine)
        {
            if (!gpsLine.validLine)
            {
                this.totalInvalidCoordinates++;
                long elapseMonths = UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Month, gpsLine.lineDate, DateTime.Now);
                if (Math.Abs(elapseMonths) <= 2)
                { 
                    base.AddLine(gpsLine);
                }
            }
            else
            {
                if (ValidateGpsLineData(gpsLine))
                {
                    this.totalValidCoordinates++;
                    // The first accepted line sets both dates; later lines only move endGpsDate,
                    // so it holds the date of the last line added, not the largest date.
                    if (this.startGpsDate == null)
                    {
                        this.startGpsDate = gpsLine.lineDate;
                        this.endGpsDate = this.startGpsDate;
                    }
                    else
                    {
                        this.endGpsDate = gpsLine.lineDate;
                    }
                    base.AddLine(gpsLine);
                    DateTime lineDay = gpsLine.lineDayLocalTime;
                    if (!this.GpsDays.Contains(lineDay))
                    {
                        this.GpsDays.Add(lineDay);
                    }
                }
                else
                {
                    this.totalInvalidCoordinates++;
                }
            }
        }

        /// <summary>
        /// Lines that failed to parse are dropped entirely. A parsed line with an invalid date is
        /// stored but adds no day, because its day value is not trusted.
        /// </summary>
        public override void AddLine(IgnitionLine ignitionLine, ref int index)
        {
            if (ignitionLine.parseValid)
            {
                base.AddLine(ignitionLine, ref index);
                if (ignitionLine.validDate)
                {
                    DateTime lineDay = ignitionLine.lineDayLocalTime;
                    if (!GpsDays.Contains(lineDay))
                    {
                        GpsDays.Add(lineDay);
                    }
                }
            }
        }

        /// <summary>
        /// Same rule as for ignition lines: parsed key lines are stored, and only those with a
        /// valid date add their local day.
        /// </summary>
        public override void AddLine(KeyLine keyLine)
        {
            if (keyLine.parseValid)
            {
                base.AddLine(keyLine);
                if (keyLine.validDate)
                {
                    DateTime lineDay = keyLine.lineDayLocalTime;
                    if (!GpsDays.Contains(lineDay))
                    {
                        GpsDays.Add(lineDay);
                    }
                }
            }
        }

        /// <summary>
        /// Good and bad counts and the GPS date range are always filled in; the day and key reports
        /// are built only when at least one GPS line passed validation, otherwise the report
        /// carries only counts and dates.
        /// </summary>
        public ParserGpsReport ParseReport()
        {
            ParserGpsReport gpsParserReport = new ParserGpsReport();
            gpsParserReport.totalGoodCoordinates = totalValidCoordinates;
            gpsParserReport.totalBadCoordinates = totalInvalidCoordinates;
            if (startGpsDate != null)
            {
                gpsParserReport.gpsStartDate = (DateTime)startGpsDate;
            }
            if (endGpsDate != null)
            {
                gpsParserReport.gpsEndDate = (DateTime)endGpsDate;
            }
            if (totalValidCoordinates != 0)
            {
                // Invalid ignition and key lines get dates borrowed from neighbours before key
                // intervals are built, since those intervals take dates from adjacent ignition
                // lines.
                FixDateInvalidIgnitionKey();
                List<GpsReport> GpsReportList = new List<GpsReport>();
                List<GpsReportKey> GpsReportKeyList = new List<GpsReportKey>();
                List<KeyInterval> KeyIntervalList = new List<KeyInterval>();
                // Key intervals are derived from the whole collected list, so an interval may span
                // several days, unlike the per-day key reports below.
                BuildKeysInterval(ParserList, KeyIntervalList);
                // Holds a key that had nothing after it on the day just processed, so the next
                // day's call can give that key the opening stretch of its lines.
                KeyLine lastKey = null;
                foreach (DateTime lineDay in GpsDays)
                {
                    // Each day sees only lines whose local day matches, so key ranges and stops
                    // are computed per day.
                    List<LineBase> ParserList = this.ParserList.Where(item => item.lineDayLocalTime == lineDay).ToList();
                    ParseReport(lineDay, ParserList, GpsReportList, GpsReportKeyList, ref lastKey);
                }
                //Corrige posible error de stops
                try
                {
                    // Last with a predicate throws when no element matches; the empty catch then
                    // leaves every report unchanged.
                    GpsReport gpsReport = GpsReportList.Last(item => item.stops > 0);
                    gpsReport.stops--;
                }
                catch
                {
                }
                try
                {
                    // Same adjustment for the key reports: the last key report whose own report
                    // counted a stop loses one stop, and nothing changes when none did.
                    GpsReportKey gpsReportKey =GpsReportKeyList.Last(item => item.gpsReport.stops > 0);
                    gpsReportKey.gpsReport.stops--;
                }
                catch
                {
                }

                gpsParserReport.BuildReport(KeyIntervalList, GpsReportList, GpsReportKeyList);
                KeyIntervalList.Clear();
                GpsReportList.Clear();
                GpsReportKeyList.Clear();
            }
            return gpsParserReport;
        }

        /// <summary>
        /// No bounds are passed, so no date filter applies and every stored GPS, ignition and key
        /// line is returned.
        /// </summary>
        public List<LineBase> ParseList()
        {
            return ParseCreate(null, null, false);
        }

        //Get GpsLines Filter
        public List<LineBase> ParseList(DateTime startDate, DateTime endDate, bool useLocalTime)
        {
            return ParseCreate(startDate, endDate, useLocalTime);
        }

        /// <summary>
        /// For each key line an interval starts and ends at the key's own date, then is widened to
        /// neighbouring ignition lines or valid GPS points. Any lookup that finds nothing keeps the
        /// key's own date, because First and Last throw on no match and the catch swallows it.
        /// </summary>
        private static void BuildKeysInterval(List<LineBase> ParserList, List<KeyInterval> KeyIntervalList)
        {
            List<KeyLine> KeyLineList = ParserList.Where(item => item.lineType == LineType.DriverKey).Cast<KeyLine>().ToList();
            foreach (KeyLine keyLine in KeyLineList)
            {
                DateTime startKeyDate = keyLine.lineDate;
                DateTime endKeyDate = keyLine.lineDate;
                LineBase prevItem = ParserBase.GetPrevItem(keyLine, true, false, false, ParserList);
                LineBase nextItem = ParserBase.GetNextItem(keyLine, true, false, false, ParserList);
                if (prevItem != null)
                {
                    // A previous item that is not an ignition line leaves the start at the key's
                    // own date.
                    if (prevItem.lineType == LineType.Ignition)
                    {
                        if (prevItem.validLine)
                        {
                            startKeyDate = prevItem.lineDate;
                        }
                        else
                        {
                            // The previous ignition line has no trusted date, so the start falls
                            // to the earliest valid GPS point lying between that ignition line and
                            // the key.
                            try
                            {
                                startKeyDate = ParserList.First(item => item.lineType == LineType.Gps && item.validLine && item.lineIndex > prevItem.lineIndex && item.lineIndex < keyLine.lineIndex).lineDate;
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                else
                {
                    // With nothing before the key, the start is the first valid GPS point in list
                    // order that comes before it.
                    try
                    {
                        startKeyDate = ParserList.First(item => item.lineType == LineType.Gps && item.validLine && item.lineIndex < keyLine.lineIndex).lineDate;
                    }
                    catch
                    {
                    }
                }

                if (nextItem != null)
                {
                    // An invalid ignition line, or any other next item, makes the end the latest
                    // valid GPS point between the key and that item.
                    if (nextItem.lineType == LineType.Ignition && nextItem.validLine)
                    {
                        endKeyDate = nextItem.lineDate;
                    }
                    else
                    {
                        try
                        {
                            endKeyDate = ParserList.Last(item => item.lineType == LineType.Gps && item.validLine && item.lineIndex < nextItem.lineIndex && item.lineIndex > keyLine.lineIndex).lineDate;
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    // With nothing after the key, the end is the last valid GPS point after it in
                    // the whole list.
                    try
                    {
                        endKeyDate = ParserList.Last(item => item.lineType == LineType.Gps && item.validLine && item.lineIndex > keyLine.lineIndex).lineDate;
                    }
                    catch
                    {
                    }
                }

                KeyInterval keyInterval = new KeyInterval(startKeyDate, endKeyDate, keyLine.serialNumber);
                KeyIntervalList.Add(keyInterval);
            }
        }

        /// <summary>
        /// Builds the day report from all of the day's lines, then key reports over index ranges of
        /// those lines. lastKey is read as the key carried from the previous day and is overwritten
        /// with the key left open on this day, if any.
        /// </summary>
        private static void ParseReport(DateTime lineDay, List<LineBase> ParserList, List<GpsReport> GpsReportList, List<GpsReportKey> GpsReportKeyList, ref KeyLine lastKey)
        {
            GpsReport gpsReport = CreateGpsReport(lineDay, ParserList, ParserList);
            GpsReportList.Add(gpsReport);
            // The carry-over applies only when the open key is exactly one local day earlier and
            // this day's first line is a GPS point; a gap of two days, or a day starting with an
            // ignition or key line, drops the carried key.
            if (
                lastKey != null
                && UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day, lastKey.lineDayLocalTime, lineDay) == 1
                && ParserList.Count != 0
                && ParserList[0].lineType == LineType.Gps
                )
            {
                // The carried range starts at the day's first line and, by default, ends there
                // too, giving a one-line report when no end can be found.
                int startIndex = ParserList[0].lineIndex;
                int endIndex = startIndex;
                // The search runs against this day's list, so it finds the first matching line of
                // the day after the key's position.
                LineBase nextItem = ParserBase.GetNextItem(lastKey, true, false, false, ParserList);
                if (nextItem != null)
                {
                    if (nextItem.lineType == LineType.Ignition)
                    {
                        endIndex = nextItem.lineIndex;
                    }
                    else
                    {
                        try
                        {
                            // Unlike BuildKeysInterval, the end here is the last GPS point of any
                            // validity before the next item.
                            endIndex = ParserList.Last(item => item.lineType == LineType.Gps && item.lineIndex < nextItem.lineIndex && item.lineIndex > startIndex).lineIndex;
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
                        endIndex = ParserList.Last(item => item.lineType == LineType.Gps && item.lineIndex > startIndex).lineIndex;
                    }
                    catch
                    {
                    }
                }
                List<LineBase> ParserList2 = ParserList.Where(item => (item.lineIndex >= startIndex) && (item.lineIndex <= endIndex)).ToList();
                if (ParserList2.Count != 0)
                {
                    GpsReport gpsReport2 = CreateGpsReport(lineDay, ParserList2, ParserList);
                    GpsReportKey gpsReportKey = new GpsReportKey(gpsReport2, lastKey.serialNumber);
                    GpsReportKeyList.Add(gpsReportKey);
                }
            }
            // Reset before scanning, so lastKey leaves this call non-null only when one of this
            // day's keys has nothing after it.
            lastKey = null;
            List<KeyLine> KeyLineList = ParserList.Where(item => item.lineType == LineType.DriverKey).Cast<KeyLine>().ToList();
            foreach (KeyLine keyLine in KeyLineList)
            {
                int startIndex = keyLine.lineIndex;
                int endIndex = keyLine.lineIndex;
                LineBase prevItem = ParserBase.GetPrevItem(keyLine, true, false, false, ParserList);
                LineBase nextItem = ParserBase.GetNextItem(keyLine, true, false, false, ParserList);
                // A previous ignition line sets the start whether it is valid or not; any other
                // previous item keeps the start at the key itself.
                if (prevItem != null)
                {
                    if (prevItem.lineType == LineType.Ignition)
                    {
                        startIndex = prevItem.lineIndex;
                    }
                }
                else
                {
                    try
                    {
                        startIndex = ParserList.First(item => item.lineType == LineType.Gps && item.validLine && item.lineIndex < keyLine.lineIndex).lineIndex;
                    }
                    catch
                    {
                    }
                }

                if (nextItem != null)
                {
                    if (nextItem.lineType == LineType.Ignition)
                    {
                        endIndex = nextItem.lineIndex;
                    }
                    else
                    {
                        try
                        {
                            endIndex = ParserList.Last(item => item.lineType == LineType.Gps && item.lineIndex < nextItem.lineIndex && item.lineIndex > keyLine.lineIndex).lineIndex;
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    // The key has nothing after it on this day, so its range runs to the day's
                    // last GPS point and it is handed on to the next day's call.
                    lastKey = keyLine;
                    try
                    {
                        endIndex = ParserList.Last(item => item.lineType == LineType.Gps && item.lineIndex > keyLine.lineIndex).lineIndex;
                    }
                    catch
                    {
                    }
                }

                // Both bounds still equal the key's own index when no neighbour widened them; no
                // report is made for such a key.
                if (startIndex != keyLine.lineIndex || endIndex != keyLine.lineIndex)
                {
                    List<LineBase> ParserList2 = ParserList.Where(item => (item.lineIndex >= startIndex) && (item.lineIndex <= endIndex)).ToList();
                    if (ParserList2.Count != 0)
                    {
                        GpsReport gpsReport2 = CreateGpsReport(lineDay, ParserList2, ParserList);
                        GpsReportKey gpsReportKey = new GpsReportKey(gpsReport2, keyLine.serialNumber);
                        GpsReportKeyList.Add(gpsReportKey);
                    }
                }
            }
        }

        /// <summary>
        /// Sums per-point elements over the GPS lines in ParserList and counts stops from its
        /// ignition lines. ParentList is the whole day and is used only to find the line after an
        /// ignition-off, so parking time is still measured when that line lies outside a key's
        /// sub-range.
        /// </summary>
        private static GpsReport CreateGpsReport(DateTime lineDay, List<LineBase> ParserList, List<LineBase> ParentList)
        {
            GpsReport gpsReport = new GpsReport(lineDay);

            List<GpsLine> GpsList = ParserBase.GetGpsList(ParserList);
            // Each point's elements are worked out against the same GPS and line list, so a
            // point's distance and time depend on its predecessor within this subset.
            List<GpsLineReportElements> gpsLineReportElementsList = GpsList.Select(item => GetGpsLineReportElements(item, GpsList, ParserList)).ToList();
            double? distance = gpsLineReportElementsList.Sum(item => item.distance);
            if (distance != null)
            {
                gpsReport.distance = (double)distance;
            }
            int? journeyTime = gpsLineReportElementsList.Sum(item => item.journeyTime);
            if (journeyTime != null)
            {
                gpsReport.journeyTime = (int)journeyTime;
            }
            int? idleTime = gpsLineReportElementsList.Sum(item => item.idleTime);
            if (idleTime != null)
            {
                gpsReport.idleTime = (int)idleTime;
            }
            int? journeyTimeHigherSpeed = gpsLineReportElementsList.Sum(item => item.journeyTimeHigherSpeed);
            if (journeyTimeHigherSpeed != null)
            {
                gpsReport.journeyTimeHigherSpeed = (int)journeyTimeHigherSpeed;
            }
            int? journeyTimeLowerSpeed = gpsLineReportElementsList.Sum(item => item.journeyTimeLowerSpeed);
            if (journeyTimeLowerSpeed != null)
            {
                gpsReport.journeyTimeLowerSpeed = (int)journeyTimeLowerSpeed;
            }
            // Max over nullable values yields null when no point has a value, for example an empty
            // subset or one where every point is invalid, and the report then keeps its default.
            double? maxSpeed = gpsLineReportElementsList.Max(item => item.maxSpeed);
            if (maxSpeed != null)
            {
                gpsReport.maxSpeed = (double)maxSpeed;
            }

            // Every ignition-off line counts as a stop, valid or not; only valid ones can add
            // parking time.
            List<IgnitionLine> IgnitionLineList = ParserBase.GetIgnitionList(ParserList).Where(item => item.ignitionType == IgnitionType.Off).ToList();
            foreach (IgnitionLine ignitionLine in IgnitionLineList)
            {
                if (ignitionLine.validLine)
                {
                    LineBase nextItem = ParserBase.GetNextItem(ignitionLine, true, false, true, ParentList);
                    if (nextItem != null && nextItem.lineType == LineType.Ignition && nextItem.validLine)
                    {
                        IgnitionLine ignitionLineAux = (IgnitionLine)nextItem;
                        if (ignitionLineAux.ignitionType == IgnitionType.On || ignitionLineAux.ignitionType == IgnitionType.Start)
                        {
                            // Parking time is the seconds from the off line to the next valid on
                            // or start line; for example off at 10:00:00 and on at 10:15:30 adds
                            // 930.
                            gpsReport.parkingTime += UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Second, ignitionLine.lineDate, ignitionLineAux.lineDate);
                        }
                    }
                }
                gpsReport.stops++;
            }
            return gpsReport;
        }

        /// <summary>
        /// Repairs dates, then gathers GPS, ignition and key lines that fall inside the optional
        /// range. Both bounds must be given for the filter to apply; a single bound is ignored.
        /// </summary>
        private List<LineBase> ParseCreate(DateTime? startDate, DateTime? endDate, bool useLocalTime)
        {
            FixDateInvalidIgnitionKey();
            FixDateGpsLowerIgnitionOn();
            List<LineBase> ParserList = new List<LineBase>();

            List<GpsLine> GpsList = this.GetGpsList();
            for (int i = 0; i < GpsList.Count; i++)
            {
                GpsLine gpsLine = GpsList[i];
                if (startDate != null && endDate != null)
                {
                    if (useLocalTime)
                    {
                        if (gpsLine.lineDate.ToLocalTime() < startDate) continue;
                        if (gpsLine.lineDate.ToLocalTime() > endDate) continue;
                    }
                    else
                    {
                        if (gpsLine.lineDate < startDate) continue;
                        if (gpsLine.lineDate > endDate) continue;
                    }
                }
                // Elements are computed against the full stored GPS list rather than the filtered
                // one, so a point's distance still uses its real predecessor when that predecessor
                // lies outside the range.
                GpsLineReportElements gpsLineReportElements = GetGpsLineReportElements(gpsLine, GpsList, this.ParserList);
                // The stored line object is updated, so only distance, journeyTime and idleTime
                // persist on it; the speed-band times are not written here.
                gpsLine.distance = gpsLineReportElements.distance;
                gpsLine.journeyTime = gpsLineReportElements.journeyTime;
                gpsLine.idleTime = gpsLineReportElements.idleTime;
                ParserList.Add(gpsLine);
            }

            List<IgnitionLine> IgnitionLineList = this.GetIgnitionList();
            foreach (IgnitionLine ignitionLine in IgnitionLineList)
            {
                if (startDate != null && endDate != null)
                {
                    if (useLocalTime)
                    {
                        if (ignitionLine.lineDate.ToLocalTime() < startDate) continue;
                        if (ignitionLine.lineDate.ToLocalTime() > endDate) continue;
                    }
                    else
                    {
                        if (ignitionLine.lineDate < startDate) continue;
                        if (ignitionLine.lineDate > endDate) continue;
                    }
                }
                ParserList.Add(ignitionLine);
            }

            List<KeyLine> KeyLineList = this.GetKeyList();
            foreach (KeyLine keyLine in KeyLineList)
            {
                if (startDate != null && endDate != null)
                {
                    if (useLocalTime)
                    {
                        if (keyLine.lineDate.ToLocalTime() < startDate) continue;
                        if (keyLine.lineDate.ToLocalTime() > endDate) continue;
                    }
                    else
                    {
                        if (keyLine.lineDate < startDate) continue;
                        if (keyLine.lineDate > endDate) continue;
                    }
                }
                ParserList.Add(keyLine);
            }
            // The three kinds were added group by group, so sorting by lineIndex restores their
            // interleaved order.
            ParserList.Sort(SortByIndex);
            return ParserList;
        }

        /// <summary>
        /// Gives each invalid ignition or key line a date just before the next valid item, or just
        /// after the previous one when no valid item follows; a line with neither keeps its date.
        /// The millisecond offset is shared over the whole pass, so the nth line moved one way is
        /// shifted n milliseconds, for example a first line before a valid item at 12:00:00.000
        /// gets 11:59:59.999.
        /// </summary>
        private void FixDateInvalidIgnitionKey()
        {
            List<LineBase> LineBaseList = ParserList.Where(item => !item.validLine && (item.lineType == LineType.Ignition || item.lineType == LineType.DriverKey)).ToList();
            if (LineBaseList.Count == 0)
            {
                return;
            }
            int millisecondDown = 0;
            int millisecondUp = 0;
            foreach (LineBase lineBase in LineBaseList)
            {
                LineBase nextValidItem = this.GetNextValidItem(lineBase);
                if (nextValidItem != null)
                {
                    lineBase.lineDate = nextValidItem.lineDate.AddMilliseconds(--millisecondDown);
                }
                else
                {
                    LineBase prevValidItem = this.GetPrevValidItem(lineBase);
                    if (prevValidItem != null)
                    {
                        lineBase.lineDate = prevValidItem.lineDate.AddMilliseconds(++millisecondUp);
                    }
                }
            }
        }

        //Correccion Intervalos
        private void FixDateGpsLowerIgnitionOn()
        {

            List<IgnitionLine> IgnitionList = this.GetIgnitionList().Where(item =>
                                                                            item.validLine &&
                                                                            (item.ignitionType == IgnitionType.On || item.ignitionType == IgnitionType.Start)).ToList();

            foreach (IgnitionLine ignitionLine in IgnitionList)
            {
                List<LineBase> LineBaseList = ParserList.Where(item =>
                                                               item.lineType == LineType.Gps &&
                                                               item.validLine &&
                                                               item.lineIndex > ignitionLine.lineIndex &&
                                                               item.lineDate.CompareTo(ignitionLine.lineDate) <= 0).ToList();
                if (LineBaseList.Count != 0)
                {
                    int millisecondUp = 0;
                    foreach (LineBase lineBase in LineBaseList)
                    {
                        lineBase.lineDate = ignitionLine.lineDate.AddMilliseconds(++millisecondUp);
                    }
                }
            }
        }

        private bool ValidateGpsLineData(GpsLine gpsLine)
        {
            // The speed ceiling is checked before the zones, so a line over 220 km/h is rejected even
            // when no zones are configured.
            if (gpsLine.speed > ConvertSpeed.KmToMi(C_MAX_SPEED_EXCESSIVE_KM))
            {
                return false;
            }
            // Without zones, any line under the speed ceiling is accepted.
            if (GpsValidationList == null)
            {
                return true;
            }
            if (GpsValidationList.Count == 0)
            {
                return true;
            }
            bool gpsValidation = true;
            // At 130 km/h or more the 70-unit edge tolerance below is not granted, so a fast point must
            // lie strictly inside a zone.
            bool withOutGpsFilter = gpsLine.speed >= ConvertSpeed.KmToMi(C_MIN_SPEED_EXCESSIVE_KM);
            // Zones with a zero latitude, longitude or radius are skipped; if every zone is
            // skipped, the loop does not run and the line is accepted.
            IEnumerable<GpsTrackerValidation> query = from gpsValidation1 in GpsValidationList
                                                      where (!(gpsValidation1.latitude == 0) && !(gpsValidation1.longitude == 0) && !(gpsValidation1.radius == 0))
                                                      select gpsValidation1;
            // The loop stops at the first zone that accepts the point. Otherwise the result is
            // what the last zone checked gave. For example, for a point below 130 km/h, a zone
            // with radius 10 and a distance of 50 gives a difference of 40, within 70, so it is
            // accepted; a distance of 100 gives 90 and is rejected by that zone.
            foreach (GpsTrackerValidation gpsValidation2 in query)
            {
                double milesDistance = ParserBase.GetMilesDistance(gpsValidation2.latitude, gpsValidation2.longitude, gpsLine.latitude, gpsLine.longitude);
                if (milesDistance <= gpsValidation2.radius)
                {
                    gpsValidation = true;
                }
                else
                {
                    gpsValidation = false;
                }
                if (!gpsValidation && !withOutGpsFilter)
                {
                    double diff = Math.Abs(milesDistance - gpsValidation2.radius);
                    if (diff <= 70) gpsValidation = true;
                }
                if (gpsValidation)
                {
                    break;
                }
            }
            return gpsValidation;
        }

        /// <summary>
        /// Returns all-null elements for an invalid line, so sums and the maximum skip it. For a
        /// valid line, values already stored on it are reused; otherwise distance comes from the
        /// previous GPS point and times from the gap to the previous line.
        /// </summary>
        private static GpsLineReportElements GetGpsLineReportElements(GpsLine currentLine, List<GpsLine> GpsList, List<LineBase> ParserList)
        {
            GpsLineReportElements gpsLineReportElements = new GpsLineReportElements();
            if (currentLine.validLine)
            {
                if (currentLine.distance != null)
                {
                    gpsLineReportElements.distance = currentLine.distance.Value;
                }
                else
                {
                    // Distance is measured only from a valid previous GPS point no more than one
                    // unit of GetMinutesBetween2GpsDate away; a longer gap leaves the distance
                    // null so it adds nothing.
                    GpsLine PrevGpsLine = ParserBase.GetPrevGpsItem(currentLine, GpsList);
                    if (PrevGpsLine != null && PrevGpsLine.validLine)
                    {
                        long diffTime = ParserBase.GetMinutesBetween2GpsDate(PrevGpsLine.lineDate, currentLine.lineDate);
                        if (diffTime <= 1)
                        {
                            gpsLineReportElements.distance = ParserBase.GetMilesDistance(PrevGpsLine, currentLine);
                        }
                    }
                }
                // Stored times are reused only when all four are present. In that branch all four
                // stored times are copied.
                if (currentLine.journeyTime != null && currentLine.idleTime != null && currentLine.journeyTimeHigherSpeed != null && currentLine.journeyTimeLowerSpeed != null)
                {
                    gpsLineReportElements.journeyTime = currentLine.journeyTime.Value;
                    gpsLineReportElements.idleTime = currentLine.idleTime.Value;
                    gpsLineReportElements.journeyTimeHigherSpeed = currentLine.journeyTimeHigherSpeed.Value;
                    gpsLineReportElements.journeyTimeLowerSpeed = currentLine.journeyTimeLowerSpeed.Value;
                }
                else
                {
                    // Each point accounts for at most 30 seconds. The gap to a valid previous line
                    // caps it and negatives are clamped to zero: a gap of 12 seconds gives 12, 45
                    // gives 30 and -3 gives 0. Without a valid previous line the full 30 is used.
                    int refLineoffSet = 30;
                    LineBase PrevLineBase = ParserBase.GetPrevItem(currentLine, false, false, true, ParserList);
                    if (PrevLineBase != null && PrevLineBase.validLine)
                    {
                        refLineoffSet = Math.Max(0, Math.Min(refLineoffSet, (int)UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Second, PrevLineBase.lineDate, currentLine.lineDate)));
                    }
                    if (currentLine.speed != 0)
                    {
                        gpsLineReportElements.journeyTime = refLineoffSet;
                        gpsLineReportElements.idleTime = 0;
                        // Moving time at or above the converted 80 km/h counts as higher speed,
                        // and at or below the converted 20 km/h as lower speed; speeds in between
                        // leave both band times null.
                        if (currentLine.speed >= ConvertSpeed.KmToMi(80))
                        {
                            gpsLineReportElements.journeyTimeHigherSpeed = refLineoffSet;
                            gpsLineReportElements.journeyTimeLowerSpeed = 0;
                        }
                        else if (currentLine.speed <= ConvertSpeed.KmToMi(20))
                        {
                            gpsLineReportElements.journeyTimeHigherSpeed = 0;
                            gpsLineReportElements.journeyTimeLowerSpeed = refLineoffSet;
                        }
                    }
                    else
                    {
                        gpsLineReportElements.journeyTime = 0;
                        gpsLineReportElements.idleTime = refLineoffSet;
                        gpsLineReportElements.journeyTimeHigherSpeed = 0;
                        gpsLineReportElements.journeyTimeLowerSpeed = 0;
                    }
                }

                // A stored peak speed is used when present; otherwise the point's own speed stands
                // in as the maximum.
                if (currentLine.maxSpeed != null)
                {
                    gpsLineReportElements.maxSpeed = currentLine.maxSpeed.Value;
                }
                else
                {
                    gpsLineReportElements.maxSpeed = currentLine.speed;
                }
            }
            return gpsLineReportElements;
        }

        /// <summary>
        /// Orders lines by lineIndex, their position as added, regardless of their possibly
        /// repaired dates.
        /// </summary>
        private static Comparison<LineBase> SortByIndex = new Comparison<LineBase>(delegate(LineBase item1, LineBase item2)
        {
            return item1.lineIndex.CompareTo(item2.lineIndex);
        });

        /// <summary>
        /// Per-point report values; nullable fields let an unknown value stay null so Sum skips it
        /// and Max ignores it.
        /// </summary>
        private struct GpsLineReportElements
        {
            public double? maxSpeed;
            public double? distance;
            public int? journeyTime;
            public int? idleTime;
            public int? journeyTimeHigherSpeed;
            public int? journeyTimeLowerSpeed;
        }
    }
}
