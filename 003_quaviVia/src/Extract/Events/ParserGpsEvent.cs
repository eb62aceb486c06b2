/*
 * Collects the GPS lines of one event into the base list, putting the last valid fix in place of
 * any unreadable line. DoCorrectionsAndCopy then repairs the sequence and, when the counts line
 * up, gives each frame its GPS line. Leading invalid lines are back-filled from the first valid
 * one, and jumps of more than 1800 m are replaced by the previous valid position.
 * GetEventCoordinates and GetSpeed read from the same base list. Because GetGpsList returns new
 * lists that hold the stored line objects, any edit to a line changes what later lookups see.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaviVia.Extract.Events
{
    internal class ParserGpsEvent : quaviVia.Gps.ParserBase
    {
        public ParserGpsEvent()
        {
        }

        /// <summary>
        /// Each raw line gets lineIndex 0. An unreadable line is replaced by the most recent valid
        /// line object itself, so the list keeps one entry per input line and can still match the
        /// frame count later.
        /// </summary>
        public void AddLine(string line)
        {
            quaviVia.Gps.GpsLine gpsLine = new quaviVia.Gps.GpsLine(0, line);
            bool flag = !gpsLine.validLine;
            if (flag)
            {
                gpsLine = base.GetLastValidCoordinates();
            }
            base.AddLine(gpsLine);
        }

        /// <summary>
        /// Same substitution for a header record and its date; if nothing valid exists yet,
        /// whatever GetLastValidCoordinates falls back to is stored.
        /// </summary>
        public void AddLine(quaviVia.Events.HeaderEventX3.Gps gps, DateTime lineDate)
        {
            quaviVia.Gps.GpsLine gpsLine = new quaviVia.Gps.GpsLine(0, gps, lineDate);
            bool flag = !gpsLine.validLine;
            if (flag)
            {
                gpsLine = base.GetLastValidCoordinates();
            }
            base.AddLine(gpsLine);
        }

        public void DoCorrectionsAndCopy(List<quaviVia.Events.FrameX1> FrameListX1, List<quaviVia.Events.Frame> FrameList)
        {
            List<quaviVia.Gps.GpsLine> gpsList = base.GetGpsList();
            if (gpsList.Count > 0)
            {
                // For example, [bad, bad, A, ...] gives firstValid 2, and entries 0 and 1 become
                // clones of A flagged invalid, so early frames get A's position while still marked
                // as not being real fixes. The clones replace entries only in this local list.
                int firstValid = gpsList[0].validLine ? 0 : -1;
                if (!gpsList[0].validLine)
                {
                    firstValid = gpsList.FindIndex(delegate (quaviVia.Gps.GpsLine gps)
                    {
                        return gps.validLine;
                    });
                    if (firstValid != -1)
                    {
                        for (int i = 0; i < firstValid; i++)
                        {
                            gpsList[i] = gpsList[firstValid].Clone();
                            gpsList[i].validLine = false;
                        }
                    }
                }
                // With no valid line at all, no correction runs and the lines are copied as they
                // are.
                if (firstValid != -1)
                {
                    this.DoCorrections(gpsList, firstValid);
                }
                // FrameListX1 takes precedence: when it is non-null, FrameList is ignored even if
                // the X1 count differs. Lines are copied by position only when the counts are
                // equal.
                if (FrameListX1 != null)
                {
                    if (gpsList.Count == FrameListX1.Count)
                    {
                        for (int j = 0; j < gpsList.Count; j++)
                        {
                            FrameListX1[j].GpsLine = gpsList[j];
                        }
                    }
                }
                else
                {
                    if (FrameList != null && gpsList.Count == FrameList.Count)
                    {
                        for (int k = 0; k < gpsList.Count; k++)
                        {
                            FrameList[k].GpsLine = gpsList[k];
                        }
                    }
                }
            }
        }

        public bool GetEventCoordinates(out double latitude, out double longitude)
        {
            latitude = 0.0;
            longitude = 0.0;
            quaviVia.Gps.GpsLine lastValidCoordinates = base.GetLastValidCoordinates();
            bool validLine = lastValidCoordinates.validLine;
            if (validLine)
            {
                latitude = lastValidCoordinates.latitude;
                longitude = lastValidCoordinates.longitude;
            }
            return lastValidCoordinates.validLine;
        }

        /// <summary>
        /// Uses valid lines only; speeds 10, 20 and 30 give a max of 30 and an average of 20.
        /// Returns false with zeros when there is no valid line or when an aggregation throws.
        /// </summary>
        public bool GetSpeed(out double maxSpeed, out double avgSpeed)
        {
            maxSpeed = 0.0;
            avgSpeed = 0.0;
            List<quaviVia.Gps.GpsLine> list = (from gps in base.GetGpsList()
                                                       where gps.validLine
                                                       select gps).ToList<quaviVia.Gps.GpsLine>();
            bool flag = list.Count == 0;
            bool result;
            if (flag)
            {
                result = false;
            }
            else
            {
                try
                {
                    maxSpeed = list.Max((quaviVia.Gps.GpsLine gps) => gps.speed);
                }
                catch
                {
                    maxSpeed = 0.0;
                    result = false;
                    return result;
                }
                try
                {
                    avgSpeed = list.Average((quaviVia.Gps.GpsLine gps) => gps.speed);
                }
                catch
                {
                    avgSpeed = 0.0;
                    result = false;
                    return result;
                }
                result = true;
            }
            return result;
        }

        /// <summary>
        /// For each line after the first valid one, it finds the last valid stored line before that
        /// position. An invalid line copies that line's position and speed. A valid line more than
        /// 1800 m away is demoted and takes the same values, so later lines are measured against
        /// the last accepted fix.
        /// </summary>
        private void DoCorrections(List<quaviVia.Gps.GpsLine> GpsList, int firstValidIndex)
        {
            for (int i = firstValidIndex + 1; i < GpsList.Count; i++)
            {
                quaviVia.Gps.GpsLine gpsLine = GpsList[i];
                quaviVia.Gps.GpsLine lastValidCoordinatesBefore = base.GetLastValidCoordinatesBefore(i);
                if (!gpsLine.validLine)
                {
                    if (lastValidCoordinatesBefore != null)
                    {
                        gpsLine.latitude = lastValidCoordinatesBefore.latitude;
                        gpsLine.longitude = lastValidCoordinatesBefore.longitude;
                        gpsLine.speed = lastValidCoordinatesBefore.speed;
                    }
                }
                else
                {
                    if (lastValidCoordinatesBefore != null)
                    {
                        double distance = quaviVia.Gps.ParserBase.GetMettersDistance(lastValidCoordinatesBefore, gpsLine);
                        if (distance > 1800.0)
                        {
                            gpsLine.validLine = false;
                            gpsLine.latitude = lastValidCoordinatesBefore.latitude;
                            gpsLine.longitude = lastValidCoordinatesBefore.longitude;
                            gpsLine.speed = lastValidCoordinatesBefore.speed;
                        }
                    }
                }
            }
        }
    }
}
