/*
 * Keeps one list of parsed lines of mixed kinds (GPS, ignition and driver ID) and gives subclasses
 * filtered views and neighbour lookups over it. The typed getters filter by lineType and cast,
 * building a new list on each call that holds the same line objects. Neighbour lookups compare
 * lineIndex values rather than list positions and return null when nothing qualifies. The distance
 * helpers use a flat-earth approximation in miles and convert it to metres. Dispose clears the
 * list.
 */
using quaviVia.Events;
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaviVia.Gps
{
    internal class ParserBase : IDisposable
    {
        protected List<LineBase> ParserList;

        public ParserBase()
        {
            this.ParserList = new List<LineBase>();
        }

        public virtual void AddLine(GpsLine line)
        {
            this.ParserList.Add(line);
        }

        public virtual void AddLine(IgnitionLine line, ref int index)
        {
            if (line.ignitionType == IgnitionType.On || line.ignitionType == IgnitionType.Start)
            {
                IgnitionLine ignitionLine = null;
                try
                {
                    ignitionLine = this.GetIgnitionList().Last<IgnitionLine>();
                }
                catch
                {
                }
                if (ignitionLine != null && ignitionLine.ignitionType != IgnitionType.Off)
                {
                    IgnitionLine item = new IgnitionLine(index, IgnitionType.Off, false, line.lineDate.AddMilliseconds(-1.0));
                    this.ParserList.Add(item);
                    line.lineIndex = (index = index + 1);
                }
            }
            this.ParserList.Add(line);
        }

        public virtual void AddLine(DriverIdLine line)
        {
            this.ParserList.Add(line);
        }

        public void Dispose()
        {
            this.ParserList.Clear();
        }

        /// <summary>
        /// The cast is safe only while each line whose lineType is Gps really is a GpsLine; the
        /// other filtered getters rely on the same rule.
        /// </summary>
        protected static List<GpsLine> GetGpsList(List<LineBase> ParserList)
        {
            return (from item in ParserList
                    where item.lineType == LineType.Gps
                    select item).Cast<GpsLine>().ToList<GpsLine>();
        }

        protected List<GpsLine> GetGpsList()
        {
            return ParserBase.GetGpsList(this.ParserList);
        }

        protected static List<GpsLine> GetGpsListNight(List<GpsLine> GpsList)
        {
            return (from item in GpsList
                    where item.isNightTime.HasValue && item.isNightTime.Value
                    select item).ToList<GpsLine>();
        }

        protected static List<IgnitionLine> GetIgnitionList(List<LineBase> ParserList)
        {
            return (from item in ParserList
                    where item.lineType == LineType.Ignition
                    select item).Cast<IgnitionLine>().ToList<IgnitionLine>();
        }

        protected List<IgnitionLine> GetIgnitionList()
        {
            return ParserBase.GetIgnitionList(this.ParserList);
        }

        protected static List<DriverIdLine> GetDriverIdList(List<LineBase> ParserList)
        {
            return (from item in ParserList
                    where item.lineType == LineType.DriverId
                    select item).Cast<DriverIdLine>().ToList<DriverIdLine>();
        }

        protected List<DriverIdLine> GetDriverIdList()
        {
            return ParserBase.GetDriverIdList(this.ParserList);
        }

        /// <summary>
        /// Returns the first entry in list order whose lineIndex is greater than the current one
        /// and whose kind is not skipped. It is the nearest such entry only if the list is kept in
        /// lineIndex order. A missing match makes First throw, and null is returned.
        /// </summary>
        protected static LineBase GetNextItem(LineBase currentItem, bool skipGps, bool skipIgnition, bool skipDriverId, List<LineBase> ParserList)
        {
            LineBase lineBase = null;
            try
            {
                LineBase lineBase2 = ParserList.First((LineBase item) => item.lineIndex > currentItem.lineIndex && (!skipGps || item.lineType != LineType.Gps) && (!skipIgnition || item.lineType != LineType.Ignition) && (!skipDriverId || item.lineType != LineType.DriverId));
                lineBase = lineBase2;
            }
            catch
            {
            }
            return lineBase;
        }

        protected LineBase GetNextItem(LineBase currentItem, bool skipGps, bool skipIgnition, bool skipDriverId)
        {
            return ParserBase.GetNextItem(currentItem, skipGps, skipIgnition, skipDriverId, this.ParserList);
        }

        /// <summary>
        /// Same search, but it keeps only valid lines of any kind.
        /// </summary>
        protected static LineBase GetNextValidItem(LineBase currentItem, List<LineBase> ParserList)
        {
            LineBase lineBase = null;
            try
            {
                LineBase lineBase2 = ParserList.First((LineBase item) => item.lineIndex > currentItem.lineIndex && item.validLine);
                lineBase = lineBase2;
            }
            catch
            {
            }
            return lineBase;
        }

        protected LineBase GetNextValidItem(LineBase currentItem)
        {
            return ParserBase.GetNextValidItem(currentItem, this.ParserList);
        }

        /// <summary>
        /// Mirror of GetNextItem: the last entry in list order with a smaller lineIndex, or null.
        /// </summary>
        protected static LineBase GetPrevItem(LineBase currentItem, bool skipGps, bool skipIgnition, bool skipDriverId, List<LineBase> ParserList)
        {
            LineBase lineBase = null;
            try
            {
                LineBase lineBase2 = ParserList.Last((LineBase item) => item.lineIndex < currentItem.lineIndex && (!skipGps || item.lineType != LineType.Gps) && (!skipIgnition || item.lineType != LineType.Ignition) && (!skipDriverId || item.lineType != LineType.DriverId));
                lineBase = lineBase2;
            }
            catch
            {
            }
            return lineBase;
        }

        protected LineBase GetPrevItem(LineBase currentItem, bool skipGps, bool skipIgnition, bool skipDriverId)
        {
            return ParserBase.GetPrevItem(currentItem, skipGps, skipIgnition, skipDriverId, this.ParserList);
        }

        protected static LineBase GetPrevValidItem(LineBase currentItem, List<LineBase> ParserList)
        {
            LineBase lineBase = null;
            try
            {
                LineBase lineBase2 = ParserList.Last((LineBase item) => item.lineIndex < currentItem.lineIndex && item.validLine);
                lineBase = lineBase2;
            }
            catch
            {
            }
            return lineBase;
        }

        protected LineBase GetPrevValidItem(LineBase currentItem)
        {
            return ParserBase.GetPrevValidItem(currentItem, this.ParserList);
        }

        /// <summary>
        /// Searches only the given GPS list, by lineIndex; null when no earlier line exists.
        /// </summary>
        protected static GpsLine GetPrevGpsItem(GpsLine currentItem, List<GpsLine> GpsList)
        {
            GpsLine result = null;
            try
            {
                result = GpsList.Last((GpsLine item) => item.lineIndex < currentItem.lineIndex);
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Unlike GetLastValidCoordinatesBefore, this returns a new GpsLine(0) instead of null when
        /// no valid line exists, so callers must check validLine.
        /// </summary>
        protected GpsLine GetFirstValidCoordinates()
        {
            GpsLine result;
            try
            {
                GpsLine gpsLine = (from item in this.GetGpsList()
                                   where item.validLine
                                   select item).First<GpsLine>();
                result = gpsLine;
            }
            catch
            {
                result = new GpsLine(0);
            }
            return result;
        }

        protected GpsLine GetLastValidCoordinates()
        {
            GpsLine result;
            try
            {
                GpsLine gpsLine = (from item in this.GetGpsList()
                                   where item.validLine
                                   select item).Last<GpsLine>();
                result = gpsLine;
            }
            catch
            {
                result = new GpsLine(0);
            }
            return result;
        }

        /// <summary>
        /// Looks only at the first index GPS lines, positions 0 to index-1, so index 0 always gives
        /// null. Returns null, not a placeholder, when none of them is valid.
        /// </summary>
        protected GpsLine GetLastValidCoordinatesBefore(int index)
        {
            GpsLine result;
            try
            {
                GpsLine gpsLine = (from item in this.GetGpsList().Take(index)
                                   where item.validLine
                                   select item).Last<GpsLine>();
                result = gpsLine;
            }
            catch
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Uses 69.1 miles per degree and scales longitude by the cosine of the latitude, with 57.3
        /// degrees per radian. A latitude change of 0.01° gives 0.691 miles.
        /// </summary>
        protected static double GetMilesDistance(double currentLat, double currentLong, double nextLat, double nextLong)
        {
            double num = 69.1 * (nextLat - currentLat);
            double num2 = 69.1 * (nextLong - currentLong) * Math.Cos(currentLat / 57.3);
            return Math.Sqrt(num * num + num2 * num2);
        }

        protected static double GetMilesDistance(GpsLine currentLine, GpsLine nextLine)
        {
            return ParserBase.GetMilesDistance(currentLine.latitude, currentLine.longitude, nextLine.latitude, nextLine.longitude);
        }

        protected static double GetMettersDistance(GpsLine currentLine, GpsLine nextLine)
        {
            double milesDistance = ParserBase.GetMilesDistance(currentLine, nextLine);
            // Miles to metres through 0.621371192 miles per kilometre: 0.691 miles gives about
            // 1112 m.
            return milesDistance * 1000.0 / 0.62137119199999999;
        }

        protected static double GetMettersDistance(double currentLat, double currentLong, double nextLat, double nextLong)
        {
            double milesDistance = ParserBase.GetMilesDistance(currentLat, currentLong, nextLat, nextLong);
            return milesDistance * 1000.0 / 0.62137119199999999;
        }

        /// <summary>
        /// Seconds are dropped before the difference is taken, so 10:00:59 and 10:01:00 are
        /// compared as 10:00 and 10:01.
        /// </summary>
        protected static long GetMinutesBetween2GpsDate(DateTime prevGpsDate, DateTime nextGpsDate)
        {
            DateTime dateTime = new DateTime(prevGpsDate.Year, prevGpsDate.Month, prevGpsDate.Day, prevGpsDate.Hour, prevGpsDate.Minute, 0);
            DateTime dateTime2 = new DateTime(nextGpsDate.Year, nextGpsDate.Month, nextGpsDate.Day, nextGpsDate.Hour, nextGpsDate.Minute, 0);
            return UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Minute, dateTime, dateTime2);
        }
    }
}
