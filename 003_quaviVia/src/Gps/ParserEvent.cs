/*
 * Collects the GPS lines of one event and repairs them before copying them onto frames. AddLine
 * replaces unparsable lines with the base class's last valid coordinates. DoCorrectionsAndCopy
 * backfills leading invalid entries from the first valid one and carries positions over later
 * gaps. It also rejects jumps over 1800 as measured by GetMettersDistance, then assigns entries to
 * the X1 or regular frames only when the counts match. The remaining methods summarize only valid
 * entries as the event's coordinates and its maximum and average speed.
 */
using quaviVia.Events;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaviVia.Gps
{
    class ParserEvent : ParserBase
    {
        public ParserEvent()
        {
        }

        public void AddLine(string line)
        {
            GpsLine gpsline = new GpsLine(0, line);
            
            if (!gpsline.validLine)
            {
                gpsline = GetLastValidCoordinates();
            }

            base.AddLine(gpsline);            
        }

        public void DoCorrectionsAndCopy(List<FrameX1> FrameListX1, List<Frame> FrameList)
        {
            List<GpsLine> GpsList = GetGpsList();

            if (GpsList.Count > 0)
            {
                int first = GpsList[0].validLine ? 0 : -1;

                if (!GpsList[0].validLine)
                {
                    first = GpsList.FindIndex(gps => gps.validLine);

                    if (first != -1)
                    {
                        for (int i = 0; i < first; i++)
                        {
                            // With entries 0 and 1 invalid and 2 valid, entries 0 and 1 become
                            // copies of entry 2 still marked invalid. They carry a position but
                            // stay out of GetSpeed.
                            GpsList[i] = GpsList[first].Clone();
                            GpsList[i].validLine = false;
                        }
                    }
                }   

                // first is 0 when entry 0 is already valid, and otherwise the first valid index,
                // so DoCorrections runs whenever any entry is valid.
                if (first != -1)
                {
                    DoCorrections(GpsList, first);
                }

                // The X1 list wins when both are given. A count mismatch copies nothing and leaves
                // the frames' GPS lines untouched.
                if (FrameListX1 != null)
                {
                    if (GpsList.Count == FrameListX1.Count)
                    {
                        for (int i = 0; i < GpsList.Count; i++)
                        {
                            FrameListX1[i].GpsLine = GpsList[i];
                        }
                    }
                }
                else if (FrameList != null)
                {
                    if (GpsList.Count == FrameList.Count)
                    {
                        for (int i = 0; i < GpsList.Count; i++)
                        {
                            FrameList[i].GpsLine = GpsList[i];
                        }
                    }
                }
            }
        }

        public bool GetEventCoordinates(out double latitude, out double longitude)
        {
            latitude = 0;
            longitude = 0;

            GpsLine gps = GetLastValidCoordinates();
            if (gps.validLine)
            {
                latitude = gps.latitude;
                longitude = gps.longitude;
            }
            
            return gps.validLine;
        }

        public bool GetSpeed(out double maxSpeed, out double avgSpeed)
        {
            maxSpeed = 0;
            avgSpeed = 0;

            // Only valid entries count, so backfilled or rejected entries never affect the maximum
            // or average.
            List<GpsLine> gpsList = GetGpsList().Where(gps => gps.validLine).ToList();

            if (gpsList.Count == 0)
            {
                return false;
            }

            try
            {
                maxSpeed = gpsList.Max(gps => gps.speed);
            }
            catch
            {
                maxSpeed = 0;
                return false;
            }

            try
            {
                avgSpeed = gpsList.Average(gps => gps.speed);
            }
            catch
            {
                avgSpeed = 0;
                return false;
            }

            return true;
        }

        private void DoCorrections(List<GpsLine> GpsList, int firstValidIndex)
        {
            // Starts after the first valid entry, which DoCorrectionsAndCopy guarantees exists
            // before calling.
            for (int currentIndex = firstValidIndex + 1; currentIndex < GpsList.Count; currentIndex++)
            {
                GpsLine gps = GpsList[currentIndex];
                GpsLine gpsBefore = GetLastValidCoordinatesBefore(currentIndex);
                
                // An invalid entry takes the previous valid position and speed but stays marked
                // invalid.
                if (!gps.validLine)
                {
                    if (gpsBefore != null)
                    {
                        gps.latitude = gpsBefore.latitude;
                        gps.longitude = gpsBefore.longitude;
                        gps.speed = gpsBefore.speed;
                    }
                }
                else
                {
                    if (gpsBefore != null)
                    {
                        double distance = GetMettersDistance(gpsBefore, gps);

                        // An entry further than 1800 from the previous valid one is marked invalid
                        // and given that entry's position and speed.
                        if (distance > 1800)
                        {
                            // Invalid, abnormal change!

                            gps.validLine = false;
                            gps.latitude = gpsBefore.latitude;
                            gps.longitude = gpsBefore.longitude;
                            gps.speed = gpsBefore.speed;
                        }
                    }
                }
            }
        }
    }
}
