/*
 * Turns an event file read through a BinaryReader into per-second frames, a thumbnail image and
 * one or two H.264 movie files, with optional logging to a Statistics object. Each public entry
 * point first has the HeaderEvent parse the header. It then takes per-second GPS and G-force data
 * from what the header holds, and finally copies the movie payloads that follow in the stream,
 * decrypting them with AES when the event is marked encrypted. The G-force data is a base64 block
 * of length-prefixed records grouped ten per second, and each byte becomes a signed value divided
 * by 32. Every public method closes the reader it was given on each of its return paths, and the
 * movie copier reopens the file at the saved offset between the two movies.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using quaviVia.Events;
using System.Web;
using System.Globalization;
namespace quaviVia.Extract.Events
{
    internal class ExtractorBaseX3
    {
        /// <summary>
        /// Pairs one GPS entry from the header's GPS buffer with the time ExtractGps assigns to it,
        /// one second apart from its neighbours.
        /// </summary>
        private struct GpsDataX3
        {
            public HeaderEventX3.Gps gps;
            public DateTime gpsDate;
        }
        #region ExtractToPlay
        /// <summary>
        /// Full extraction for playback: header, per-second frames appended to FrameList, both
        /// movie files, then optional metadata logging. Returns false, with the reason written to
        /// statistics, when the header or the outside movie cannot be extracted.
        /// </summary>
        public static bool ExtractToPlay(BinaryReader br, HeaderEvent headerEvent, List<Frame> FrameList, quaviVia.Events.GforceExtractType gforceExtractType, bool addStatistics, Statistics statistics)
        {
            string error = string.Empty;


            #region HEADER
            // The header must be parsed first, because every later step reads the EventX3 data it
            // fills in, and the movies are read from the reader right after it.
            if (!headerEvent.Extract(br))
            {
                br.Close();
                error = headerEvent.LastErrorHeader;
                statistics.Write(error, true);
                return false;
            }
            if (addStatistics)
            {
                statistics.Write(headerEvent.WriteLog(), false);
            }
            #endregion

            #region EVENT_SECONDS
            // Runs before the movies are read, since it uses only header data and not the reader.
            BuildEventSeconds(headerEvent, FrameList, gforceExtractType, addStatistics, statistics);
            #endregion    

            #region MOVIES
            bool eof;
            // An EOF on the outside movie is not treated as a failure here; only a non-EOF error
            // aborts.
            if (!ExtractMovies(br, headerEvent, statistics, out eof, out error))
            {
                br.Close();
                statistics.Write(error, true);
                return false;
            }
            #endregion

            #region Metadata
            // Metadata is logged only when statistics are requested and the header reports extra
            // metadata.
            if (addStatistics && headerEvent.OtherMetaDataAvailable)
            {
                string metaDataLog = headerEvent.OtherMetaDataLog;
                statistics.WriteLine();
                statistics.Write("- Metadata",true);
                statistics.Write(metaDataLog, false);
            }
            #endregion

            br.Close();
            return true;
        }

        #endregion

        #region ExtractToConvertMovies
        /// <summary>
        /// Header and movie files only, with no frames or statistics; a failed inside movie still
        /// returns true, with H264Path_Inside cleared.
        /// </summary>
        public static bool ExtractToConvertMovies(BinaryReader br, HeaderEvent headerEvent, out string error)
        {
            error = string.Empty;

            #region HEADER
            if (!headerEvent.Extract(br))
            {
                br.Close();
                error = headerEvent.LastErrorHeader;
                return false;
            }
            #endregion

            #region MOVIES
            bool eof;
            if (!ExtractMovies(br, headerEvent, out eof, out error))
            {
                br.Close();
                return false;
            }
            #endregion

            br.Close();
            return true;
        }

        #endregion

        #region ExtractToConvert
        /// <summary>
        /// Header, optional frames, an optional resized thumbnail, then the movies. Returns false
        /// with an empty error when images are requested but the header has no thumbnail or
        /// resizing throws.
        /// </summary>
        public static bool ExtractToConvert(BinaryReader br,HeaderEvent headerEvent, bool extractImages, Size imageSize, out Image imgCamera, bool extractFrames, List<Frame> FrameList, quaviVia.Events.GforceExtractType gforceExtractType, out string error)
        {
            error = string.Empty;
            imgCamera = null;

            #region HEADER
            if (!headerEvent.Extract(br))
            {
                br.Close();
                error = headerEvent.LastErrorHeader;
                return false;
            }
            #endregion

            #region EVENT_SECONDS
            // This Statistics instance is local and dropped afterwards, so the log lines
            // BuildEventSeconds writes are not returned to the caller.
            Statistics statistics;
            if (extractFrames)
            {
                statistics = new Statistics(false);
                BuildEventSeconds(headerEvent, FrameList, gforceExtractType, false, statistics);
            }

            #endregion

            #region PHOTO
            if (extractImages)
            {
                Image eventThumbnail = headerEvent.EventX3.EventThumbnail;
                if (eventThumbnail == null)
                {
                    br.Close();
                    return false;
                }
                try
                {
                    // Scaled to twice the requested width at the requested height; a 320×240 size
                    // gives a 640×240 bitmap.
                    imgCamera = new Bitmap(eventThumbnail, new Size(imageSize.Width * 2, imageSize.Height));
                }
                catch
                {
                    br.Close();
                    eventThumbnail.Dispose();
                    return false;
                }
                // The header thumbnail is disposed once the scaled copy exists, and imgCamera
                // holds the copy.
                eventThumbnail.Dispose();
            }
            #endregion

            #region MOVIES
            bool eof;
            if (!ExtractMovies(br, headerEvent, out eof, out error))
            {
                br.Close();
                return false;
            }
            // EOF and a normal finish both close the reader and return true.
            if (eof)
            {
                br.Close();
                return true;
            }
            #endregion

            br.Close();
            return true;
        }
        #endregion

        #region ExtractFirstTime
        /// <summary>
        /// Reads only the header, then uses its GPS buffer to set speed and coordinates on
        /// headerEvent. Its thumbnail becomes a 106×40 preview, which is either saved under a .jpg
        /// name or returned in firstImage. Image errors are swallowed, and the method still returns
        /// true.
        /// </summary>
        public static bool ExtractFirstTime(BinaryReader br, string eventName, string eventFolderPath, string firstImageFolderPath, bool writeImageFile, HeaderEvent headerEvent, out string firstImageName, out Image firstImage)
        {
            firstImageName = string.Empty;
            firstImage = null;
            string error = string.Empty;
            #region HEADER
            if (!headerEvent.Extract(br))
            {
                error = headerEvent.LastErrorHeader;
                br.Close();
                return false;
            }
            #endregion
            // The reader is closed right after the header, since the GPS data and the thumbnail
            // both come from header data and not from the movie payload.
            br.Close();
            #region GPS
            List<GpsDataX3> GpsList = new List<GpsDataX3>();
            ExtractGps(headerEvent, GpsList);
            // GPS entries go to a fresh parser only to compute the header summary; no frames are
            // built here.
            if (GpsList.Count != 0)
            {
                ParserGpsEvent parser = new ParserGpsEvent();
                foreach (GpsDataX3 gpsData in GpsList)
                {
                    parser.AddLine(gpsData.gps, gpsData.gpsDate);
                }
                WriteGps2Header(headerEvent, parser);
                parser.Dispose();
            }
            GpsList.Clear();
            #endregion

            #region FIRST_IMAGE
            Image firstImageHeader = headerEvent.EventX3.EventThumbnail;
            if (firstImageHeader != null)
            {
                Image firstImageTemp = null;
                try
                {
                    firstImageTemp = new Bitmap(firstImageHeader, new Size(106, 40));

                    if (writeImageFile)
                    {
                        // The text after the last dot is replaced: "event.bin" becomes "event.jpg"
                        // and "a.b.c" becomes "a.b.jpg", while a name with no dot just gets ".jpg"
                        // appended.
                        int lastIndex = eventName.LastIndexOf(".");

                        if (lastIndex != -1)
                        {
                            firstImageName = eventName.Substring(0, lastIndex) + ".jpg";
                        }
                        else
                        {
                            firstImageName = eventName + ".jpg";
                        }
                        // Paths are joined by plain concatenation, so the chosen folder path must
                        // already end with a separator; an empty firstImageFolderPath falls back
                        // to eventFolderPath.
                        string filePath = firstImageFolderPath == string.Empty ? (eventFolderPath + firstImageName) : (firstImageFolderPath + firstImageName);
                        firstImageTemp.Save(filePath);
                    }
                    else
                    {
                        // A further copy is returned because firstImageTemp is disposed in the
                        // finally block.
                        firstImage = new Bitmap(firstImageTemp);
                    }
                }
                catch
                {

                }
                finally
                {
                    // Both images are disposed on success and after a swallowed exception alike,
                    // so the header thumbnail is used up by this call.
                    if (firstImageHeader != null)
                    {
                        firstImageHeader.Dispose();
                    }
                    if (firstImageTemp != null)
                    {
                        firstImageTemp.Dispose();
                    }
                }

            }
            #endregion
            return true;
        }

        /// <summary>
        /// Builds the camera preview and then the frames, with their G-force values. No frames are
        /// added if the header has no thumbnail.
        /// </summary>
        public static bool ExtractFirstTime(BinaryReader br, HeaderEvent headerEvent, List<Frame> FrameList, Size imageSize, out Image imgCamera)
        {
            imgCamera = null;
            string error = string.Empty;

            #region HEADER
            if (!headerEvent.Extract(br))
            {
                error = headerEvent.LastErrorHeader;
                br.Close();
                return false;
            }
            #endregion
            // Closed before the photo step, so the early return for a missing thumbnail needs no
            // cleanup.
            br.Close();
            #region PHOTO
            Image eventThumbnail = headerEvent.EventX3.EventThumbnail;
            if (eventThumbnail == null)
            {
                return false;
            }
            // Twice the requested width at the requested height, the same scaling as
            // ExtractToConvert.
            imgCamera = new Bitmap(eventThumbnail, new Size(2 * imageSize.Width, imageSize.Height));
            eventThumbnail.Dispose();
     
            #endregion

            #region EVENT_SECONDS
            // A local Statistics collects the per-second log, which is not returned.
            Statistics statistics = new Statistics(false);
            BuildEventSeconds(headerEvent, FrameList, GforceExtractType.AsGforceType, false, statistics);
            #endregion

            return true;
        }

        /// <summary>
        /// Header only; reports success even when there is no GPS, and in that case gpsLine stays
        /// empty. gpsLine is set to the "$GPRMC" tag only when the first GPS entry has both lat and
        /// lng.
        /// </summary>
        public static bool ExtractFirstTimeGpsLine(BinaryReader br, HeaderEvent headerEvent,out string gpsLine)
        {
            gpsLine = string.Empty;
            #region HEADER
            if (!headerEvent.Extract(br))
            {
                br.Close();
                return false;
            }
            #endregion
            br.Close();
            #region GPS
            List<GpsDataX3> GpsList = new List<GpsDataX3>();
            ExtractGps(headerEvent, GpsList);
            if (GpsList.Count != 0)
            {
                if (GpsList[0].gps.lat != null && GpsList[0].gps.lng != null)
                {
                    gpsLine = "$GPRMC";
                }
            }
            #endregion

            return true;
        }

        #endregion

        #region Extract Header
        /// <summary>
        /// Parses the header and closes the reader whatever the result, so the reader cannot be
        /// used again afterwards.
        /// </summary>
        public static bool ExtractHeader(BinaryReader br, HeaderEvent headerEvent)
        {
            bool extracted = headerEvent.Extract(br);
            br.Close();
            return extracted;
        }
        #endregion

        #region Statistics & BuildEventSeconds

        /// <summary>
        /// Builds one Frame per second, in order from 1 to total_seconds, and appends each to
        /// FrameList. A G-force extraction failure is logged but does not stop the loop; seconds
        /// past the entries already added take the "buffer too small" paths. The shared parser gets
        /// every second's GPS line, then DoCorrectionsAndCopy runs once over the full list before
        /// the speed and coordinate summary is copied to the header.
        /// </summary>
        private static void BuildEventSeconds(HeaderEvent headerEvent, List<Frame> FrameList, quaviVia.Events.GforceExtractType gforceExtractType, bool addStatistics, Statistics statistics)
        {
            statistics.Write("- Extracting GPS and G-Forces: ", false);
            List<GpsDataX3> GpsList = new List<GpsDataX3>();
            List<byte[]> GforceList = new List<byte[]>();

            string error;
            if (ExtractGpsGforce(headerEvent, GpsList, GforceList, out error))
            {
                statistics.Write("OK", true);
            }
            else
            {
                statistics.Write("NOT OK", true);
                statistics.Write(error, true);
            }

            // With zero seconds no frames are built and the header's speed and coordinates are
            // left unchanged, but ImpactSecond is still set, to 1.
            int totalSeconds = headerEvent.EventX3.Data.total_seconds;
            if (totalSeconds != 0)
            {
                ParserGpsEvent parser = new ParserGpsEvent();
                for (int currentSecond = 1; currentSecond <= totalSeconds; currentSecond++)
                {
                    Frame frame = new Frame();
                    BuildEventSecond(currentSecond, parser, frame, gforceExtractType, GpsList, GforceList, headerEvent.IsContinuousRecording, addStatistics, statistics);
                    FrameList.Add(frame);
                }
                parser.DoCorrectionsAndCopy(null, FrameList);
                WriteGps2Header(headerEvent, parser);
                parser.Dispose();
            }
            headerEvent.ImpactSecond = GetImpactSecond(totalSeconds, headerEvent.EventX3.Data.impact_second);

            GpsList.Clear();
            for (int i = 0; i < GforceList.Count; i++)
            {
                GforceList[i] = null;
            }
            GforceList.Clear();
        }

        /// <summary>
        /// Adds the GPS line for one second to the parser and, unless the event is a continuous
        /// recording, adds that second's G-force data to frame. GPS entry n and G-force entry n
        /// (ten records) belong to second n, hence the currentSecond - 1 index: second 3 reads
        /// GpsList[2] and GforceList[2].
        /// </summary>
        private static void BuildEventSecond(int currentSecond, ParserGpsEvent gpsParser, Frame frame, quaviVia.Events.GforceExtractType gforceExtractType, List<GpsDataX3> GpsList, List<byte[]> GforceList, bool isContinuousRecording, bool addStatistics, Statistics statistics)
        {
            string error = string.Empty;

            #region INFO
            statistics.Write("- Second: " + currentSecond.ToString(), true);
            #endregion

            #region GPS

            if (currentSecond <= GpsList.Count)
            {
                GpsDataX3 gpsData = GpsList[currentSecond - 1];
                gpsParser.AddLine(gpsData.gps, gpsData.gpsDate);
            }
            else
            {
                // When the GPS list is shorter than the event, the GpsLine of the newly built
                // frame is fed instead, so the parser still gets one line per second.
                gpsParser.AddLine(frame.GpsLine);
                statistics.Write("Unable to extract GPS (buffer too small)", true);
            }
            #endregion
            // Continuous recordings get GPS only; the G-force step is skipped.
            if (isContinuousRecording)
            {
                statistics.WriteLine();
                return;
            }

            #region G-Force
            // AsString decodes each sample into the frame and, with addStatistics, logs a
            // comma-joined list per axis. AsByte copies the raw bytes with a length prefix. Any
            // other value adds no G-force data.
            if (gforceExtractType == GforceExtractType.AsString)
            {
                if (currentSecond <= GforceList.Count)
                {
                    string gforceListX = string.Empty;
                    string gforceListY = string.Empty;
                    string gforceListZ = string.Empty;

                    byte[] GForceBuffer = GforceList[currentSecond - 1];

                    // Returns the entry's byte count, not its sample count, or -1 on error; 30
                    // bytes are 10 samples and are logged as "Total G-Forces: 30".
                    int totalGrForces = ExtractGforce(GForceBuffer, frame, addStatistics, out gforceListX, out gforceListY, out gforceListZ, out error);
                    if (totalGrForces != -1)
                    {
                        statistics.Write("Total G-Forces: " + totalGrForces.ToString(), true);
                        if (addStatistics && (gforceListX != string.Empty || gforceListY != string.Empty || gforceListZ != string.Empty))
                        {
                            if (gforceListX != string.Empty)
                            {
                                statistics.Write("    - G-force X: " + gforceListX, true);
                            }
                            if (gforceListY != string.Empty)
                            {
                                statistics.Write("    - G-force Y: " + gforceListY, true);
                            }
                            if (gforceListZ != string.Empty)
                            {
                                statistics.Write("    - G-force Z: " + gforceListZ, true);
                            }
                        }
                    }
                    else
                    {
                        statistics.Write("Unable to extract G-Forces", true);
                        statistics.Write("Error: " + error, true);
                    }
                }
                else
                {
                    statistics.Write("Unable to extract G-Forces (bufer too small)", true);
                }
            }
            else if (gforceExtractType == GforceExtractType.AsByte)
            {

                if (currentSecond <= GforceList.Count)
                {
                    byte[] GForceBuffer = GforceList[currentSecond - 1];
                    ExtractGforceBuffer(GForceBuffer, frame);
                }
                else
                {
                    // A missing entry still gives the frame an empty G-force buffer, so every
                    // frame gets one.
                    ExtractGforceBuffer(null, frame);
                }
            }
            #endregion

            statistics.WriteLine();
        }

        /// <summary>
        /// Copies maximum and average speed to the header only when the parser can compute them.
        /// Coordinates are copied unless both are exactly zero, which this code treats as having no
        /// position.
        /// </summary>
        private static void WriteGps2Header(HeaderEvent headerEvent, ParserGpsEvent gpsParser)
        {
            double maxSpeed;
            double avgSpeed;

            if (gpsParser.GetSpeed(out maxSpeed, out avgSpeed))
            {
                double latitude;
                double longitude;
                gpsParser.GetEventCoordinates(out latitude, out longitude);
                headerEvent.MaxSpeed = maxSpeed;
                headerEvent.AvgSpeed = avgSpeed;
                if (latitude != 0 || longitude != 0)
                {
                    headerEvent.Latitude = latitude;
                    headerEvent.Longitude = longitude;
                }
            }
        }

        /// <summary>
        /// Returns the header value when it lies in 1..totalSeconds, and otherwise totalSeconds / 2
        /// with integer division. For example, 20 seconds with a header value of 0 give 10, and 1
        /// second with a header value of 5 gives 0. With no seconds at all the result is 1.
        /// </summary>
        private static int GetImpactSecond(int totalSeconds, int impactSecondHeader)
        {
            if (totalSeconds == 0)
            {
                return 1;
            }
            if (impactSecondHeader < 1 || impactSecondHeader > totalSeconds)
            {
                return totalSeconds / 2;
            }
            return impactSecondHeader;
        }

        #endregion

        #region GPS & G-Force Extractors

        /// <summary>
        /// GPS extraction cannot fail, so the result and the error come from the G-force step only.
        /// </summary>
        private static bool ExtractGpsGforce(HeaderEvent headerEvent, List<GpsDataX3> GpsList, List<byte[]> GforceList, out string error)
        {
            error = string.Empty;

            ExtractGps(headerEvent, GpsList);
            if (!ExtractGforce(headerEvent, GforceList, out error))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gives each GPS entry a time one second after the previous one, ending one second before
        /// RecordDate. With 30 entries, the first is RecordDate minus 30 s and the last is
        /// RecordDate minus 1 s. Without a record date, the times start at DateTime.MinValue.
        /// </summary>
        private static void ExtractGps(HeaderEvent headerEvent, List<GpsDataX3> GpsList)
        {
            DateTime? _recordDate = headerEvent.EventX3.RecordDate;
            DateTime gpsDate = _recordDate != null ? _recordDate.Value.AddSeconds(-1 * headerEvent.EventX3.GpsBuffer.Count) : DateTime.MinValue;
            foreach (HeaderEventX3.Gps gps in headerEvent.EventX3.GpsBuffer)
            {
                GpsDataX3 gpsData = new GpsDataX3();
                gpsData.gps = gps;
                gpsData.gpsDate = gpsDate;
                GpsList.Add(gpsData);
                gpsDate = gpsDate.AddSeconds(1);
            }
        }

        /// <summary>
        /// Decodes the base64 gforce_buffer and splits it into length-prefixed records, grouping
        /// ten consecutive records into each GforceList entry; 25 records give entries of 10, 10
        /// and 5. An empty buffer adds nothing, and entries added before a failed record stay in
        /// the list.
        /// </summary>
        private static bool ExtractGforce(HeaderEvent headerEvent, List<byte[]> GforceList, out string error)
        {
            error = string.Empty;

            #region EXTRACT
            byte[] GForceBuffer = null;
            try
            {
                // A null or malformed base64 string throws here and is reported as a failure.
                GForceBuffer = Convert.FromBase64String(headerEvent.EventX3.Data.gforce_buffer);
            }
            catch (Exception ex)
            {
                error = "Unable to extract the G-Force buffer" + Environment.NewLine;
                error += "Error: " + ex.Message;
                return false;

            }
            #endregion

            #region SPLITE
            int index = 0;
            int second = 0;
            List<byte> bufferList = new List<byte>();
            while (index < GForceBuffer.Length)
            {
                string errorExtF = string.Empty;
                byte[] gforcebuffer;
                if (!ExtractGforce(GForceBuffer, ref index, out gforcebuffer, out errorExtF))
                {
                    // Reports the record's position within its ten-record group, from 1 to 10, not
                    // the absolute record number; record index 23 is reported as 4.
                    int cSec = second % 10 + 1;
                    error = "Unable to extract G-Force buffer at second " + cSec.ToString() + Environment.NewLine;
                    error += "Error: " + errorExtF;
                    return false;
                }
                // Records 0–9 go into the first entry, which is added when record 10 is reached;
                // later entries follow the same pattern, and the last group after the loop.
                if (second % 10 == 0 && second != 0)
                {
                    GforceList.Add(bufferList.ToArray());
                    bufferList.Clear();
                }
                // A zero-length record adds no bytes but still counts towards the group of ten.
                if (gforcebuffer != null)
                {
                    bufferList.AddRange(gforcebuffer);
                }
                second++;
            }
            if (second != 0)
            {
                GforceList.Add(bufferList.ToArray());
            }
            #endregion
            return true;
        }
        /// <summary>
        /// Reads one record, an int length through ExtractorUtil.ExtractInt followed by that many
        /// bytes, and advances bufferIndex past it. Lengths outside 0..2400 are rejected, and a
        /// zero length gives a null gforceBuffer and success.
        /// </summary>
        private static bool ExtractGforce(byte[] buffer, ref int bufferIndex, out byte[] gforceBuffer, out string error)
        {
            gforceBuffer = null;

            int length = 0;
            if (!ExtractorUtil.ExtractInt(buffer, ref bufferIndex, ref length, out error))
            {

                return false;
            }
            if (length < 0 || length > 2400)
            {
                error = "Invalid buffer length (" + length.ToString() + ")";
                return false;
            }
            bool success = true;

            #region EXTRACT
            if (length > 0)
            {
                try
                {
                    gforceBuffer = new byte[length];
                    // If fewer than length bytes remain, Array.Copy throws and the record fails,
                    // yet bufferIndex is still advanced by the claimed length.
                    Array.Copy(buffer, bufferIndex, gforceBuffer, 0, length);
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                    success = false;
                }
                bufferIndex += length;
            }
            #endregion
            return success;
        }

        /// <summary>
        /// Each three bytes form one sample: one is subtracted from the first value, and the next
        /// two are used as they are. The values are passed to AddGforces in reverse order, and the
        /// statistics list labelled X gets the third value while the one labelled Z gets the first.
        /// If the length is not a multiple of three, the last partial sample throws and -1 is
        /// returned, after the earlier samples have already been added to the frame.
        /// </summary>
        private static int ExtractGforce(byte[] gforceBuffer, Frame currentFrame, bool addStatistics, out string gforceListX, out string gforceListY, out string gforceListZ, out string error)
        {
            #region VARIABLES
            error = string.Empty;
            gforceListX = string.Empty;
            gforceListY = string.Empty;
            gforceListZ = string.Empty;
            StringBuilder gForceListSBX = new StringBuilder();
            StringBuilder gForceListSBY = new StringBuilder();
            StringBuilder gForceListSBZ = new StringBuilder();
            #endregion

            try
            {
                #region EXTRACT
                int length = gforceBuffer.Length;
                int index = 0;
                while (index < length)
                {
                    double forceX = ConvertGforce(gforceBuffer[index]) - 1;
                    index++;
                    double forceY = ConvertGforce(gforceBuffer[index]);
                    index++;
                    double forceZ = ConvertGforce(gforceBuffer[index]);
                    index++;
                    currentFrame.AddGforces(forceZ, forceY, forceX);
                    if (addStatistics)
                    {
                        // index is 3 after the first sample, so the commas start before the second
                        // one.
                        if (index > 3)
                        {
                            gForceListSBX.Append(",");
                            gForceListSBY.Append(",");
                            gForceListSBZ.Append(",");
                        }
                        gForceListSBX.Append(forceZ.ToString(CultureInfo.InvariantCulture));
                        gForceListSBY.Append(forceY.ToString(CultureInfo.InvariantCulture));
                        gForceListSBZ.Append(forceX.ToString(CultureInfo.InvariantCulture));
                    }
                }
                if (addStatistics)
                {
                    gforceListX = gForceListSBX.ToString();
                    gforceListY = gForceListSBY.ToString();
                    gforceListZ = gForceListSBZ.ToString();
                }
                #endregion
                return length;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Gives the frame the record bytes with a two-byte length prefix from BitConverter, in the
        /// machine's byte order. A full entry of ten 2400-byte records is 24000 bytes, which fits
        /// in a ushort. A null buffer adds an empty buffer and returns false.
        /// </summary>
        private static bool ExtractGforceBuffer(byte[] gforceBuffer, Frame currentFrame)
        {
            bool success = true;
            if (gforceBuffer != null)
            {
                try
                {
                    byte[] gforceLength = BitConverter.GetBytes((ushort)gforceBuffer.Length);
                    currentFrame.AddGforceBuffer(gforceLength, gforceBuffer);
                }
                catch
                {
                    success = false;
                }
            }
            else
            {
                currentFrame.AddGforceBufferEmpty();
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Reads the byte as a signed 8-bit two's complement value and divides it by 32: 0x20 gives
        /// 1.0, 0xE0 gives -1.0 and 0x80 gives -4.0, so results range from -4.0 to 3.96875.
        /// </summary>
        private static double ConvertGforce(byte sntValue)
        {
            short shValue = sntValue;

            double iValue = shValue;
            if (sntValue > 0x7F)
            {
                // For 0xE0, ~0xE0 + 1 truncated to a byte is 0x20, which is 32, and that value is
                // then negated.
                byte compliment = (byte)((~sntValue) + 1);
                shValue = compliment;
                iValue = (-1) * shValue;
            }
            double gforce = iValue / 32;

            return gforce;
        }
        #endregion

        #region Movies
        /// <summary>
        /// Extracts the outside movie, then the inside one when the inside camera is enabled and no
        /// EOF was hit. Only a non-EOF failure of the outside movie returns false; an inside
        /// failure just clears H264Path_Inside. br is a local copy here, so the reader reopened by
        /// the first ExtractMovie is used for the second movie but never reaches the caller.
        /// </summary>
        private static bool ExtractMovies(BinaryReader br, HeaderEvent headerEvent, out bool eof, out string error)
        {
            long length;
            // reopenStream is true only for the outside movie, because reading the inside movie
            // needs a reader placed where the outside one ended.
            if (!ExtractMovie(ref br, headerEvent.EventX3, headerEvent.H264Path_Outside, headerEvent.EventPath, out length, out error, out eof, true))
            {
                if (!eof)
                {
                    headerEvent.H264Path_Outside = string.Empty;
                    return false;
                }
            }
            if (headerEvent.InsideCameraEnabled && !eof)
            {
                if (!ExtractMovie(ref br, headerEvent.EventX3, headerEvent.H264Path_Inside, headerEvent.EventPath, out length, out error, out eof, false))
                {
                    if (!eof)
                    {
                        headerEvent.H264Path_Inside = string.Empty;
                    }
                }
            }
            else
            {
                headerEvent.H264Path_Inside = string.Empty;
            }
            return true;
        }

        /// <summary>
        /// Same control flow as the other ExtractMovies overload, but each step, its buffer length
        /// and the resulting paths are logged to statistics.
        /// </summary>
        private static bool ExtractMovies(BinaryReader br, HeaderEvent headerEvent, Statistics statistics, out bool eof, out string error)
        {
            statistics.Write("- Extracting H 264 file 1: ", false);
            long length;
            if (ExtractMovie(ref br, headerEvent.EventX3, headerEvent.H264Path_Outside, headerEvent.EventPath, out length, out error, out eof, true))
            {
                statistics.Write("OK (buffer length = " + length.ToString() + ")", true);
            }
            else
            {
                statistics.Write("NOT OK", true);
                if (!eof)
                {
                    headerEvent.H264Path_Outside = string.Empty;
                    return false;
                }
            }
            // Logged even when the outside movie failed at EOF, since in that case the path is
            // kept.
            statistics.Write("H 264 file 1: " + headerEvent.H264Path_Outside, true);
            if (headerEvent.InsideCameraEnabled && !eof)
            {
                statistics.Write("- Extracting H 264 file 2: ", false);
                if (ExtractMovie(ref br, headerEvent.EventX3, headerEvent.H264Path_Inside, headerEvent.EventPath, out length, out error, out eof, false))
                {
                    statistics.Write("OK (buffer length = " + length.ToString() + ")", true);
                }
                else
                {
                    statistics.Write("NOT OK", true);
                    statistics.Write(error, true);
                    if (!eof)
                    {
                        headerEvent.H264Path_Inside = string.Empty;
                    }
                }
                if (headerEvent.H264Path_Inside != string.Empty)
                {
                    statistics.Write("H 264 file 2: " + headerEvent.H264Path_Inside, true);
                }
            }
            else
            {
                headerEvent.H264Path_Inside = string.Empty;
            }

            return true;
        }

        /// <summary>
        /// Reads an Int64 length, then copies that many bytes from the reader into a new file at
        /// path, decrypting them with AES when eventX3.IsEncrypted. Afterwards the writer and
        /// crypto objects are disposed and br is closed. With reopenStream, a new reader on
        /// eventPath is placed at the position reached so the next payload can be read. eof is set
        /// only when the stream ends before the length is reached.
        /// </summary>
        private static bool ExtractMovie(ref BinaryReader br, HeaderEventX3 eventX3, string path, string eventPath, out long movieLength, out string error, out bool eof, bool reopenStream)
        {
            error = string.Empty;
            eof = false;
            movieLength = 0;
            #region MOVIE_LENGTH
            try
            {
                movieLength = br.ReadInt64();
                // A zero or negative length fails before any output file is created.
                if (movieLength <= 0) throw new Exception("Invalid buffer length (" + movieLength.ToString() + ")");
            }
            catch (Exception ex)
            {
                error = "Unable to extract the movie" + Environment.NewLine;
                error += "Error: " + ex.Message;
                return false;
            }
            #endregion

            #region VARIABLES
            Aes aes=null;
            CryptoStream cryptoStream=null;
            BinaryWriter bw = null;
            eof = false;
            bool success = true;
            #endregion
            try
            {
                #region DECRYPT_METHOD
                if (eventX3.IsEncrypted)
                {
                    aes = Aes.Create();
                    aes.Key = eventX3.Key;
                    aes.IV = eventX3.IV;
                    // With padding disabled, every decrypted byte is written out and no padding is
                    // removed from the end.
                    aes.Padding = PaddingMode.None;
                    ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV);
                    // The CryptoStream reads straight from the reader's base stream, so encrypted
                    // and plain reads both move the same file position.
                    cryptoStream = new CryptoStream(br.BaseStream, decryptor, CryptoStreamMode.Read);
                }
                #endregion

                #region EXTRACT
                bw= new BinaryWriter(File.Open(path, FileMode.Create));
                // Copied in chunks of at most 1 MiB; a length of 2.5 MiB is read as 1 MiB, 1 MiB
                // and 0.5 MiB.
                const int BYTE_ARRAY_SIZE = 1024 * 1024;
                byte[] byteArray = new byte[BYTE_ARRAY_SIZE];
         
                int bytesRead = 0;
                long readLength = movieLength;
                while (readLength > 0)
                {
                    if (readLength >= BYTE_ARRAY_SIZE)
                    {
                        bytesRead = BYTE_ARRAY_SIZE;
                    }
                    else
                    {
                        bytesRead = (int)readLength;
                    }
                    if (eventX3.IsEncrypted)
                    {
                        bytesRead = cryptoStream.Read(byteArray, 0, bytesRead);
                    }
                    else
                    {
                        bytesRead = br.Read(byteArray, 0, bytesRead);
                    }
                    if (bytesRead > 0)
                    {
                        bw.Write(byteArray, 0, bytesRead);
                        readLength -= bytesRead;
                    }
                    else
                    {
                        // A zero-byte read that is not at the end of the stream leaves the loop,
                        // and the method reports success with what was written so far. Only a read
                        // at the real end of the stream sets eof and fails.
                        if (br.BaseStream.Position != br.BaseStream.Length)
                        {
                            break;
                        }
                        eof = true;
                        throw new Exception("Invalid buffer length (" + movieLength.ToString() + ") - EOF occured");
                    }
                }

                #endregion

            }
            catch (Exception ex)
            {
                error = "Unable to extract the movie" + Environment.NewLine;
                error += "Error: " + ex.Message;
                success = false;
            }

            #region FINISH
            // Taken before the crypto stream is disposed and the reader is closed, since both of
            // those close the underlying file.
            long streamPosition = br.BaseStream.Position;
            if (bw != null)
            {
                bw.Close();
            }
            if (cryptoStream != null)
            {
                try
                {
                    cryptoStream.Dispose();
                }
                catch
                {

                }
            }
            if (aes != null)
            {
                try
                {
                    aes.Dispose();
                }
                catch
                {

                }
            }
            // This closes the reader passed in, so a caller that does not ask for a reopen is left
            // with a closed reader.
            br.Close();
            if (reopenStream)
            {
                try
                {
                    // FileShare.ReadWrite lets the file be opened again even if other handles to
                    // it are open for reading or writing.
                    br = new BinaryReader(new FileStream(eventPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
                    br.BaseStream.Seek(streamPosition, SeekOrigin.Begin);
                }
                catch (Exception ex)
                {
                    error = "Unable to reopen the stream" + Environment.NewLine;
                    error += "Error: " + ex.Message;
                    success = false;
                }
            }
            #endregion

            return success;
        }
        #endregion
    }
}
