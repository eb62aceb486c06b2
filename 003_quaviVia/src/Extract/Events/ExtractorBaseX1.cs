/*
 * Parses a binary event recording. HeaderEvent first reads the header from the BinaryReader, and
 * the body then runs as a series of per-second records. Each record holds a GPS text record, an
 * optional block of sound bytes, a frame count, that many video blocks (a 24-byte descriptor
 * followed by image bytes) and, from header version 2 on, a length-prefixed g-force block. Extract
 * walks every second into FrameX1 objects, logs progress to Statistics, feeds GPS lines to
 * ParserGpsEvent for speed and position, settles the impact second and can write the collected
 * sound as a WAV file. ExtractFirstTime walks the same layout only to build a small preview from
 * the first picture of each camera, while ExtractFirstTimeGpsLine and ExtractHeader stop after the
 * first GPS record or after the header. Each public method closes the reader before returning
 * normally, and the reading loops end at the first empty GPS read or at any exception they
 * swallow, keeping the seconds already completed.
 */
namespace quaviVia.Extract.Events
{
    using quaviVia.Events;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Text;


    /// <summary>
    /// All members are static and nothing is kept between calls, so each call works only on the
    /// reader and the objects passed to it.
    /// </summary>
    internal class ExtractorBaseX1
    {
        /// <summary>
        /// Upper bound on a video block's total size and the length of the working arrays in
        /// ArrangeJPG; ReadBlockVideo rejects any block that declares more.
        /// </summary>
        private const int BUFFER_SIZE_IMAGE = 614400;
        /// <summary>
        /// Sample rate written to the WAV header. With SIZE_SOUND bits per sample it gives 8000 *
        /// 16 / 8 = 16000 bytes per second per channel, the same amount Extract reads per second
        /// for each channel.
        /// </summary>
        private const int RATE_SOUND = 8000;
        private const int SIZE_SOUND = 16;
        private const int MAX_SEC = 50;


        /// <summary>
        /// Descriptor read ahead of every image: six 32-bit integers (24 bytes) in declaration
        /// order. size_t is the number of image bytes that follow and must equal size1 + size2 +
        /// size3, the lengths of the three segments ArrangeJPG interleaves; nr_camera picks the
        /// camera the image belongs to.
        /// </summary>
        private struct BLOCK_VIDEO
        {
            public int adresa;
            public int size1;
            public int size2;
            public int size3;
            public int size_t;
            public int nr_camera;
        }

        /// <summary>
        /// Receives the 400 characters of a per-second GPS record before ExtractGPS trims them to
        /// one line.
        /// </summary>
        private struct GPS_STRUCTURE
        {
            public char[] mesaj;
        }

