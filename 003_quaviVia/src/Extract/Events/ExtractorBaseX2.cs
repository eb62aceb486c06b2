/*
 * Reads one binary event file through a BinaryReader, one section after another: the header, the
 * GPS and g-force data, two thumbnails and two movies, each section optionally followed by
 * separator blocks that HeaderEvent.Separators consumes. The public entry points decide, section
 * by section, whether to decode it into Frames, Images or files, or only to step past it. They all
 * keep the same order, because each section starts where the one before it ended.
 * HeaderEvent.Version selects the layout: from version 5 GPS and g-force are two length-prefixed
 * blocks and both thumbnail and movie slots are always present, while older files interlace GPS
 * and g-force in one block and tag thumbnails with a camera number. Each public method closes the
 * reader on every return path, and GPS results are written back into the HeaderEvent.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.IO;
using quaviVia.Events;

namespace quaviVia.Extract.Events
{
    /// <summary>
    /// Has only static methods and keeps no state between calls. Everything a call learns goes into
    /// the HeaderEvent, the Frame list, the out parameters, the Statistics log or the movie files
    /// on disk.
    /// </summary>
    internal class ExtractorBaseX2
    {
        /// <summary>
        /// Full read for playback. It fills FrameList with one Frame per event second, logs each
        /// step to statistics, steps over the thumbnails and writes both movies to the paths held
        /// in the header. It returns false on a header, thumbnail or movie failure. A GPS or
        /// g-force failure is only logged, and reading goes on.
        /// </summary>
        public static bool ExtractToPlay(BinaryReader br, HeaderEvent headerEvent, List<Frame> FrameList, GforceExtractType gforceExtractType, bool addStatistics, Statistics statistics)
        {
            string error;

            // The later steps read Version, HasSeparators, InsideCameraEnabled and GpsGforceBuffer
            // from headerEvent, so the header has to be extracted before any of them.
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

            BuildEventSeconds(br, headerEvent, FrameList, gforceExtractType, addStatistics, statistics);

            // The thumbnails are not decoded here, but their bytes still have to be stepped over
            // so that the reader lands on the movie section.
            if (!SkipThumbnails(br, headerEvent, statistics, out error))
            {
                br.Close();
                return false;
            }

            bool eof;
            // ExtractMovies returns false only when the outside movie fails for a reason other
            // than reaching end of file. A movie cut short by end of file still counts as success
            // here.
            if (!ExtractMovies(br, headerEvent, statistics, out eof, out error))
            {
                br.Close();
                statistics.Write(error, true);
                return false;
            }

            // The separator and metadata logs below use only values already held by headerEvent,
            // so they can be written after the reader is closed.
            br.Close();

            //separators log
            if (addStatistics && headerEvent.HasSeparators)
            {
                string separatorsLog = headerEvent.Separators.Log;

                statistics.WriteLine();
                statistics.Write("- Separators", true);
                statistics.Write(separatorsLog, false);
            }

            //mutliple camera log
            if (addStatistics && headerEvent.OtherMetaDataAvailable)
            {
                string otherMetaDataLog = headerEvent.OtherMetaDataLog;

                statistics.WriteLine();
                statistics.Write("- Metadata", true);
                statistics.Write(otherMetaDataLog, false);
            }

            return true;
        }

        /// <summary>
        /// Conversion path that only needs the movie files. GPS, g-force and thumbnails are skipped
        /// without decoding, and then both movies are written to the header's paths. On failure,
        /// error holds the reason and the reader is closed.
        /// </summary>
        public static bool ExtractToConvertMovies(BinaryReader br, HeaderEvent headerEvent, out string error)
        {
            error = string.Empty;

            if (!headerEvent.Extract(br))
            {
                br.Close();
                error = headerEvent.LastErrorHeader;
                return false;
            }

            // Skipping has to follow the same version-dependent layout as extraction, otherwise
            // the thumbnail lengths would be read at the wrong offset.
            if (!SkipGpsGforce(br, headerEvent, out error))
            {
                br.Close();
                return false;
            }

            if (!SkipThumbnails(br, headerEvent, out error))
            {
                br.Close();
                return false;
            }

            bool eof;
            if (!ExtractMovies(br, headerEvent, out eof, out error))
            {
                br.Close();
                return false;
            }

            br.Close();
            return true;
        }

        /// <summary>
        /// Conversion path with two independent switches. extractFrames decodes GPS and g-forces
        /// into FrameList, and extractImages decodes both thumbnails scaled to imageSize; whichever
        /// switch is off makes that section be skipped instead. The movies are always written.
        /// imgCamera1 receives the outside thumbnail and imgCamera0 the inside one, and each stays
        /// null when it is not extracted.
        /// </summary>
        public static bool ExtractToConvert(BinaryReader br, HeaderEvent headerEvent, bool extractImages, Size imageSize, out Image imgCamera1, out Image imgCamera0, bool extractFrames, List<Frame> FrameList, GforceExtractType gforceExtractType, out string error)
        {
            error = string.Empty;
            imgCamera1 = null;
            imgCamera0 = null;

            if (!headerEvent.Extract(br))
            {
                br.Close();
                error = headerEvent.LastErrorHeader;
                return false;
            }

            if (extractFrames)
            {
                // BuildEventSeconds always writes to a Statistics object, so a throwaway one is
                // created here, with addStatistics passed as false.
                Statistics statistics = new Statistics(false);
                BuildEventSeconds(br, headerEvent, FrameList, gforceExtractType, false, statistics);
            }
            else
            {
                // When frames are not wanted the section is still stepped over, because the
                // thumbnails come right after it.
                if (!SkipGpsGforce(br, headerEvent, out error))
                {
                    br.Close();
                    return false;
                }
            }

            if (extractImages)
            {
                if (!ExtractThumbnails(br, headerEvent, imageSize, out imgCamera1, out imgCamera0, out error))
                {
                    br.Close();
                    return false;
                }
            }
            else
            {
                if (!SkipThumbnails(br, headerEvent, out error))
                {
                    br.Close();
                    return false;
                }
            }

            bool eof;
            // Reaching end of file inside a movie is not a failure here, so both the eof branch
            // and the normal path return true.
            if (!ExtractMovies(br, headerEvent, out eof, out error))
            {
                br.Close();
                return false;
            }

            if (eof)
            {
                br.Close();
                return true;
            }

            br.Close();
            return true;
        }

        /// <summary>
        /// Builds the first view of an event. It reads the header, the GPS lines (g-forces are
        /// skipped) and both thumbnails at 53x40, stores speed and coordinates in headerEvent, and
        /// then composes one image from the thumbnails. With writeImageFile the image is saved as a
        /// .jpg; otherwise a copy is returned in firstImage. The movies are never read.
        /// </summary>
        public static bool ExtractFirstTime(BinaryReader br, string eventName, string eventFolderPath, string firstImageFolderPath, bool writeImageFile, HeaderEvent headerEvent, out string firstImageName, out Image firstImage)
        {
            firstImageName = string.Empty;
            firstImage = null;
            string error = string.Empty;

            //header
            if (!headerEvent.Extract(br))
            {
                error = headerEvent.LastErrorHeader;
                br.Close();
                return false;
            }

            //gps
            List<GpsData> GpsList = new List<GpsData>();
            // The result is not checked. Any lines read before a failure are still used, and the
            // thumbnails are read from wherever the stream stopped.
            ExtractGpsGforce(br, headerEvent, GpsList, out error);

            //thumbnails
            Image imgCamera1, imgCamera0;
            Size imageSize = new Size(53, 40);
            if (!ExtractThumbnails(br, headerEvent, imageSize, out imgCamera1, out imgCamera0, out error))
            {
                br.Close();
                return false;
            }

            // The reader is finished at this point; everything below works on data already in
            // memory.
            br.Close();

            //copy gps at event level
            if (GpsList.Count != 0)
            {
                // Every kept line is fed into a fresh ParserGpsEvent so that WriteGps2Header can
                // derive speed and coordinates for the header. The parser is disposed right
                // afterwards.
                ParserGpsEvent gpsEventParser = new ParserGpsEvent();
                foreach (GpsData gpsData in GpsList)
                {
                    gpsEventParser.AddLine(gpsData.GpsLine);
                }

                WriteGps2Header(headerEvent, gpsEventParser);
                gpsEventParser.Dispose();
            }
            GpsList.Clear();

            //build first image
            Size largeSize = new Size(53, 40);
            // firstImageBuild is disposed at the end of this block. That is why the non-file
            // branch hands back a new Bitmap copied from it rather than firstImageBuild itself.
            Image firstImageBuild = FrameX1.ComposeImages(largeSize, ref imgCamera1, ref imgCamera0, headerEvent.InsideCameraEnabled, "X", "Tahoma", 8f);
            if (firstImageBuild != null)
            {
                // Any save or copy failure is swallowed and the method still returns true.
                // firstImageName may then be set with no file written, or firstImage may stay
                // null.
                try
                {
                    if (writeImageFile)
                    {
                        // The extension is replaced at the last dot: "event.01.dat" gives
                        // "event.01.jpg". A name with no dot just gets ".jpg" appended.
                        int index = eventName.LastIndexOf(".");
                        if (index != -1)
                        {
                            firstImageName = eventName.Substring(0, index) + ".jpg";
                        }
                        else
                        {
                            firstImageName = eventName + ".jpg";
                        }

                        // Folder and name are joined by plain concatenation, so the folder string
                        // must already end with a directory separator. An empty
                        // firstImageFolderPath falls back to eventFolderPath.
                        string firstImageFilePath = firstImageFolderPath == string.Empty ? eventFolderPath + firstImageName : firstImageFolderPath + firstImageName;
                        firstImageBuild.Save(firstImageFilePath);
                    }
                    else
                    {
                        firstImage = new Bitmap(firstImageBuild);
                    }
                }
                catch
                {
                }

                firstImageBuild.Dispose();
            }

            return true;
        }

        /// <summary>
        /// Variant for showing an event without its movies. It fills FrameList with GPS and decoded
        /// g-force samples (AsGforceType) and returns both thumbnails scaled to imageSize. Nothing
        /// is saved, and the header gets its GPS values through BuildEventSeconds.
        /// </summary>
        public static bool ExtractFirstTime(BinaryReader br, HeaderEvent headerEvent, List<Frame> FrameList, Size imageSize, out Image imgCamera1, out Image imgCamera0)
        {
            imgCamera1 = null;
            imgCamera0 = null;
            string error = string.Empty;

            //header
            if (!headerEvent.Extract(br))
            {
                error = headerEvent.LastErrorHeader;
                br.Close();
                return false;
            }

            //gps and gforce
            Statistics statistics = new Statistics(false);
            // AsGforceType makes each second's g-force bytes be decoded into samples on its frame,
            // rather than stored raw.
            BuildEventSeconds(br, headerEvent, FrameList, GforceExtractType.AsGforceType, false, statistics);

            //thumbnails
            if (!ExtractThumbnails(br, headerEvent, imageSize, out imgCamera1, out imgCamera0, out error))
            {
                br.Close();
                return false;
            }

            br.Close();
            return true;
        }

        /// <summary>
        /// Returns the first kept GPS line of the event, already cleaned by FixGps, or an empty
        /// string when there is none. Both layouts keep only non-empty lines when no g-force list
        /// is given, so the result is the first non-empty line.
        /// </summary>
        public static bool ExtractFirstTimeGpsLine(BinaryReader br, HeaderEvent headerEvent, out string gpsLine)
        {
            gpsLine = string.Empty;

            //header
            if (!headerEvent.Extract(br))
            {
                br.Close();
                return false;
            }

            //gps
            List<GpsData> GpsList = new List<GpsData>();
            // Passing no g-force list makes both layouts step over the g-force records instead of
            // copying them.
            ExtractGpsGforce(br, headerEvent, GpsList);

            br.Close();

            //get the first gps line
            if (GpsList.Count != 0)
            {
                gpsLine = GpsList[0].GpsLine;
            }

            GpsList.Clear();
            return true;
        }

        /// <summary>
        /// Reads only the header and closes the reader. Nothing past the header is read.
        /// </summary>
        public static bool ExtractHeader(BinaryReader br, HeaderEvent headerEvent)
        {
            bool ret = headerEvent.Extract(br);
            br.Close();
            return ret;
        }

        #region Private methods

        /// <summary>
        /// Turns the GPS and g-force sections into Frames. It builds one Frame per second, up to
        /// the longer of the two lists, and appends them to FrameList in order, so frame i-1 holds
        /// second i. Afterwards the parser corrects the GPS data and copies it into the frames, the
        /// header receives speed and coordinates, and ImpactSecond is clamped to the number of
        /// seconds built.
        /// </summary>
        private static void BuildEventSeconds(BinaryReader br, HeaderEvent headerEvent, List<Frame> FrameList, GforceExtractType gforceExtractType, bool addStatistics, Statistics statistics)
        {
            statistics.Write("- Extracting GPS and G-Forces: ", false);

            List<GpsData> GpsList = new List<GpsData>();
            List<byte[]> GforceList = new List<byte[]>();

            string error;
            // A failed read is only logged. The lists keep whatever was read before the failure,
            // and frames are still built from them.
            if (ExtractGpsGforce(br, headerEvent, GpsList, GforceList, out error))
            {
                statistics.Write("OK", true);
            }
            else
            {
                statistics.Write("NOT OK", true);
                statistics.Write(error, true);
            }
            statistics.WriteLine();

            // The two lists can differ in length: 30 GPS entries and 28 g-force entries give 30
            // seconds. BuildEventSecond handles a missing entry for each second on its own.
            int eventSeconds = Math.Max(GpsList.Count, GforceList.Count);

            if (eventSeconds != 0)
            {
                ParserGpsEvent gpsEventParser = new ParserGpsEvent();

                // Seconds are 1-based here; BuildEventSecond maps second i to list index i-1.
                for (int i = 1; i <= eventSeconds; i++)
                {
                    Frame currentFrame = new Frame();
                    BuildEventSecond(i, gpsEventParser, currentFrame, gforceExtractType, GpsList, GforceList,
                        headerEvent.IsContinuousRecording, addStatistics, statistics);

                    FrameList.Add(currentFrame);
                }

                // Called only after the loop, once the parser holds one line per frame and
                // FrameList holds every frame.
                gpsEventParser.DoCorrectionsAndCopy(null, FrameList);

                WriteGps2Header(headerEvent, gpsEventParser);
                gpsEventParser.Dispose();
            }

            // This runs even when no second was built, in which case ImpactSecond becomes 1.
            headerEvent.ImpactSecond = GetImpactSecond(eventSeconds, headerEvent.ImpactSecond);

            GpsList.Clear();
            for (int i = 0; i < GforceList.Count; i++)
            {
                GforceList[i] = null;
            }
            GforceList.Clear();
        }

        /// <summary>
        /// Fills one Frame for second currentSecond, which is 1-based, so its list index is
        /// currentSecond-1. The GPS parser gets exactly one line per call, real or taken from the
        /// frame, which keeps its lines in step with FrameList. G-forces depend on
        /// gforceExtractType: decoded samples for AsGforceType, the raw buffer for AsByte, and
        /// nothing for any other value or for continuous recordings.
        /// </summary>
        private static void BuildEventSecond(int currentSecond, ParserGpsEvent gpsParser, Frame frame, GforceExtractType gforceExtractType,
            List<GpsData> GpsList, List<byte[]> GforceList, bool isContinuousRecording, bool addStatistics, Statistics statistics)
        {
            string error = string.Empty;

            statistics.Write("- Second: " + currentSecond.ToString(), true);

            //gps
            if (currentSecond <= GpsList.Count && GpsList[currentSecond - 1].GpsLine != string.Empty)
            {
                GpsData gpsData = GpsList[currentSecond - 1];
                gpsParser.AddLine(gpsData.GpsLine);

                // When additional lines exist, the main line and each additional one are logged on
                // separate lines; only the main line goes to the parser.
                if (gpsData.AdditionalLines.Count != 0)
                {
                    statistics.Write("GPS Lines: ", true);
                    statistics.Write("    - " + gpsData.GpsLine, true);
                    foreach (string alditionalGpsLine in gpsData.AdditionalLines)
                    {
                        statistics.Write("    - " + alditionalGpsLine, true);
                    }
                }
                else
                {
                    statistics.Write("GPS Line: " + gpsData.GpsLine, true);
                }
            }
            else
            {
                // No line for this second, so the new Frame's own GpsLine is passed instead. The
                // parser still receives one entry for this second.
                gpsParser.AddLine(frame.GpsLine);
                statistics.Write("Unable to extract GPS (buffer too small)", true);
            }

            //continuous recording has no g-forces
            if (isContinuousRecording)
            {
                statistics.WriteLine();
                return;
            }

            //event x2
            if (gforceExtractType == GforceExtractType.AsGforceType)
            {
                // A null entry means that second had a GPS line but no g-force record. It is
                // logged the same way as a missing entry.
                if (currentSecond <= GforceList.Count && GforceList[currentSecond - 1] != null)
                {
                    string gforceListX = string.Empty, gforceListY = string.Empty, gforceListZ = string.Empty;
                    byte[] gforceCurrentBuffer = GforceList[currentSecond - 1];
                    // The per-axis text lists are filled only when addStatistics is true; the
                    // samples are added to the frame either way.
                    int totalGforces = ExtractGforce(gforceCurrentBuffer, frame, addStatistics, out gforceListX, out gforceListY, out gforceListZ, out error);

                    // totalGforces is the byte count of the buffer, three bytes per sample, so 30
                    // means 10 samples. -1 marks a decode error; any samples decoded before the
                    // error stay on the frame.
                    if (totalGforces != -1)
                    {
                        statistics.Write("Total G-Forces: " + totalGforces.ToString(), true);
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
            //event x1
            else if (gforceExtractType == GforceExtractType.AsByte)
            {
                // Here a second past the list end and a null entry both end in
                // AddGforceBufferEmpty, so every frame gets a g-force buffer entry.
                if (currentSecond <= GforceList.Count)
                {
                    byte[] gforceCurrentBuffer = GforceList[currentSecond - 1];
                    ExtractGforceBuffer(gforceCurrentBuffer, frame);
                }
                else
                {
                    ExtractGforceBuffer(null, frame);
                }
            }

            statistics.WriteLine();
        }

        /// <summary>
        /// Copies speed and position from the parser into the header, and only when GetSpeed
        /// succeeds. Coordinates of exactly 0,0 are treated as missing and leave Latitude and
        /// Longitude unchanged, while the two speeds are still set.
        /// </summary>
        private static void WriteGps2Header(HeaderEvent headerEvent, ParserGpsEvent gpsParser)
        {
            double maxSpeed, avgSpeed;
            if (gpsParser.GetSpeed(out maxSpeed, out avgSpeed))
            {
                double lat, lon;
                gpsParser.GetEventCoordinates(out lat, out lon);

                headerEvent.MaxSpeed = new double?(maxSpeed);
                headerEvent.AvgSpeed = new double?(avgSpeed);

                if (lat != 0 || lon != 0)
                {
                    headerEvent.Latitude = new double?(lat);
                    headerEvent.Longitude = new double?(lon);
                }
            }
        }

        /// <summary>
        /// Picks the 1-based impact second. With no seconds it returns 1. A header value outside
        /// 1..totalSeconds is replaced by the middle: with 20 seconds, a header value of 0 or 25
        /// gives 10, while a value of 7 is kept.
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

        /// <summary>
        /// Dispatches on the header version. From version 5, GPS and g-force are separate
        /// length-prefixed blocks; before that they share one block of GpsGforceBuffer bytes. A
        /// null GforceList makes either path step over the g-force records.
        /// </summary>
        private static bool ExtractGpsGforce(BinaryReader br, HeaderEvent headerEvent, List<GpsData> GpsList, List<byte[]> GforceList, out string error)
        {
            if (headerEvent.Version >= 5)
            {
                return ExtractGpsGforceSeparated(br, headerEvent, GpsList, GforceList, out error);
            }

            return ExtractGpsGforceInterlaced(br, headerEvent, GpsList, GforceList, out error);
        }

        /// <summary>
        /// GPS-only overload. The g-force data is still stepped over, so the reader ends up after
        /// the whole section.
        /// </summary>
        private static bool ExtractGpsGforce(BinaryReader br, HeaderEvent headerEvent, List<GpsData> GpsList, out string error)
        {
            return ExtractGpsGforce(br, headerEvent, GpsList, null, out error);
        }

        /// <summary>
        /// Same as the overload above, but the error text is dropped, for callers that only need
        /// the lines.
        /// </summary>
        private static bool ExtractGpsGforce(BinaryReader br, HeaderEvent headerEvent, List<GpsData> GpsList)
        {
            string error;
            return ExtractGpsGforce(br, headerEvent, GpsList, out error);
        }

        /// <summary>
        /// Older layout. One block of headerEvent.GpsGforceBuffer bytes is read whole and then
        /// walked second by second. Each second is a GPS record, plus an additional line when
        /// HasAdditionalGps is set, followed by a g-force record, and each record starts with a
        /// length read through ExtractorUtil. A bad record stops the walk with false, and the
        /// entries already added are kept.
        /// </summary>
        private static bool ExtractGpsGforceInterlaced(BinaryReader br, HeaderEvent headerEvent, List<GpsData> GpsList, List<byte[]> GforceList, out string error)
        {
            error = string.Empty;
            byte[] buffer = null;
            int totalBuffer = headerEvent.GpsGforceBuffer;

            //extract the whole buffer at once
            try
            {
                // ReadBuffer throws when the size is negative or larger than what is left in the
                // stream, so a bad header size ends here before anything is parsed.
                buffer = ReadBuffer(br, totalBuffer);
            }
            catch (Exception e)
            {
                error = "Unable to extract the entire GPS and G-Force buffer" + Environment.NewLine;
                error += "Error: " + e.Message;
                return false;
            }

            //extract separator - gps
            if (headerEvent.HasSeparators)
            {
                // The GPS separator sits after the whole block in the stream, not inside the
                // buffer. It is therefore read from br once the block is already in memory.
                headerEvent.Separators.ExtractGps(br);
            }

            //extract gps and gforce
            int bufferIndex = 0;
            int currentSecond = 1;
            string extractError, gpsLine, additionalGpsLine;
            // bufferIndex is moved forward by the record readers, which take it by ref; the loop
            // ends once it reaches totalBuffer.
            while (bufferIndex < totalBuffer)
            {
                extractError = string.Empty;
                if (!ExtractGps(buffer, ref bufferIndex, out gpsLine, headerEvent.HasAdditionalGps, out additionalGpsLine, out extractError))
                {
                    error = "Unable to extract GPS buffer at second " + currentSecond.ToString() + Environment.NewLine;
                    error += "Error: " + extractError;
                    return false;
                }

                // In the else branch, the g-force record of each second is still stepped over,
                // because it sits between GPS records in the buffer.
                if (GforceList != null && !headerEvent.IsContinuousRecording)
                {
                    byte[] gforceFileBuffer;

                    //gforce
                    if (!ExtractGforce(buffer, ref bufferIndex, out gforceFileBuffer, out extractError))
                    {
                        error = "Unable to extract G-Force buffer at second " + currentSecond.ToString() + Environment.NewLine;
                        error += "Error: " + extractError;
                        return false;
                    }

                    // A second with neither a GPS line nor a g-force record adds no entry. Otherwise
                    // both lists get one, empty or null when missing, so a list index matches its
                    // second.
                    if (gpsLine != string.Empty || gforceFileBuffer != null)
                    {
                        GpsList.Add(new GpsData(gpsLine, additionalGpsLine));
                        GforceList.Add(gforceFileBuffer);
                    }
                }
                else
                {
                    // Without a g-force list only non-empty GPS lines are kept, so here list
                    // positions do not follow the seconds.
                    if (gpsLine != string.Empty)
                    {
                        GpsList.Add(new GpsData(gpsLine, additionalGpsLine));
                    }

                    //gforce
                    if (!SkipGforce(buffer, ref bufferIndex, out extractError))
                    {
                        error = "Unable to extract G-Force buffer at second " + currentSecond.ToString() + Environment.NewLine;
                        error += "Error: " + extractError;
                        return false;
                    }
                }

                currentSecond++;
                //safety limit on the number of seconds
                if (currentSecond > 50000)
                {
                    // The loop ends after second 50000 even if bytes remain, and the method still
                    // returns true.
                    break;
                }
            }

            return true;
        }

        /// <summary>
        /// Newer layout: a GPS block and then a g-force block, each an Int32 length followed by
        /// that many bytes and its own separator. The GPS block is handled first because the
        /// g-force block starts right after it.
        /// </summary>
        private static bool ExtractGpsGforceSeparated(BinaryReader br, HeaderEvent headerEvent, List<GpsData> GpsList, List<byte[]> GforceList, out string error)
        {
            if (!ExtractGps(br, headerEvent, GpsList, out error))
            {
                return false;
            }

            // With no list, or with a continuous recording, the g-force block is still read past,
            // so the reader ends after both blocks.
            if (GforceList != null && !headerEvent.IsContinuousRecording)
            {
                if (!ExtractGforce(br, headerEvent, GforceList, out error))
                {
                    return false;
                }
            }
            else
            {
                if (!SkipGforce(br, headerEvent, out error))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the length-prefixed GPS block and parses it record by record, keeping only
        /// non-empty lines. Empty seconds are dropped, so GpsList can hold fewer entries than there
        /// are seconds in the block.
        /// </summary>
        private static bool ExtractGps(BinaryReader br, HeaderEvent headerEvent, List<GpsData> GpsList, out string error)
        {
            error = string.Empty;

            //extract the buffer length and the buffer
            int bufferLength = 0;
            byte[] buffer = null;
            try
            {
                bufferLength = br.ReadInt32();
                buffer = ReadBuffer(br, bufferLength);
            }
            catch (Exception e)
            {
                error = "Unable to extract the GPS buffer" + Environment.NewLine;
                error += "Error: " + e.Message;
                return false;
            }

            //extract the gps lines
            int bufferIndex = 0;
            // currentSecond only numbers the error message; it does not decide which entries are
            // kept.
            int currentSecond = 1;
            string gpsError, gpsLine, additionalGpsLine;
            while (bufferIndex < bufferLength)
            {
                gpsError = string.Empty;
                if (!ExtractGps(buffer, ref bufferIndex, out gpsLine, headerEvent.HasAdditionalGps, out additionalGpsLine, out gpsError))
                {
                    error = "Unable to extract GPS buffer at second " + currentSecond.ToString() + Environment.NewLine;
                    error += "Error: " + gpsError;
                    return false;
                }

                //gps
                if (gpsLine != string.Empty)
                {
                    GpsList.Add(new GpsData(gpsLine, additionalGpsLine));
                }

                currentSecond++;
            }

            //extract separator - gps
            if (headerEvent.HasSeparators)
            {
                headerEvent.Separators.ExtractGps(br);
            }

            return true;
        }

        /// <summary>
        /// Reads the length-prefixed g-force block and regroups its records. Every ten consecutive
        /// records, joined together, make one GforceList entry, which BuildEventSecond treats as
        /// one second. For example, 25 records give three entries holding records 0-9, 10-19 and
        /// 20-24. Empty records add no bytes, so an entry can be an empty array but is never null.
        /// </summary>
        private static bool ExtractGforce(BinaryReader br, HeaderEvent headerEvent, List<byte[]> GforceList, out string error)
        {
            error = string.Empty;

            //extract the buffer length and the buffer
            int bufferLength = 0;
            byte[] buffer = null;
            try
            {
                bufferLength = br.ReadInt32();
                buffer = ReadBuffer(br, bufferLength);
            }
            catch (Exception e)
            {
                error = "Unable to extract the G-Force buffer" + Environment.NewLine;
                error += "Error: " + e.Message;
                return false;
            }

            //extract the gforce
            int bufferIndex = 0;
            int counter = 0;
            List<byte> gforceRecord = new List<byte>();
            string gforceError;

            while (bufferIndex < bufferLength)
            {
                gforceError = string.Empty;
                byte[] gforceSecond;
                if (!ExtractGforce(buffer, ref bufferIndex, out gforceSecond, out gforceError))
                {
                    // The reported number is the record's position within its group of ten: the
                    // record at counter 23 reports 4.
                    int second = (counter % 10) + 1;
                    error = "Unable to extract G-Force buffer at second " + second.ToString() + Environment.NewLine;
                    error += "Error: " + gforceError;
                    return false;
                }

                // The group collected so far is flushed just before record 10, 20 and so on is
                // added. Counter 0 is skipped so that no empty entry comes before the first group.
                if (counter % 10 == 0)
                {
                    if (counter != 0)
                    {
                        //add to GforceList
                        GforceList.Add(gforceRecord.ToArray());
                        gforceRecord.Clear();
                    }
                }
                if (gforceSecond != null)
                {
                    gforceRecord.AddRange(gforceSecond);
                }
                counter++;
            }
            // The last group is flushed even if it holds fewer than ten records. An empty block
            // (counter 0) adds nothing.
            if (counter != 0)
            {
                GforceList.Add(gforceRecord.ToArray());
            }

            //extract separator - acceleration
            if (headerEvent.HasSeparators)
            {
                headerEvent.Separators.ExtractAcc(br);
            }

            return true;
        }

        /// <summary>
        /// Skipping counterpart of ExtractGpsGforce with the same version split, used when the
        /// reader only needs to reach the thumbnails.
        /// </summary>
        private static bool SkipGpsGforce(BinaryReader br, HeaderEvent headerEvent, out string error)
        {
            if (headerEvent.Version >= 5)
            {
                return SkipGpsGforceSeparated(br, headerEvent, out error);
            }

            return SkipGpsGforceInterlaced(br, headerEvent, out error);
        }

        /// <summary>
        /// Seeks past the whole GpsGforceBuffer block without reading it. The GPS separator is read
        /// even when the seek threw, and in that case the method then returns false.
        /// </summary>
        private static bool SkipGpsGforceInterlaced(BinaryReader br, HeaderEvent headerEvent, out string error)
        {
            bool ret = true;
            int totalBuffer = headerEvent.GpsGforceBuffer;
            error = string.Empty;

            //just skip the whole buffer
            try
            {
                long currentPosition = br.BaseStream.Position;
                currentPosition += totalBuffer;
                br.BaseStream.Seek(currentPosition, System.IO.SeekOrigin.Begin);
            }
            catch (Exception e)
            {
                ret = false;
                error = "Unable to skip the gps - gforce buffer" + Environment.NewLine;
                error += "Buffer length: " + totalBuffer.ToString() + Environment.NewLine;
                error += "Error: " + e.Message;
            }

            //extract separator - gps
            if (headerEvent.HasSeparators)
            {
                headerEvent.Separators.ExtractGps(br);
            }

            return ret;
        }

        /// <summary>
        /// Skips the newer two-block layout. The g-force block is not reached if the GPS block
        /// fails.
        /// </summary>
        private static bool SkipGpsGforceSeparated(BinaryReader br, HeaderEvent headerEvent, out string error)
        {
            if (!SkipGps(br, headerEvent, out error))
            {
                return false;
            }

            if (!SkipGforce(br, headerEvent, out error))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the block into memory instead of seeking, so ReadBuffer's check against the bytes
        /// left in the stream still rejects a bad length. The bytes are then discarded.
        /// </summary>
        private static bool SkipGps(BinaryReader br, HeaderEvent headerEvent, out string error)
        {
            error = string.Empty;

            //extract the buffer length and the buffer
            int bufferLength = 0;
            byte[] buffer = null;
            try
            {
                bufferLength = br.ReadInt32();
                buffer = ReadBuffer(br, bufferLength);
            }
            catch (Exception e)
            {
                error = "Unable to skip the GPS buffer" + Environment.NewLine;
                error += "Error: " + e.Message;
                return false;
            }

            //extract separator - gps
            if (headerEvent.HasSeparators)
            {
                headerEvent.Separators.ExtractGps(br);
            }

            return true;
        }

        /// <summary>
        /// Same as SkipGps, but for the g-force block, and it is followed by the acceleration
        /// separator instead of the GPS one.
        /// </summary>
        private static bool SkipGforce(BinaryReader br, HeaderEvent headerEvent, out string error)
        {
            error = string.Empty;

            //extract the buffer length and the buffer
            int bufferLength = 0;
            byte[] buffer = null;
            try
            {
                bufferLength = br.ReadInt32();
                buffer = ReadBuffer(br, bufferLength);
            }
            catch (Exception e)
            {
                error = "Unable to skip the G-Force buffer" + Environment.NewLine;
                error += "Error: " + e.Message;
                return false;
            }

            //extract separator - acceleration
            if (headerEvent.HasSeparators)
            {
                headerEvent.Separators.ExtractAcc(br);
            }

            return true;
        }

        /// <summary>
        /// Reads one second's GPS record from the in-memory buffer: the main line, then the
        /// additional line when the header says one follows. Only the main line is cleaned by
        /// FixGps; the additional line is returned as read.
        /// </summary>
        private static bool ExtractGps(byte[] buffer, ref int bufferIndex, out string gpsLine, bool hasAdditionalGps, out string additionalGpsLine, out string error)
        {
            additionalGpsLine = string.Empty;

            //gps line
            if (!ExtractGps(buffer, true, ref bufferIndex, out gpsLine, out error))
            {
                return false;
            }

            //additional gps line
            if (hasAdditionalGps)
            {
                if (!ExtractGps(buffer, false, ref bufferIndex, out additionalGpsLine, out error))
                {
                    return false;
                }
            }

            //fix the gps line
            gpsLine = FixGps(gpsLine);

            return true;
        }

        private static bool ExtractGps(byte[] buffer, bool isMainGpsLine, ref int bufferIndex, out string gpsData, out string error)
        {
            gpsData = string.Empty;

            //extract the buffer length
            int gpsLength = 0;
            // The length prefix is read through ExtractorUtil, and a failure there is returned
            // with its error text unchanged.
            if (!ExtractorUtil.ExtractInt(buffer, ref bufferIndex, ref gpsLength, out error))
            {
                return false;
            }

            // The main line may be up to 2400 bytes and the additional line up to 15000. A length
            // of 0 is valid and gives an empty string, which GpsList keeps only beside a g-force record.
            int maxBufferLength = (isMainGpsLine ? 2400 : 15000);
            if (gpsLength < 0 || gpsLength > maxBufferLength)
            {
                error = "Invalid buffer length (" + gpsLength.ToString() + ")";
                return false;
            }

            //extract gps data
            if (gpsLength > 0 && !ExtractorUtil.ExtractString(buffer, gpsLength, ref bufferIndex, ref gpsData, out error))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Cleans a GPS line. It removes NUL characters, then keeps the text before the first '*'
        /// plus at most two characters after it. For example, "ABC,1,2*6A" followed by CR LF
        /// becomes "ABC,1,2*6A". A part after '*' of two characters or fewer is kept as is, a line
        /// without '*' loses only its NULs, and any text after a second '*' is dropped.
        /// </summary>
        private static string FixGps(string gpsLine)
        {
            string fixedGpsLine = string.Empty;

            string[] gpsSplit = gpsLine.Replace("\0", "").Split('*');
            if (gpsSplit.Length == 1)
            {
                fixedGpsLine = gpsSplit[0];
            }
            else
            {
                string checksum = string.Empty;
                if (gpsSplit[1].Length > 2)
                {
                    checksum = gpsSplit[1][0].ToString() + gpsSplit[1][1].ToString();
                }
                else
                {
                    checksum = gpsSplit[1];
                }

                fixedGpsLine = gpsSplit[0] + "*" + checksum;
            }
            return fixedGpsLine;
        }

        /// <summary>
        /// Copies one g-force record out of the buffer: a length read through ExtractorUtil, which
        /// must be 0..2400, then that many bytes. A length of 0 leaves gforceBuffer null and
        /// returns true. If the copy runs past the end of the buffer the error is returned, but
        /// bufferIndex is still advanced by the length.
        /// </summary>
        private static bool ExtractGforce(byte[] buffer, ref int bufferIndex, out byte[] gforceBuffer, out string error)
        {
            gforceBuffer = null;

            //extract the buffer length
            int gforceLength = 0;
            if (!ExtractorUtil.ExtractInt(buffer, ref bufferIndex, ref gforceLength, out error))
            {
                return false;
            }

            if (gforceLength < 0 || gforceLength > 2400)
            {
                error = "Invalid buffer length (" + gforceLength.ToString() + ")";
                return false;
            }

            //extract the buffer
            bool ok = true;
            if (gforceLength > 0)
            {
                try
                {
                    gforceBuffer = new byte[gforceLength];
                    Array.Copy(buffer, bufferIndex, gforceBuffer, 0, gforceLength);
                }
                catch (Exception e)
                {
                    error = e.Message;
                    ok = false;
                }

                bufferIndex += gforceLength;
            }

            return ok;
        }

        /// <summary>
        /// Same length rules as ExtractGforce, but nothing is copied; bufferIndex is only advanced
        /// by the length.
        /// </summary>
        private static bool SkipGforce(byte[] buffer, ref int bufferIndex, out string error)
        {
            //extract the buffer length
            int gforceLength = 0;
            if (!ExtractorUtil.ExtractInt(buffer, ref bufferIndex, ref gforceLength, out error))
            {
                return false;
            }

            if (gforceLength < 0 || gforceLength > 2400)
            {
                error = "Invalid buffer length (" + gforceLength.ToString() + ")";
                return false;
            }

            bufferIndex += gforceLength;
            return true;
        }

        //returns total gforces (-1 if error occured)
        private static int ExtractGforce(byte[] gforceBuffer, Frame currentFrame, bool addStatistics,
            out string gforceListX, out string gforceListY, out string gforceListZ, out string error)
        {
            // Decodes a g-force buffer as a series of 3-byte samples in Z, Y, X order, converts
            // each byte with ConvertGforce, and adds each sample to currentFrame. A length that is
            // not a multiple of 3 throws on the last partial sample and returns -1, though the
            // samples before it stay in the frame. On success it returns the byte count, not the
            // sample count.
            error = string.Empty;
            gforceListX = string.Empty;
            gforceListY = string.Empty;
            gforceListZ = string.Empty;

            StringBuilder listBuilderX = new StringBuilder();
            StringBuilder listBuilderY = new StringBuilder();
            StringBuilder listBuilderZ = new StringBuilder();

            try
            {
                // The caller only passes non-null buffers. An empty array returns 0 with nothing
                // added to the frame.
                int totalBytes = gforceBuffer.Length;

                int bufferIndex = 0;
                while (bufferIndex < totalBytes)
                {
                    //gforce
                    double gforceZ = ConvertGforce(gforceBuffer[bufferIndex]) - 1;
                    bufferIndex++;

                    double gforceY = ConvertGforce(gforceBuffer[bufferIndex]);
                    bufferIndex++;

                    double gforceX = ConvertGforce(gforceBuffer[bufferIndex]);
                    bufferIndex++;

                    currentFrame.AddGforces(gforceX, gforceY, gforceZ);
                    if (addStatistics)
                    {
                        // After the first sample bufferIndex is 3, so no comma is written before
                        // it; each later sample is preceded by one.
                        if (bufferIndex > 3)
                        {
                            listBuilderX.Append(",");
                            listBuilderY.Append(",");
                            listBuilderZ.Append(",");
                        }
                        // InvariantCulture keeps the decimal separator a '.', so the
                        // comma-separated lists stay unambiguous.
                        listBuilderX.Append(gforceX.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        listBuilderY.Append(gforceY.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        listBuilderZ.Append(gforceZ.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }

                if (addStatistics)
                {
                    gforceListX = listBuilderX.ToString();
                    gforceListY = listBuilderY.ToString();
                    gforceListZ = listBuilderZ.ToString();
                }

                return totalBytes;
            }
            catch (Exception e)
            {
                error = e.Message;
                return -1;
            }
        }

        private static bool ExtractGforceBuffer(byte[] gforceBuffer, Frame currentFrame)
        {
            // Stores a raw g-force buffer in the frame, prefixed with its length as two bytes from
            // BitConverter in the machine's byte order. Lengths fit in 16 bits because records are
            // capped at 2400 bytes and grouped at most ten per entry, which gives 24000. A null
            // buffer stores an empty entry and reports false; the caller ignores the result.
            bool ok = true;
            if (gforceBuffer != null)
            {
                try
                {
                    byte[] length = BitConverter.GetBytes((UInt16)gforceBuffer.Length);
                    currentFrame.AddGforceBuffer(length, gforceBuffer);
                }
                catch
                {
                    ok = false;
                }
            }
            else
            {
                currentFrame.AddGforceBufferEmpty();
                ok = false;
            }

            return ok;
        }

        private static double ConvertGforce(byte sntValue)
        {
            // Reads the byte as a signed two's-complement value and divides it by 32, giving a
            // range of -4.0 to about 3.97. For example, 32 gives 1.0, 224 becomes -32 and gives
            // -1.0, and 128 gives -4.0.
            short shortValue = sntValue;
            double movement = shortValue;
            //if negative
            if (sntValue > 127)
            {
                // ~sntValue + 1 is computed as an int and cast back to byte, which yields the
                // magnitude: for 224 it is -224, which as a byte is 32.
                byte nrNegative = (byte)(~sntValue + 1);
                shortValue = nrNegative;
                movement = -1 * shortValue;
            }

            double gforce = movement / 32;
            return gforce;
        }

        private static bool ExtractMovies(BinaryReader br, HeaderEvent headerEvent, out bool eof, out string error)
        {
            //outside movie
            long movieLength;
            // Writes the outside movie and, when the inside camera is enabled, the inside movie to
            // the paths in the header, reading each one's separator after it. Returns false only
            // when the outside movie fails for a reason other than end of file, after clearing
            // H264Path_Outside. An inside failure just clears H264Path_Inside. A path left set
            // names a file that was written, possibly only in part.
            if (!ExtractMovie(br, headerEvent.H264Path_Outside, out movieLength, out error, out eof))
            {
                if (!eof)
                {
                    headerEvent.H264Path_Outside = string.Empty;
                    return false;
                }
            }

            //extract separator - outside video
            if (headerEvent.HasSeparators)
            {
                headerEvent.Separators.ExtractVideo0(br);
            }

            //inside movie
            if (headerEvent.InsideCameraEnabled && !eof)
            {
                if (!ExtractMovie(br, headerEvent.H264Path_Inside, out movieLength, out error, out eof))
                {
                    if (!eof)
                    {
                        headerEvent.H264Path_Inside = string.Empty;
                    }
                }

                //extract separator - inside video
                if (headerEvent.HasSeparators && !eof)
                {
                    headerEvent.Separators.ExtractVideo1(br);
                }
            }
            else
            {
                headerEvent.H264Path_Inside = string.Empty;
                // From version 5 the inside movie slot is present even when the inside camera is
                // disabled. It is therefore stepped over along with its separator, and SkipMovie's
                // result is ignored.
                if (headerEvent.Version >= 5)
                {
                    SkipMovie(br);

                    if (headerEvent.HasSeparators)
                    {
                        headerEvent.Separators.ExtractVideo1(br);
                    }
                }
            }

            return true;
        }

        private static bool ExtractMovies(BinaryReader br, HeaderEvent headerEvent, Statistics statistics, out bool eof, out string error)
        {
            //outside movie
            statistics.Write("- Extracting H 264 file 1: ", false);
            long movieLength;
            if (ExtractMovie(br, headerEvent.H264Path_Outside, out movieLength, out error, out eof))
            {
                statistics.Write("OK (buffer length = " + movieLength.ToString() + ")", true);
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
            // This is logged even when end of file was hit, in which case the path names a partly
            // written file.
            statistics.Write("H 264 file 1: " + headerEvent.H264Path_Outside, true);

            //extract separator - outside video
            if (headerEvent.HasSeparators)
            {
                headerEvent.Separators.ExtractVideo0(br);
            }

            //inside movie
            if (headerEvent.InsideCameraEnabled && !eof)
            {
                statistics.Write("- Extracting H 264 file 2: ", false);
                if (ExtractMovie(br, headerEvent.H264Path_Inside, out movieLength, out error, out eof))
                {
                    statistics.Write("OK (buffer length = " + movieLength.ToString() + ")", true);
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

                //extract separator - inside video
                if (headerEvent.HasSeparators)
                {
                    headerEvent.Separators.ExtractVideo1(br);
                }
            }
            else
            {
                headerEvent.H264Path_Inside = string.Empty;
            }

            return true;
        }

        //eof means that the movie length is invalid and EOF occured reading the file
        private static bool ExtractMovie(BinaryReader br, string path, out long movieLength, out string error, out bool eof)
        {
            // Reads an Int64 length and copies that many bytes from br, in chunks of 4096 bytes,
            // into a new file at path that replaces any existing one. A length of 0 or less fails
            // with eof false. If the stream runs out first, the bytes read so far stay in the
            // file, eof is set and false is returned. For example, a length of 10000 with 6000
            // bytes left writes 4096 and then 1904 bytes before the empty read at the end.
            error = string.Empty;
            eof = false;

            //extract the buffer length and the buffer
            movieLength = 0;
            try
            {
                movieLength = br.ReadInt64();
                if (movieLength <= 0)
                {
                    throw new Exception("Invalid buffer length (" + movieLength.ToString() + ")");
                }
            }
            catch (Exception e)
            {
                error = "Unable to extract the movie" + Environment.NewLine;
                error += "Error: " + e.Message;
                return false;
            }

            //extract the video
            bool ok = true;
            long toBeRead = movieLength;
            BinaryWriter bw = null;
            try
            {
                bw = new BinaryWriter(File.Open(path, FileMode.Create));
                int bufferSize = 4096;
                byte[] buffer = new byte[bufferSize];
                int read = 0;
                while (toBeRead > 0)
                {
                    if (toBeRead >= bufferSize)
                    {
                        read = bufferSize;
                    }
                    else
                    {
                        read = (int)toBeRead;
                    }

                    read = br.Read(buffer, 0, read);
                    if (read > 0)
                    {
                        bw.Write(buffer, 0, read);
                    }
                    else
                    {
                        // A zero read before the end of the stream leaves the loop without an
                        // error, so the method returns true with fewer bytes written than
                        // movieLength.
                        if (br.BaseStream.Position == br.BaseStream.Length)
                        {
                            eof = true;
                            throw new Exception("Invalid buffer length (" + movieLength.ToString() + ") - EOF occured");
                        }
                        break;
                    }

                    toBeRead -= read;
                }
            }
            catch (Exception e)
            {
                error = "Unable to extract the movie" + Environment.NewLine;
                error += "Error: " + e.Message;
                ok = false;
            }

            // The writer is closed after both success and failure, which also closes the file it
            // opened.
            if (bw != null)
            {
                bw.Close();
            }

            return ok;
        }

        private static bool SkipMovie(BinaryReader br, out string error)
        {
            // Reads an Int64 length and seeks past that many bytes. Zero is accepted and moves
            // nothing. A negative length, or one larger than the whole stream, fails; the check
            // compares against the stream's total length, not the bytes left after the current
            // position.
            error = string.Empty;
            bool ok = true;

            //extract the buffer length and the buffer
            long movieLength = 0;
            try
            {
                movieLength = br.ReadInt64();
                if (movieLength < 0 || movieLength > br.BaseStream.Length)
                {
                    throw new Exception("Invalid buffer length (" + movieLength.ToString() + ")");
                }

                if (movieLength != 0)
                {
                    long currentPosition = br.BaseStream.Position;
                    currentPosition += movieLength;
                    br.BaseStream.Seek(currentPosition, System.IO.SeekOrigin.Begin);
                }
            }
            catch (Exception e)
            {
                error = "Unable to skip the movie" + Environment.NewLine;
                error += "Error: " + e.Message;
                ok = false;
            }

            return ok;
        }

        private static bool SkipMovie(BinaryReader br)
        {
            // Overload for callers that ignore why the skip failed.
            string error;
            return SkipMovie(br, out error);
        }

        private static bool ExtractThumbnails(BinaryReader br, HeaderEvent headerEvent, Size imgSize, out Image imgCameraOutside, out Image imgCameraInside, out string error)
        {
            // Decodes the thumbnail records into Images of imgSize. With the inside camera
            // disabled, only the first record is decoded, and from version 5 the second slot is
            // stepped over. With the inside camera enabled both records are decoded, and any
            // failure disposes what was built, leaving both outputs null.
            imgCameraOutside = null;
            imgCameraInside = null;
            error = string.Empty;

            bool extractTwoImages = headerEvent.InsideCameraEnabled;

            //outside image
            int nrCamera;
            if (!extractTwoImages)
            {
                if (!ExtractThumbnail(br, headerEvent, imgSize, out nrCamera, out imgCameraOutside, out error))
                {
                    if (imgCameraOutside != null)
                    {
                        imgCameraOutside.Dispose();
                        imgCameraOutside = null;
                    }

                    return false;
                }

                //extract separator - outside thumbnail
                if (headerEvent.HasSeparators)
                {
                    headerEvent.Separators.ExtractThumbnail0(br);
                }

                // From version 5 both thumbnail slots are always present, so the unused inside one
                // is skipped to keep the reader aligned with the movie section.
                if (headerEvent.Version >= 5)
                {
                    SkipThumbnail(br, headerEvent);

                    //extract separator - inside thumbnail
                    if (headerEvent.HasSeparators)
                    {
                        headerEvent.Separators.ExtractThumbnail1(br);
                    }
                }

                return true;
            }

            int nrCamera0;
            if (!ExtractThumbnail(br, headerEvent, imgSize, out nrCamera0, out imgCameraOutside, out error))
            {
                if (imgCameraOutside != null)
                {
                    imgCameraOutside.Dispose();
                    imgCameraOutside = null;
                }
                return false;
            }

            //extract separator - outside thumbnail
            if (headerEvent.HasSeparators && headerEvent.Version >= 5)
            {
                // In the two-image case, the separator after the first thumbnail is read only from
                // version 5, whereas the one-image case above reads it for every version.
                headerEvent.Separators.ExtractThumbnail0(br);
            }

            //inside image
            int nrCamera1;
            if (!ExtractThumbnail(br, headerEvent, imgSize, out nrCamera1, out imgCameraInside, out error))
            {
                if (imgCameraInside != null)
                {
                    imgCameraInside.Dispose();
                    imgCameraInside = null;
                }

                if (imgCameraOutside != null)
                {
                    imgCameraOutside.Dispose();
                    imgCameraOutside = null;
                }
                return false;
            }

            //extract separator - inside thumbnail
            if (headerEvent.HasSeparators)
            {
                headerEvent.Separators.ExtractThumbnail1(br);
            }

            //check if inside camera was assigned as camera 0
            //if yes, switch the images
            if (nrCamera0 != 0 && headerEvent.Version < 5)
            {
                // Only older files carry camera numbers. When the first record is tagged 1, the
                // two images are swapped, so the outside output becomes the record that came
                // second; nrCamera1 is not consulted.
                Image tempImage = imgCameraInside;
                imgCameraInside = imgCameraOutside;
                imgCameraOutside = tempImage;
            }

            return true;
        }

        //nrCamera stays 1 if version >= 5
        private static bool ExtractThumbnail(BinaryReader br, HeaderEvent headerEvent, Size imgSize, out int nrCamera, out Image imgCamera, out string error)
        {
            // Reads one thumbnail record. Before version 5 it first reads a camera number, which
            // must be 0 or 1. Then comes an Int32 length from 1 to 999999, followed by the image
            // bytes, which FrameX1.GetBufferImage turns into an image of imgSize. Any invalid
            // field fails with a message and no image.
            imgCamera = null;
            nrCamera = 1;
            error = string.Empty;

            byte[] buffer = null;
            //extract the image buffer
            try
            {
                if (headerEvent.Version < 5)
                {
                    nrCamera = br.ReadInt32();
                    if (nrCamera != 0 && nrCamera != 1)
                    {
                        throw new Exception("Invalid camera number (" + nrCamera.ToString() + ")");
                    }
                }

                int bufferLength = br.ReadInt32();
                if (bufferLength <= 0 || bufferLength >= 1000000)
                {
                    throw new Exception("Invalid buffer length (" + bufferLength.ToString() + ")");
                }

                buffer = new byte[bufferLength];
                br.Read(buffer, 0, bufferLength);
            }
            catch (Exception e)
            {
                error = "Unable to extract the thumbnail" + Environment.NewLine;
                error += "Error: " + e.Message;
                return false;
            }

            if (buffer == null)
            {
                return false;
            }

            imgCamera = FrameX1.GetBufferImage(buffer, imgSize);

            return true;
        }

        private static bool SkipThumbnails(BinaryReader br, HeaderEvent headerEvent, out string error)
        {
            // Steps over the thumbnail records with the same layout rules as ExtractThumbnails:
            // the second record is skipped when the inside camera is enabled or the version is 5
            // or more. The first separator is read only from version 5, and the second whenever
            // separators exist.
            bool extractTwoImages = headerEvent.InsideCameraEnabled;

            //outside image
            int bufferOutsideLength;
            if (!SkipThumbnail(br, headerEvent, out bufferOutsideLength, out error))
            {
                return false;
            }

            //extract separator - outside thumbnail
            if (headerEvent.HasSeparators && headerEvent.Version >= 5)
            {
                headerEvent.Separators.ExtractThumbnail0(br);
            }

            if (extractTwoImages || headerEvent.Version >= 5)
            {
                //inside image
                int bufferInsideLength;
                if (!SkipThumbnail(br, headerEvent, out bufferInsideLength, out error))
                {
                    return false;
                }
            }

            //extract separator - inside thumbnail
            if (headerEvent.HasSeparators)
            {
                headerEvent.Separators.ExtractThumbnail1(br);
            }

            return true;
        }

        private static bool SkipThumbnails(BinaryReader br, HeaderEvent headerEvent, Statistics statistics, out string error)
        {
            // Logged variant of the method above, reporting each record's length. On failure it
            // logs NOT OK and returns false, leaving the details in error.
            statistics.Write("- Skipping thumbnail image 1: ", false);

            //outside image
            int bufferOutsideLength;
            if (SkipThumbnail(br, headerEvent, out bufferOutsideLength, out error))
            {
                statistics.Write("OK (buffer length = " + bufferOutsideLength.ToString() + ")", true);
            }
            else
            {
                statistics.Write("NOT OK", true);
                return false;
            }

            //extract separator - outside thumbnail
            if (headerEvent.HasSeparators && headerEvent.Version >= 5)
            {
                headerEvent.Separators.ExtractThumbnail0(br);
            }

            bool extractTwoImages = headerEvent.InsideCameraEnabled;
            if (extractTwoImages || headerEvent.Version >= 5)
            {
                statistics.Write("- Skipping thumbnail image 2: ", false);

                //inside image
                int bufferInsideLength;
                if (SkipThumbnail(br, headerEvent, out bufferInsideLength, out error))
                {
                    statistics.Write("OK (buffer length = " + bufferInsideLength.ToString() + ")", true);
                }
                else
                {
                    statistics.Write("NOT OK", true);
                    return false;
                }
            }

            //extract separator - inside thumbnail
            if (headerEvent.HasSeparators)
            {
                headerEvent.Separators.ExtractThumbnail1(br);
            }

            return true;
        }

        //thumbnailLength can be -1 if error
        private static bool SkipThumbnail(BinaryReader br, HeaderEvent headerEvent, out int thumbnailLength, out string error)
        {
            // Reads the version-dependent camera number, which is not validated here, and the
            // length, then seeks past the image bytes. A length of zero or less moves nothing and
            // still returns true. The error text shows -1 for any field that was not read before
            // the failure.
            bool ok = true;
            error = string.Empty;
            thumbnailLength = -1;
            int nrCamera = -1;
            try
            {
                if (headerEvent.Version < 5)
                {
                    nrCamera = br.ReadInt32();
                }

                thumbnailLength = br.ReadInt32();
                if (thumbnailLength > 0)
                {
                    long currentPosition = br.BaseStream.Position;
                    currentPosition += (long)thumbnailLength;
                    br.BaseStream.Seek(currentPosition, System.IO.SeekOrigin.Begin);
                }
            }
            catch (Exception e)
            {
                ok = false;
                error = "Unable to skip the thumbnail" + Environment.NewLine;
                error += "Nr camera: " + nrCamera.ToString() + Environment.NewLine;
                error += "Buffer length: " + thumbnailLength.ToString() + Environment.NewLine;
                error += "Error: " + e.Message;
                ok = false;
            }

            return ok;
        }

        private static bool SkipThumbnail(BinaryReader br, HeaderEvent headerEvent)
        {
            // Overload for callers that only need the reader moved past one thumbnail.
            int thumbnailLength;
            string error;
            return SkipThumbnail(br, headerEvent, out thumbnailLength, out error);
        }

        private static byte[] ReadBuffer(BinaryReader br, int bufferLength)
        {
            // Reads exactly the declared block into a new array after checking it against the
            // bytes left in the stream. A negative or too-large length throws, and the callers
            // turn that into their error text. A length of 0 gives an empty array.
            long remaining = br.BaseStream.Length - br.BaseStream.Position;
            if (bufferLength < 0 || bufferLength > remaining)
            {
                throw new Exception("Invalid buffer length (" + bufferLength.ToString() + ")");
            }

            byte[] buffer = new byte[bufferLength];
            br.Read(buffer, 0, bufferLength);
            return buffer;
        }

        #endregion
    }
}
