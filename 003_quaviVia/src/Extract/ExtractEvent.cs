using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using quaviVia.Events;
using quaviVia.Extract.Events;

namespace quaviVia.Extract
{
    /// <summary>
    /// Opens an event file, tells X1, X2 and X3 apart by the header's device type (see HeaderEvent)
    /// and hands the open reader to that device's extractor, which reads the header again and
    /// closes the reader.
    /// </summary>
    public static class ExtractEvent
    {
        /// <summary>
        /// Frames (X1 into FrameListX1, X2 and X3 into FrameList), sound, movies and, per second,
        /// GPS and g-force. Movies and X1 sound go to the header's paths, which are put into the
        /// temp folder when the caller set none.
        /// </summary>
        internal static bool ExtractToPlayFast(string eventPath, HeaderEvent headerEvent, List<FrameX1> FrameListX1, List<Frame> FrameList, GforceExtractType gforceExtractType, bool addStatistics, out Statistics statistics)
        {
            statistics = new Statistics(addStatistics);
            if (headerEvent.H264Path_Outside == string.Empty && !headerEvent.CreateAviFiles(Path.Combine(Path.GetTempPath(), "quaviVia")))
                return false;
            int deviceType;
            BinaryReader br = Open(eventPath, headerEvent, out deviceType);
            if (br == null)
                return false;
            switch (deviceType)
            {
                case 1:
                    if (FrameListX1 == null)
                    {
                        br.Close();
                        return false;
                    }
                    return ExtractorBaseX1.Extract(br, FrameType.GDI, headerEvent, FrameListX1, gforceExtractType, addStatistics, statistics);
                case 2:
                    return ExtractorBaseX2.ExtractToPlay(br, headerEvent, FrameList ?? new List<Frame>(), gforceExtractType, addStatistics, statistics);
                default:
                    return ExtractorBaseX3.ExtractToPlay(br, headerEvent, FrameList ?? new List<Frame>(), gforceExtractType, addStatistics, statistics);
            }
        }

        /// <summary>
        /// First look at an event: header, speed and position into headerEvent and the small
        /// thumbnail of the cameras in eventImage (no image file is written).
        /// </summary>
        public static bool ExtractFirstTimeNoImageFolder(string eventPath, HeaderEvent headerEvent, out Image eventImage)
        {
            eventImage = null;
            int deviceType;
            BinaryReader br = Open(eventPath, headerEvent, out deviceType);
            if (br == null)
                return false;
            string eventName = Path.GetFileName(eventPath);
            string folder = Path.GetDirectoryName(eventPath) + Path.DirectorySeparatorChar;
            string imageName;
            switch (deviceType)
            {
                case 1:
                    return ExtractorBaseX1.ExtractFirstTime(br, eventName, folder, string.Empty, false, headerEvent, out imageName, out eventImage);
                case 2:
                    return ExtractorBaseX2.ExtractFirstTime(br, eventName, folder, string.Empty, false, headerEvent, out imageName, out eventImage);
                default:
                    return ExtractorBaseX3.ExtractFirstTime(br, eventName, folder, string.Empty, false, headerEvent, out imageName, out eventImage);
            }
        }

        /// <summary>
        /// True when the event's first second carries a GPS sentence (the receiver was connected).
        /// </summary>
        public static bool ExtractFirstTimeGpsConnected(string eventPath)
        {
            HeaderEvent headerEvent = new HeaderEvent();
            int deviceType;
            BinaryReader br = Open(eventPath, headerEvent, out deviceType);
            if (br == null)
                return false;
            string gpsLine;
            bool ok;
            switch (deviceType)
            {
                case 1:
                    ok = ExtractorBaseX1.ExtractFirstTimeGpsLine(br, headerEvent, out gpsLine);
                    break;
                case 2:
                    ok = ExtractorBaseX2.ExtractFirstTimeGpsLine(br, headerEvent, out gpsLine);
                    break;
                default:
                    ok = ExtractorBaseX3.ExtractFirstTimeGpsLine(br, headerEvent, out gpsLine);
                    break;
            }
            return ok && gpsLine != string.Empty;
        }

        /// <summary>
        /// Frames with numeric g-force and the image of both cameras at imageSize each (the
        /// impact frame for X1, the thumbnails for X2 and X3) for a report. Movies go to temp
        /// files that are deleted afterwards.
        /// </summary>
        internal static bool ExtractReport(string eventPath, HeaderEvent headerEvent, List<FrameX1> FrameListX1, List<Frame> FrameList, out Image impactImage, Size imageSize, bool showInsideMovie)
        {
            impactImage = null;
            int deviceType;
            BinaryReader br = Open(eventPath, headerEvent, out deviceType);
            if (br == null)
                return false;
            if (deviceType == 1)
            {
                if (!ExtractorBaseX1.Extract(br, FrameType.GDI, headerEvent, FrameListX1, GforceExtractType.AsGforceType, false, new Statistics(false)))
                    return false;
                FrameX1 frame = FrameListX1[Math.Min(Math.Max(headerEvent.ImpactSecond, 1), FrameListX1.Count) - 1];
                impactImage = FrameX1.ComposeImages(imageSize, frame, showInsideMovie && headerEvent.InsideCameraEnabled, "X", "Tahoma", 8f);
                return true;
            }
            if (!headerEvent.CreateAviFiles(Path.Combine(Path.GetTempPath(), "quaviVia")))
            {
                br.Close();
                return false;
            }
            string error;
            bool ok;
            if (deviceType == 2)
            {
                Image imgCamera1, imgCamera0;
                ok = ExtractorBaseX2.ExtractToConvert(br, headerEvent, true, imageSize, out imgCamera1, out imgCamera0, true, FrameList, GforceExtractType.AsGforceType, out error);
                if (ok)
                    impactImage = FrameX1.ComposeImages(imageSize, ref imgCamera1, ref imgCamera0, showInsideMovie && headerEvent.InsideCameraEnabled, "X", "Tahoma", 8f);
            }
            else
            {
                ok = ExtractorBaseX3.ExtractToConvert(br, headerEvent, true, imageSize, out impactImage, true, FrameList, GforceExtractType.AsGforceType, out error);
            }
            headerEvent.DeleteAviFiles();
            return ok;
        }

        /// <summary>
        /// The reader (ASCII, so the X1 GPS text reads one byte a character) positioned at the
        /// start, or null when the file is missing or is no event.
        /// </summary>
        private static BinaryReader Open(string eventPath, HeaderEvent headerEvent, out int deviceType)
        {
            deviceType = 0;
            BinaryReader br = null;
            try
            {
                br = new BinaryReader(new FileStream(eventPath, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.ASCII);
                if (Encoding.ASCII.GetString(br.ReadBytes(4)) == "TYPE")
                    deviceType = br.ReadInt32();
                br.BaseStream.Seek(0, SeekOrigin.Begin);
            }
            catch
            {
                deviceType = 0;
            }
            if (deviceType < 1 || deviceType > 3)
            {
                if (br != null)
                    br.Close();
                return null;
            }
            headerEvent.EventPath = eventPath;
            return br;
        }
    }
}