        /// <summary>
        /// Fills FrameList with one FrameX1 per second of the recording and returns false when the
        /// header fails or no second was read. gforceExtractType chooses whether g-force samples
        /// are decoded to numbers, kept as raw bytes or skipped. addStatistics adds detail to the
        /// log, while the per-second summary lines are written either way.
        /// </summary>
        public static bool Extract(BinaryReader br, FrameType frameType, HeaderEvent headerEvent, List<FrameX1> FrameList, GforceExtractType gforceExtractType, bool addStatistics, Statistics statistics)
        {
            // On a bad header, only the header's own error text is logged and nothing more is
            // read.
            if (!headerEvent.Extract(br))
            {
                br.Close();
                statistics.Write(headerEvent.LastErrorHeader);
                return false;
            }
            if (addStatistics)
                statistics.Write(headerEvent.WriteLog(), false);
            // Sound bytes per second are 128000 / 8 = 16000 per channel, so stereo gives 32000.
            // The buffer keeps at most 50 seconds (1,600,000 bytes for stereo) for the WAV file.
            int soundBufferSize = 128000 * headerEvent.SoundChannels / 8;
            byte[] audioSegment = new byte[soundBufferSize * 50];
            int positionInAudioSegment = 0;
            // Camera of the first block in the current second; it decides which camera receives
            // balancing placeholders below.
            int insideCameraNumber = -1;
            int noOfSeconds = 0;
            bool gforceAsBinaryInFrame = false;
            ParserGpsEvent parser = new ParserGpsEvent();
            // Counts every video descriptor read, valid or not, across all seconds; the version 0
            // impact frame is scaled against this total.
            int noOfTotalFrames = 0;
            try
            {
                while (true)
                {
                    string gpsLine;
                    // A GPS read returning zero or less marks the end of the body, so the loop
                    // leaves here.
                    if (ExtractGPS(br, out gpsLine) <= 0)
                    {
                        // Version 0 files take the impact position from the last 20 bytes of the
                        // file, which hold five 32-bit values read after all seconds are done.
                        if (headerEvent.Version == 0)
                        {
                            int terminatorSizeVersion0 = 0;
                            int impactInfoSize = 20;
                            int buffSize = impactInfoSize + terminatorSizeVersion0;
                            br.BaseStream.Seek(-buffSize, SeekOrigin.End);
                            byte[] buff = new byte[buffSize];
                            int result = br.Read(buff, 0, buffSize);
                            if (result > 0)
                            {
                                int indexBuff = 0;
                                int nCamera0PreImpact = BitConverter.ToInt32(buff, indexBuff);
                                // Each per-camera pre-impact or post-impact count outside 0 to 20
                                // is replaced by 0.
                                if ((nCamera0PreImpact < 0) || (nCamera0PreImpact > 20))
                                    nCamera0PreImpact = 0;

                                indexBuff += 4;
                                int nCamera0PostImpact = BitConverter.ToInt32(buff, indexBuff);
                                if ((nCamera0PostImpact < 0) || (nCamera0PostImpact > 20))
                                    nCamera0PostImpact = 0;

                                indexBuff += 4;
                                int nCamera1PreImpact = BitConverter.ToInt32(buff, indexBuff);
                                if ((nCamera1PreImpact < 0) || (nCamera1PreImpact > 20))
                                    nCamera1PreImpact = 0;

                                indexBuff += 4;
                                int nCamera1PostImpact = BitConverter.ToInt32(buff, indexBuff);
                                if ((nCamera1PostImpact < 0) || (nCamera1PostImpact > 20))
                                    nCamera1PostImpact = 0;

                                indexBuff += 4;
                                // The fifth value is an impact frame numbered over all frames in
                                // the file, which GetImpactSecond turns into a second.
                                int impactFrameV0 = BitConverter.ToInt32(buff, indexBuff);
                                headerEvent.ImpactSecond = GetImpactSecond(FrameList, impactFrameV0, noOfTotalFrames);
                            }
                        }
                        break;
                    }

                    noOfSeconds++;
                    if (headerEvent.SoundEnabled)
                    {
                        // Audio past 50 seconds is not kept; the reader seeks over it so the frame
                        // count that follows is still read from the right offset.
                        if (positionInAudioSegment + soundBufferSize <= audioSegment.Length)
                        {
                            br.Read(audioSegment, positionInAudioSegment, soundBufferSize);
                            positionInAudioSegment += soundBufferSize;
                        }
                        else
                            br.BaseStream.Seek(soundBufferSize, SeekOrigin.Current);
                    }

                    FrameX1 frame = new FrameX1(frameType);
                    // The sound block size is passed so that a bad count can be searched for
                    // inside the sound bytes just read.
                    int noOfFrames = ExtractFramesNumber(br, headerEvent.SoundEnabled, soundBufferSize);
                    statistics.Write("Second " + noOfSeconds.ToString() + " - Number of frames: " + noOfFrames.ToString() + " - GPS: " + gpsLine);
                    // Zero frames and an unreadable count (-1) both go to the else branch, which
                    // fills the second with placeholders.
                    if ((noOfFrames != 0) && (noOfFrames != -1))
                    {
                        // Note the counter pairing: noOfCamera0ImagesInSecond is raised for camera
                        // 1 blocks and noOfCamera1ImagesInSecond for all other blocks. The
                        // balancing checks below use this same pairing.
                        int noOfCamera0ImagesInSecond = 0;
                        int noOfCamera1ImagesInSecond = 0;
                        byte[] bufferImage = new byte[BUFFER_SIZE_IMAGE];
                        for (int numberOfFrame = 1; numberOfFrame <= noOfFrames; numberOfFrame++)
                        {
                            noOfTotalFrames++;
                            bool blockOK;
                            BLOCK_VIDEO block_video = ReadBlockVideo(br, out blockOK);
                            // A bad descriptor skips this frame without reading its image bytes,
                            // so the next frame is read right after the 24-byte descriptor.
                            if (blockOK == false)
                            {
                                statistics.Write("    - Block video not OK");
                                continue;
                            }
                            // Only the first block of each second sets the camera used for
                            // balancing.
                            if ((numberOfFrame == 1) && (insideCameraNumber != block_video.nr_camera))
                            {
                                insideCameraNumber = block_video.nr_camera;
                            }
                            // ReadBlockVideo has already checked that size_t is at most
                            // BUFFER_SIZE_IMAGE; ReadBytes may return fewer bytes at the end of
                            // the stream.
                            bufferImage = br.ReadBytes(block_video.size_t);
                            // Camera 0 blocks are dropped when the inside camera is disabled;
                            // blocks from any other camera are always processed.
                            if ((headerEvent.InsideCameraEnabled) || (block_video.nr_camera != 0))
                            {
                                statistics.Write("    - Camera: " + block_video.nr_camera.ToString(), false);
                                bool blockOk = true;
                                try
                                {
                                    // ArrangeJPG throws when the buffer is shorter than size_t or
                                    // an index runs past its arrays; the throw is caught here and
                                    // logged as a bad image buffer.
                                    bufferImage = ArrangeJPG(bufferImage, block_video);
                                    statistics.Write(" - buffer image OK", false);
                                }
                                catch
                                {
                                    blockOk = false;
                                    statistics.Write(" - buffer image NOT OK", false);
                                }
                                if (blockOk)
                                {
                                    if (block_video.nr_camera == 1)
                                        noOfCamera0ImagesInSecond++;
                                    else
                                        noOfCamera1ImagesInSecond++;
                                    bool okImage = true;
                                    // addOK and okImage come back from FrameX1, and their
                                    // combinations feed the good, unplayable and unreadable
                                    // counts.
                                    bool addOK = frame.AddImage(bufferImage, block_video.nr_camera, addStatistics, ref okImage);
                                    if (addOK)
                                        statistics.Write(" - memory stream OK", false);
                                    else
                                        statistics.Write(" - memory stream NOT OK", false);
                                    if (okImage)
                                        statistics.Write(" - image from stream OK", false);
                                    else
                                        statistics.Write(" - image from stream NOT OK", false);
                                    if ((addOK) && (okImage))
                                    {
                                        statistics.AddGoodFrame();
                                    }
                                    else if ((addOK) && (!okImage))
                                    {
                                        statistics.AddUnableToPlayFrame();
                                    }
                                    else
                                    {
                                        statistics.AddUnableToReadFrame();
                                    }
                                    // When the second began with camera 1, a surplus of camera 0
                                    // images adds a placeholder to camera 1; otherwise a surplus
                                    // of camera 1 images adds one to camera 0. Each placeholder
                                    // counts as a lost frame. Example: a second starts with camera
                                    // 1, and after a camera 0 image the camera 0 tally is 1 and
                                    // the camera 1 tally is 0, so camera 1 gets a placeholder and
                                    // both tallies become 1.
                                    if (headerEvent.InsideCameraEnabled)
                                    {
                                        if (insideCameraNumber == 1)
                                        {
                                            if (noOfCamera1ImagesInSecond > noOfCamera0ImagesInSecond)
                                            {
                                                noOfCamera0ImagesInSecond++;
                                                frame.AddImage(1);
                                                statistics.AddLostFrame();
                                                statistics.Write(" - extra frame added to camera 1", false);
                                            }
                                        }
                                        else
                                        {
                                            if (noOfCamera0ImagesInSecond > noOfCamera1ImagesInSecond)
                                            {
                                                noOfCamera1ImagesInSecond++;
                                                frame.AddImage(0);
                                                statistics.AddLostFrame();
                                                statistics.Write(" - extra frame added to camera 0", false);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With a single camera, each kept image is followed by
                                        // AddImage(0), the same call used for placeholders above.
                                        frame.AddImage(0);
                                    }
                                }
                                else
                                {
                                    // A buffer that ArrangeJPG rejected still raises its camera's
                                    // tally and gets an AddImage entry for that camera, and it is
                                    // counted as unreadable.
                                    statistics.AddUnableToReadFrame();
                                    if (block_video.nr_camera == 1)
                                        noOfCamera0ImagesInSecond++;
                                    else
                                        noOfCamera1ImagesInSecond++;
                                    frame.AddImage(block_video.nr_camera);
                                    if (block_video.nr_camera == 1)
                                        statistics.Write(" - extra frame added to camera 1", false);
                                    else
                                        statistics.Write(" - extra frame added to camera 0", false);
                                }
                                statistics.WriteLine();
                            }
                        }
                        // DoCorrections reports how many entries it removed and from which
                        // channel. These are logged as lost frames only with detailed statistics
                        // and only when more than one was removed.
                        if (headerEvent.InsideCameraEnabled)
                        {
                            int noOfDeletedFrames;
                            int channeleDeleted;
                            frame.DoCorrections(out noOfDeletedFrames, out channeleDeleted);
                            if (noOfDeletedFrames > 1)
                            {
                                if (addStatistics)
                                {
                                    for (int i = 1; i <= noOfDeletedFrames; i++)
                                        statistics.AddLostFrame();
                                    statistics.WriteLine();
                                    if (channeleDeleted == 0)
                                        statistics.Write(" - " + noOfDeletedFrames.ToString() + " extra frames added to camera 0", false);
                                    else
                                        statistics.Write(" - " + noOfDeletedFrames.ToString() + " extra frames added to camera 1", false);
                                    statistics.WriteLine();
                                }
                            }
                        }
                        statistics.WriteSecondStatistics();
                    }
                    else
                    {
                        // An empty or unreadable second still gets five AddImage calls for each
                        // camera and five unreadable frames in the statistics, and is added to
                        // FrameList like any other second.
                        for (int i = 1; i <= 5; i++)
                        {
                            statistics.AddUnableToReadFrame();
                            frame.AddImage(0);
                            frame.AddImage(1);
                        }
                        statistics.WriteSecondStatistics();
                    }
                    // The g-force block exists only from version 2 on. Each branch reads at least
                    // its four-byte length before the next GPS record, and a failure is logged
                    // only in AsInteger mode.
                    if (headerEvent.Version >= 2)
                    {
                        try
                        {
                            if (gforceExtractType == GforceExtractType.AsInteger)
                            {
                                string gforceListX = string.Empty;
                                string gforceListY = string.Empty;
                                string gforceListZ = string.Empty;
                                int sizeGBuffer = ExtractGforce(br, frame, addStatistics, out gforceListX, out gforceListY, out gforceListZ);
                                statistics.Write("    - Extract G-force values: " + sizeGBuffer.ToString(), true);
                                if ((addStatistics) && ((gforceListX != string.Empty) || (gforceListY != string.Empty) || (gforceListZ != string.Empty)))
                                {
                                    statistics.WriteLine();
                                    if (gforceListX != string.Empty)
                                        statistics.Write("    - G-force X: " + gforceListX, true);
                                    if (gforceListY != string.Empty)
                                        statistics.Write("    - G-force Y: " + gforceListY, true);
                                    if (gforceListZ != string.Empty)
                                        statistics.Write("    - G-force Z: " + gforceListZ, true);
                                    statistics.WriteLine();
                                }
                            }
                            else if (gforceExtractType == GforceExtractType.AsByte)
                            {
                                // One valid raw g-force block anywhere in the recording keeps the
                                // raw buffers of all frames; see the clearing after the loop.
                                if (ExtractGforceBuffer(br, frame))
                                    gforceAsBinaryInFrame = true;
                            }
                            else
                                ExtractGforceNoData(br);
                        }
                        catch (Exception ex)
                        {
                            if (gforceExtractType == GforceExtractType.AsInteger)
                            {
                                statistics.Write("    - Extract G-force values: NOT OK", true);
                                statistics.Write("    - Error: " + ex.Message, true);
                            }
                        }
                    }
                    // The frame and its GPS line are added in the same step, so both follow the
                    // same order of seconds when the parser copies its data back.
                    FrameList.Add(frame);
                    parser.AddLine(gpsLine);
                }
            }
            catch
            {
            }
            // Reached after the end of data or after any exception inside the loop; a second
            // interrupted by an exception is not in FrameList.
            br.Close();
            parser.DoCorrectionsAndCopy(FrameList, null);
            double speedMax;
            double speedAvg;
            // Speed is written only when the parser reports it. Coordinates of exactly 0,0 are
            // treated as missing and leave the header's position as it was.
            if (parser.GetSpeed(out speedMax, out speedAvg))
            {
                double latitudeToWrite;
                double longitudeToWrite;
                parser.GetEventCoordinates(out latitudeToWrite, out longitudeToWrite);
                headerEvent.MaxSpeed = speedMax;
                headerEvent.AvgSpeed = speedAvg;
                if ((latitudeToWrite != 0) || (longitudeToWrite != 0))
                {
                    headerEvent.Latitude = latitudeToWrite;
                    headerEvent.Longitude = longitudeToWrite;
                }
            }
            parser.Dispose();
            statistics.WriteStatistics();
            if (FrameList.Count == 0)
                return false;

            // For version 1 and later, the header's impact second is kept only when it lies within
            // the seconds read; version 0 keeps the value computed from the file trailer.
            if (headerEvent.Version > 0)
                headerEvent.ImpactSecond = GetImpactSecond(FrameList.Count, headerEvent.ImpactSecond);

            // In AsByte mode, if no second held a valid raw g-force block, the g-force buffers of
            // every frame are cleared.
            if ((!gforceAsBinaryInFrame) && (gforceExtractType == GforceExtractType.AsByte))
            {
                foreach (FrameX1 frame in FrameList)
                    frame.GforceBuffer.Clear();
            }
            // Writes the collected audio, up to 50 seconds, as a WAV file; a failure to write is
            // ignored and does not change the return value.
            if ((headerEvent.AudioPathX1 != string.Empty) && (headerEvent.SoundEnabled))
            {
                try
                {
                    WriteWave(headerEvent.AudioPathX1, audioSegment, positionInAudioSegment, headerEvent.SoundChannels);
                }
                catch
                {
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the whole recording only to gather GPS figures for the header and one thumbnail
        /// per camera, taken from the first image of each camera that decodes at 53 by 40 pixels.
        /// The composed preview is either saved as a .jpg or returned as a new Bitmap in
        /// firstImage. The method returns false only when the header fails.
        /// </summary>
        public static bool ExtractFirstTime(BinaryReader br, string eventName, string eventFolderPath, string firstImageFolderPath, bool writeImageFile, HeaderEvent headerEvent, out string firstImageName, out Image firstImage)
        {
            firstImageName = string.Empty;
            firstImage = null;

            if (!headerEvent.Extract(br))
            {
                br.Close();
                return false;
            }
            Image firstImage0 = null;
            Image firstImage1 = null;
            ParserGpsEvent parser = new ParserGpsEvent();
            try
            {
                while (true)
                {
                    string gpsLine;
                    if (ExtractGPS(br, out gpsLine) <= 0)
                        break;

                    parser.AddLine(gpsLine);
                    // The per-second sound block is read and discarded; only one second's worth is
                    // read, although the array is sized for fifty.
                    int soundBufferSize = 128000 * headerEvent.SoundChannels / 8;
                    if (headerEvent.SoundEnabled)
                    {
                        byte[] audioSegment = new byte[soundBufferSize * 50];
                        br.Read(audioSegment, 0, soundBufferSize);
                    }

                    int noOfFrames = ExtractFramesNumber(br, headerEvent.SoundEnabled, soundBufferSize);
                    // An unreadable count of -1 runs no iterations here, and no placeholders are
                    // added.
                    for (int numberOfFrame = 1; numberOfFrame <= noOfFrames; numberOfFrame++)
                    {
                        bool blockOK;
                        BLOCK_VIDEO block_video = ReadBlockVideo(br, out blockOK);
                        if (blockOK)
                        {
                            byte[] bufferImage = new byte[BUFFER_SIZE_IMAGE];
                            bufferImage = br.ReadBytes(block_video.size_t);
                            if ((headerEvent.InsideCameraEnabled) || (block_video.nr_camera != 0))
                            {
                                try
                                {
                                    bufferImage = ArrangeJPG(bufferImage, block_video);
                                }
                                catch
                                {
                                    continue;
                                }

                                // Once a camera has a thumbnail, its later images are still read
                                // and arranged but not decoded.
                                if (block_video.nr_camera == 1)
                                {
                                    if (firstImage1 == null)
                                    {
                                        firstImage1 = FrameX1.GetBufferImage(bufferImage, new Size(53, 40));
                                        if (firstImage1 == null)
                                            continue;
                                    }
                                }
                                else
                                {
                                    if (firstImage0 == null)
                                    {
                                        firstImage0 = FrameX1.GetBufferImage(bufferImage, new Size(53, 40));
                                        if (firstImage0 == null)
                                            continue;
                                    }
                                }
                            }
                        }
                    }
                    // The g-force block is skipped so the next GPS record is read from the right
                    // offset.
                    if (headerEvent.Version >= 2)
                        ExtractGforceNoData(br);
                }
            }
            catch
            {
            }
            br.Close();
            double speedMax;
            double speedAvg;
            if (parser.GetSpeed(out speedMax, out speedAvg))
            {
                double latitudeToWrite;
                double longitudeToWrite;
                parser.GetEventCoordinates(out latitudeToWrite, out longitudeToWrite);
                headerEvent.MaxSpeed = speedMax;
                headerEvent.AvgSpeed = speedAvg;
                if ((latitudeToWrite != 0) || (longitudeToWrite != 0))
                {
                    headerEvent.Latitude = latitudeToWrite;
                    headerEvent.Longitude = longitudeToWrite;
                }
            }
            parser.Dispose();
            bool returnValue = true;
            Size imagesSize = new Size(53, 40);
            // ComposeImages gets both thumbnails by reference along with the inside camera flag; a
            // null result means nothing is saved or returned.
            Image firstImage2 = FrameX1.ComposeImages(imagesSize, ref firstImage1, ref firstImage0, headerEvent.InsideCameraEnabled, "X", "Tahoma", 8);
            if (firstImage2 != null)
            {
                try
                {
                    if (writeImageFile)
                    {
                        // The file name is the event name with its last extension replaced by
                        // .jpg, so event.dat gives event.jpg, and a name without a dot gets .jpg
                        // appended. Folder and name are joined by plain concatenation, so folder
                        // paths must already end with a separator; an empty firstImageFolderPath
                        // falls back to eventFolderPath.
                        int point = eventName.LastIndexOf(".");
                        if (point != -1)
                            firstImageName = eventName.Substring(0, point) + ".jpg";
                        else
                            firstImageName = eventName + ".jpg";

                        string destinationFullPath = firstImageFolderPath == string.Empty ? eventFolderPath + firstImageName : firstImageFolderPath + firstImageName;
                        firstImage2.Save(destinationFullPath);
                    }
                    else
                        firstImage = new Bitmap(firstImage2);
                }
                catch
                {
                }
                // firstImage2 is disposed in every case, which is why the returned image is a new
                // Bitmap copy; save errors are swallowed and the method still returns true.
                firstImage2.Dispose();
            }
            return returnValue;
        }

        /// <summary>
        /// Reads the header and then only the first GPS record, returning true when that record was
        /// read; gpsLine may still be empty if its characters were all zero.
        /// </summary>
        public static bool ExtractFirstTimeGpsLine(BinaryReader br, HeaderEvent headerEvent, out string gpsLine)
        {
            gpsLine = string.Empty;

            if (!headerEvent.Extract(br))
            {
                br.Close();
                return false;
            }
            bool returnValue = true;
            try
            {
                returnValue = ExtractGPS(br, out gpsLine) > 0;
            }
            catch
            {
                returnValue = false;
            }

            br.Close();
            return returnValue;
        }

        /// <summary>
        /// Reads only the header and closes the reader whatever the outcome.
        /// </summary>
        public static bool ExtractHeader(BinaryReader br, HeaderEvent headerEvent)
        {
            bool ret = headerEvent.Extract(br);

            br.Close();
            return ret;
        }


        /// <summary>
        /// Reads the 24-byte descriptor and marks it bad when all four sizes are zero, any size is
        /// negative, size_t exceeds BUFFER_SIZE_IMAGE, a segment is longer than size_t, or the
        /// segments do not sum to size_t. Example: sizes 300, 150 and 150 with size_t 600 pass, but
        /// the same sizes with size_t 601 fail. A read past the end also marks it bad, and the
        /// struct is returned either way.
        /// </summary>
        private static BLOCK_VIDEO ReadBlockVideo(BinaryReader br, out bool block_video_ok)
        {
            BLOCK_VIDEO block_video = new BLOCK_VIDEO();
            block_video_ok = true;

            try
            {
                block_video.adresa = br.ReadInt32();
                block_video.size1 = br.ReadInt32();
                block_video.size2 = br.ReadInt32();
                block_video.size3 = br.ReadInt32();
                block_video.size_t = br.ReadInt32();
                block_video.nr_camera = br.ReadInt32();
                if ((block_video.size1 == 0) && (block_video.size2 == 0) && (block_video.size3 == 0) && (block_video.size_t == 0))
                    block_video_ok = false;
                else if ((block_video.size_t < 0) || (block_video.size_t > BUFFER_SIZE_IMAGE) ||
                    (block_video.size1 < 0) || (block_video.size1 > block_video.size_t) ||
                    (block_video.size2 < 0) || (block_video.size2 > block_video.size_t) ||
                    (block_video.size3 < 0) || (block_video.size3 > block_video.size_t))
                    block_video_ok = false;
                else
                {
                    if (block_video.size1 + block_video.size2 + block_video.size3 == block_video.size_t)
                        block_video_ok = true;
                    else
                        block_video_ok = false;
                }
            }
            catch
            {
                block_video_ok = false;
            }

            return block_video;
        }

        /// <summary>
        /// Rebuilds the image by interleaving three segments of orig_buffer that start at 0, size1
        /// and size1 + size2. Each of size1 rounds writes two bytes from the first segment, one
        /// from the second and one from the third. Only the first size_t bytes of the result are
        /// copied back over a copy of the input, and the returned array is always BUFFER_SIZE_IMAGE
        /// long. Example with size1 4, size2 2 and size3 2: the first eight output bytes are input
        /// bytes 0, 4, 1, 6, 2, 5, 3, 7.
        /// </summary>
        private static byte[] ArrangeJPG(byte[] orig_buffer, BLOCK_VIDEO block_video)
        {
            int ai = 0;
            int ab = block_video.size1;
            int ac = block_video.size1 + block_video.size2;

            int i = 0;
            byte[] str_1 = new byte[BUFFER_SIZE_IMAGE];
            byte[] str_final = new byte[BUFFER_SIZE_IMAGE];
            System.Array.Copy(orig_buffer, str_final, block_video.size_t);
            for (int ct = 0; ct < block_video.size1; ct++)
            {
                str_1[i++] = str_final[ai++];
                str_1[i++] = str_final[ab++];
                str_1[i++] = str_final[ai++];
                str_1[i++] = str_final[ac++];
            }
            System.Array.Copy(str_1, str_final, block_video.size_t);
            return str_final;
        }

        /// <summary>
        /// Writes a 44-byte PCM WAV header for 8000 Hz, 16-bit samples and the given channel count,
        /// then the first dataChunkSize bytes of soundBytes.
        /// </summary>
        private static int WriteWave(string wfile, byte[] soundBytes, int dataChunkSize, int channels)
        {
            int header_size = 4;
            byte[] tmp_bf = new byte[header_size];
            int nbs;
            int formatChunkSize = 16;
            // Fields follow the RIFF order: tag, size and format tag, then the 16-byte fmt chunk
            // and the data chunk header. Numbers are written in the byte order BitConverter
            // produces, which is little-endian on usual hosts.
            FileStream myStream = File.OpenWrite(wfile);

            // write the header

            nbs = 0x52494646;                 // Riff
            // Tags go through CnvBigEndian so that, on a little-endian host, their highest byte is
            // written first and the four bytes appear in the order the constant is written.
            tmp_bf = BitConverter.GetBytes(nbs);
            CnvBigEndian(tmp_bf, sizeof(int));
            myStream.Write(tmp_bf, 0, header_size);

            // Example: mono with 48000 data bytes gives 12 + 16 + 8 + 48000 = 48036.
            nbs = 12 + formatChunkSize + 8 + dataChunkSize;        // Total = 12 + formatChunkSize ( sub1_size ) + 8 + dataChunkSize
            tmp_bf = BitConverter.GetBytes(nbs);
            myStream.Write(tmp_bf, 0, header_size);

            nbs = 0x57415645;                 // Wave
            tmp_bf = BitConverter.GetBytes(nbs);
            CnvBigEndian(tmp_bf, sizeof(int));
            myStream.Write(tmp_bf, 0, header_size);

            nbs = 0x666D7420;                 // Fmt
            tmp_bf = BitConverter.GetBytes(nbs);
            CnvBigEndian(tmp_bf, sizeof(int));
            myStream.Write(tmp_bf, 0, header_size);

            nbs = formatChunkSize;
            tmp_bf = BitConverter.GetBytes(nbs);
            myStream.Write(tmp_bf, 0, header_size);    // Sub-puf 1 size

            nbs = 1;                        // PCM = 1
            tmp_bf = BitConverter.GetBytes((short)nbs);
            myStream.Write(tmp_bf, 0, header_size / 2);

            nbs = channels;                 // stereo mode=2
            tmp_bf = BitConverter.GetBytes((short)nbs);
            myStream.Write(tmp_bf, 0, header_size / 2);

            nbs = RATE_SOUND;             // Sample Rate
            tmp_bf = BitConverter.GetBytes(nbs);
            myStream.Write(tmp_bf, 0, header_size);

            // Mono gives 8000 * 1 * 16 / 8 = 16000 bytes per second, and stereo doubles it.
            nbs = RATE_SOUND * channels * SIZE_SOUND / 8;       // Byte Rate 16 bit
            tmp_bf = BitConverter.GetBytes(nbs);
            myStream.Write(tmp_bf, 0, header_size);

            // Bytes per sample frame: 2 for mono, 4 for stereo.
            nbs = channels * SIZE_SOUND / 8;                   // Block Align
            tmp_bf = BitConverter.GetBytes((short)nbs);
            myStream.Write(tmp_bf, 0, header_size / 2);

            nbs = SIZE_SOUND;                  // Bits Per Sample
            tmp_bf = BitConverter.GetBytes((short)nbs);
            myStream.Write(tmp_bf, 0, header_size / 2);

            nbs = 0x64617461;             // Data
            tmp_bf = BitConverter.GetBytes(nbs);
            CnvBigEndian(tmp_bf, sizeof(int));
            myStream.Write(tmp_bf, 0, header_size);

            nbs = dataChunkSize;                    // Sub 2 size

            tmp_bf = BitConverter.GetBytes(nbs);
            myStream.Write(tmp_bf, 0, header_size);

            // Only the first dataChunkSize bytes of the 50-second buffer are written; the return
            // value is always 1.
            myStream.Write(soundBytes, 0, dataChunkSize);     // The WAV Data
            myStream.Close();

            return 1;
        }

        /// <summary>
        /// Reverses the first len bytes of bf in place by swapping from both ends; for 4 bytes,
        /// positions 0 and 3 swap, then 1 and 2.
        /// </summary>
        private static void CnvBigEndian(byte[] bf, int len)
        {
            for (int i = 0; i < len / 2; i++)
            {
                byte tm = bf[len - i - 1];
                bf[len - i - 1] = bf[i];
                bf[i] = tm;
            }
        }

        /// <summary>
        /// A record is read as 412 bytes that are skipped, 400 characters decoded with the reader's
        /// encoding, and 12 more bytes. The returned count comes from the last read that ran, so
        /// end of stream at the first read gives 0 and stops the callers' loops.
        /// </summary>
        private static int ExtractGPS(BinaryReader br, out string gpsLine)
        {
            gpsLine = string.Empty;
            GPS_STRUCTURE gps;
            gps = new GPS_STRUCTURE();

            int size = 400;
            int terminatorSize = (int)(size + 8 + sizeof(int));
            byte[] buff = new byte[terminatorSize];

            gps.mesaj = new char[size];
            int result = br.Read(buff, 0, terminatorSize);
            if (result <= 0)
                return result;
            result = br.Read(gps.mesaj, 0, size);
            if (result <= 0)
                return result;
            buff = new byte[terminatorSize - size];
            result = br.Read(buff, 0, terminatorSize - size);
            bool stop = false;
            int asteriskNb = 1;
            bool gpsIsEmpty = true;
            // The line keeps every character up to and including the first '*', then at most two
            // more characters, and stops at a second '*'. Example: "AB*12XY" gives "AB*12".
            // Without any '*', all 400 characters are kept. An all-zero record gives an empty
            // line, and embedded null characters are removed.
            for (int i = 0; i < gps.mesaj.Length; i++)
            {
                if (gps.mesaj[i] != 0)
                    gpsIsEmpty = false;
                if (gps.mesaj[i] == '*')
                {
                    if (stop)
                        break;
                    stop = true;
                    gpsLine += gps.mesaj[i];
                }
                else
                {
                    if (!stop)
                        gpsLine += gps.mesaj[i];
                    else
                    {
                        if (asteriskNb <= 2)
                        {
                            gpsLine += gps.mesaj[i];
                            asteriskNb++;
                        }
                    }
                }
            }
            if (gpsIsEmpty)
                gpsLine = string.Empty;
            gpsLine = gpsLine.Replace("\0", "");
            return result;
        }

        /// <summary>
        /// Largest g-force block accepted, in bytes; 2400 bytes hold 800 three-axis samples.
        /// </summary>
        private const int MAX_LEN_G_BUFFER = 2400;
        /// <summary>
        /// Decodes a g-force block of three-byte samples stored in Z, Y, X order, adds each sample
        /// to the frame in X, Y, Z order and, with addStatistics, builds comma-separated lists per
        /// axis. It returns the length read. A length outside 1 to 2400 is returned without reading
        /// further, and the caller only logs it.
        /// </summary>
        private static int ExtractGforce(BinaryReader br, FrameX1 currentFrame, bool addStatistics, out string gforceListX, out string gforceListY, out string gforceListZ)
        {
            gforceListX = string.Empty;
            gforceListY = string.Empty;
            gforceListZ = string.Empty;
            int sizeGBuffer = br.ReadInt32();
            if ((sizeGBuffer <= 0) || (sizeGBuffer > MAX_LEN_G_BUFFER))
                return sizeGBuffer;
            StringBuilder gListX = new StringBuilder();
            StringBuilder gListY = new StringBuilder();
            StringBuilder gListZ = new StringBuilder();
            byte[] gBuffer = new byte[sizeGBuffer];
            br.Read(gBuffer, 0, sizeGBuffer);
            int buffPos = 0;
            while (buffPos < sizeGBuffer)
            {
                // Z has 1 g subtracted, so a byte of 32 (1 g) is stored as 0.
                double gZAxis = ConvertGforce(gBuffer[buffPos]) - 1;        // Z
                ++buffPos;
                double gYAxis = ConvertGforce(gBuffer[buffPos]);            // Y
                ++buffPos;
                double gXAxis = ConvertGforce(gBuffer[buffPos]);            // X
                ++buffPos;
                currentFrame.AddGforces(gXAxis, gYAxis, gZAxis);
                if (addStatistics)
                {
                    // buffPos has already moved past the first sample here, so a comma is added
                    // from the second sample on.
                    if (buffPos > 3)
                    {
                        gListX.Append(",");
                        gListY.Append(",");
                        gListZ.Append(",");
                    }
                    gListX.Append(gXAxis.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    gListY.Append(gYAxis.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    gListZ.Append(gZAxis.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            if (addStatistics)
            {
                gforceListX = gListX.ToString();
                gforceListY = gListY.ToString();
                gforceListZ = gListZ.ToString();
            }
            return sizeGBuffer;
        }

        /// <summary>
        /// Keeps the raw block as its length, in the two bytes BitConverter gives for a ushort,
        /// followed by the sample bytes; 2400 fits in a ushort. An invalid length stores an empty
        /// buffer and returns false.
        /// </summary>
        private static bool ExtractGforceBuffer(BinaryReader br, FrameX1 currentFrame)
        {
            bool returnValue = true;
            int sizeGBuffer = br.ReadInt32();
            if ((sizeGBuffer > 0) && (sizeGBuffer <= MAX_LEN_G_BUFFER))
            {
                byte[] gBuffer = new byte[sizeGBuffer];
                br.Read(gBuffer, 0, sizeGBuffer);
                byte[] sizeGBufferBytes = BitConverter.GetBytes((ushort)sizeGBuffer);
                currentFrame.AddGforceBuffer(sizeGBufferBytes, gBuffer);
            }
            else
            {
                currentFrame.AddGforceBufferEmpty();
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Moves past the g-force block without keeping it; an invalid length consumes only its own
        /// four bytes.
        /// </summary>
        private static void ExtractGforceNoData(BinaryReader br)
        {
            int sizeGBuffer = br.ReadInt32();
            if ((sizeGBuffer > 0) && (sizeGBuffer <= MAX_LEN_G_BUFFER))
            {
                byte[] gBuffer = new byte[sizeGBuffer];
                br.Read(gBuffer, 0, sizeGBuffer);
            }
        }

        /// <summary>
        /// Returns the frame count that follows the sound block, accepting 0 to 500. With sound on,
        /// a count outside that range is searched for inside the sound bytes. The stream goes back
        /// by the sound size plus the four count bytes, and the sound bytes are scanned for a value
        /// from 0 to 30 at starting offsets 0, 1, 2 and 3 in turn. The first value found is
        /// returned with the stream just after it; otherwise the result is -1.
        /// </summary>
        private static int ExtractFramesNumber(BinaryReader br, bool soundEnabled, int sizeSoundBuffer)
        {
            int returnValue = br.ReadInt32();
            if ((returnValue >= 0) && (returnValue <= 500))
                return returnValue;

            if (!soundEnabled)
                return -1;
            // Example: stereo sound is 32000 bytes, so the stream moves back 32004 bytes from just
            // after the bad count.
            long currentPosition = br.BaseStream.Position - sizeSoundBuffer - 4;
            br.BaseStream.Seek(currentPosition, SeekOrigin.Begin);
            for (int i = 1; i <= 4; i++)
            {
                returnValue = ExtractFramesNumberInBufferSound(br, sizeSoundBuffer);
                if (returnValue != -1)
                    return returnValue;
                currentPosition++;
                br.BaseStream.Seek(currentPosition, SeekOrigin.Begin);
            }
            return -1;
        }

        /// <summary>
        /// Reads a 32-bit value every four bytes over sizeSoundBuffer bytes and returns the first
        /// one from 0 to 30, or -1 when none is found. A read past the end throws, and the
        /// exception reaches the catch around the extraction loop.
        /// </summary>
        private static int ExtractFramesNumberInBufferSound(BinaryReader br, int sizeSoundBuffer)
        {
            for (int i = 0; i < sizeSoundBuffer; i = i + 4)
            {
                int returnValue = br.ReadInt32();
                if ((returnValue >= 0) && (returnValue <= 30))
                    return returnValue;
            }
            return -1;
        }

        /// <summary>
        /// converteste valoare unui senzor g-force in g
        /// </summary>
        /// <param name="sntValue">valoarea unui regzistru (a senzorului)</param>
        /// <returns>valoarea in g</returns>
        private static double ConvertGforce(byte sntValue)
        {
            // byte to int
            short result = sntValue;
            double tmpValue = result;
            // Bytes above 127 are two's complement negatives, so 224 (0xE0) becomes -32.
            if (sntValue > 127)
            {
                // the value on 8 bits is negative
                // findout complement
                byte tmp = (byte)((~sntValue) + 1);
                result = (short)tmp;
                tmpValue = (-1) * result;
            }
            // One unit is 1/32 g: 32 gives 1.0 g, 224 gives -1.0 g and 127 gives about 3.97 g.
            double gValue = tmpValue / 32.00;
            return gValue;
        }

        /// <summary>
        /// Converts a frame number counted over the whole file into a one-based second. The default
        /// is the middle second, at least 1, and it is kept when the impact frame is outside 1 to
        /// 1000 or the file's frame total is 0 or above 1000. Otherwise the impact frame is scaled
        /// from the file's frame total to the frames held in FrameList, and the second containing
        /// that frame is returned.
        /// </summary>
        private static int GetImpactSecond(List<FrameX1> FrameList, int impactFrame, int noOfTotalFrames)
        {
            if (FrameList.Count == 0)
                return 1;
            int returnValue = FrameList.Count / 2;
            if (returnValue < 1)
                returnValue = 1;
            if ((impactFrame <= 0) || (impactFrame > 1000))
                return returnValue;
            if ((noOfTotalFrames == 0) || (noOfTotalFrames > 1000))
                return returnValue;

            int totalNrFrames = FrameList.Sum(frame => frame.FrameCount);
            // Example: FrameList holds 10 seconds of 10 frames (100), the file counted 50
            // descriptors and impactFrame is 25. impactFrameNew is then 100 * 25 / 50 = 50, the
            // last frame of the fifth second, so 5 is returned. Integer division rounds down, and
            // a result of 0 matches no frame and keeps the default.
            int impactFrameNew = totalNrFrames * impactFrame / noOfTotalFrames;
            int globalIndex = 0;
            for (int i = 0; i < FrameList.Count; i++)
            {
                bool found = false;
                for (int j = 0; j < FrameList[i].FrameCount; j++)
                {
                    globalIndex++;
                    if (globalIndex == impactFrameNew)
                    {
                        returnValue = i + 1;
                        found = true;
                        break;
                    }
                }
                if (found == true) 
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Keeps the header's impact second when it lies in 1 to totalSeconds and otherwise picks
        /// the middle; for example, 12 seconds with a header value of 0 gives 6, and no seconds
        /// gives 1.
        /// </summary>
        private static int GetImpactSecond(int totalSeconds, int impactSecondHeader)
        {
            if (totalSeconds == 0)
                return 1;
            if ((impactSecondHeader < 1) || (impactSecondHeader > totalSeconds))
                return totalSeconds / 2;
            return impactSecondHeader;
        }
    }
}
