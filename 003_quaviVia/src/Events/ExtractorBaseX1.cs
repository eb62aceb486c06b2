/*
 * Decodes a recorded event file: a header, then one record per second holding a GPS line, optional
 * sound, a count of video blocks, the blocks themselves and, from version 2, a block of g-force
 * bytes. Extract walks every second into FrameX1 objects, feeds each GPS line to a ParserEvent
 * that later corrects the frames and yields speed and coordinates, fills HeaderEvent, and can
 * write the collected sound as a WAV file. ExtractFirstTime makes the same pass for a small
 * preview image, while ExtractFirstTimeGpsLine and ExtractHeader read only the start of the file.
 * Every public entry point closes the reader it receives.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;

namespace quaviVia.Events
{
    /// <summary>
    /// All members are static and share no state between calls; the only shared data are the
    /// caller's reader, header, frame list and statistics objects.
    /// </summary>
    class ExtractorBaseX1
    {
        /// <summary>
        /// Upper limit accepted for a block's size_t and the length of the scratch and result
        /// arrays in ArrangeJPG, so every rearranged image buffer has this length whatever its real
        /// size.
        /// </summary>
        private const int BUFFER_SIZE_IMAGE = 614400;
        /// <summary>
        /// Sample rate written to the WAV header; with 16-bit samples it gives 16000 bytes per
        /// second for one channel, matching nrBytesSound in Extract.
        /// </summary>
        private const int RATE_SOUND = 8000;
        /// <summary>
        /// Used in WriteWave both as bits per sample and as the size of the "fmt" sub-chunk.
        /// </summary>
        private const int SIZE_SOUND = 16;
        /// <summary>
        /// Seconds of sound kept in memory; sound from later seconds is skipped in the stream and
        /// not written to the WAV file.
        /// </summary>
        private const int MAX_SEC = 50;

        /// <summary>
        /// Header in front of each video block, read as six little-endian Int32 values in field
        /// order (24 bytes); size_t must equal size1 + size2 + size3.
        /// </summary>
        private struct BLOCK_VIDEO
        {
            public int adresa;
            public int size1;
            public int size2;
            public int size3;
            public int size_t;
            public int nr_camera;
        };

        /// <summary>
        /// Holds the characters read from a GPS record before they are cut down to one line.
        /// </summary>
        private struct GPS_STRUCTURE
        {
            public char[] mesaj;
        };

        #region Extract Public
        /// <summary>
        /// Returns false if the header cannot be read or no second was decoded; otherwise FrameList
        /// gets one FrameX1 per second and headerEvent gets speed, position and impact second. Any
        /// exception inside the per-second loop only ends the loop, so a truncated file still
        /// yields the seconds read before the fault.
        /// </summary>
        public static bool Extract(BinaryReader br, FrameType frameType, HeaderEvent headerEvent, List<FrameX1> FrameList, GforceExtractType gforceExtractType, bool addStatistics, Statistics statistics)
        {
            // The header must be read first because it sets the stream position and the
            // SoundEnabled, SoundChannels, InsideCameraEnabled and Version values that decide the
            // layout of every later record.
            if (!headerEvent.Extract(br))
            {
                br.Close();
                statistics.Write(headerEvent.LastErrorHeader);
                return false;
            }

            if (addStatistics)
            {
                statistics.Write(headerEvent.WriteLog(), false);
            }

            // Bytes of sound in one second: for one channel 128000 * 1 / 8 = 16000, for two
            // channels 32000.
            int nrBytesSound = 128000 * headerEvent.SoundChannels / 8;
            // Room for MAX_SEC seconds, e.g. 16000 * 50 = 800000 bytes for one channel;
            // iBufferSound tracks how much of it holds data.
            byte[] bufferSound = new byte[nrBytesSound * MAX_SEC];
            int iBufferSound = 0;

            // Camera number of the first block in the current second; the balancing step below
            // uses it to decide which camera gets an extra frame.
            int lastNrCamera = -1;
            int secondCount = 0;
            // Set when at least one second's g-force buffer was valid in AsByte mode; if it stays
            // false, all g-force buffers are cleared after the loop.
            bool allGforceOk = false;

            // Receives one GPS line per second in the same order as FrameList, so
            // DoCorrectionsAndCopy can match lines to frames by index.
            quaviVia.Gps.ParserEvent p = new quaviVia.Gps.ParserEvent();
            // Counts every video block header read across all seconds, including invalid ones, and
            // is used as the denominator when the impact frame is turned into a second.
            int noOfTotalFrames = 0;

            try
            {
                while (true)
                {
                    string gpsLine;
                    // A GPS read returning zero or less marks the end of the per-second records.
                    if (ExtractGPS(br, out gpsLine) <= 0)
                    {
                        // Version 0 files keep impact data in a 20-byte trailer of five Int32
                        // values; the fifth, at offset 16, is the impact frame passed to
                        // GetImpactSecond.
                        if (headerEvent.Version == 0)
                        {
                            const int gapFromTheEnd = 20;

                            int readCount = gapFromTheEnd;
                            // Seeking from the end is harmless here because the loop breaks right
                            // after this read.
                            br.BaseStream.Seek(-1 * readCount, System.IO.SeekOrigin.End);
                            byte[] bufferInt = new byte[readCount];
                            int readedBytes = br.Read(bufferInt, 0, readCount);
                            if (readedBytes > 0)
                            {
                                int iUsed = 0;
                                int impactFrame = BitConverter.ToInt32(bufferInt, iUsed);
                                if (impactFrame < 0 || impactFrame > 20)
                                {
                                    impactFrame = 0;
                                }

                                iUsed = iUsed + 4;
                                int noOfPreFrames = BitConverter.ToInt32(bufferInt, iUsed);
                                if (noOfPreFrames < 0 || noOfPreFrames > 20)
                                {
                                    noOfPreFrames = 0;
                                }
                                iUsed = iUsed + 4;
                                int noOfPostFrames = BitConverter.ToInt32(bufferInt, iUsed);
                                if (noOfPostFrames < 0 || noOfPostFrames > 20)
                                {
                                    noOfPostFrames = 0;
                                }
                                iUsed = iUsed + 4;
                                int noOfRollFrames = BitConverter.ToInt32(bufferInt, iUsed);
                                if (noOfRollFrames < 0 || noOfRollFrames > 20)
                                {
                                    noOfRollFrames = 0;
                                }
                                iUsed = iUsed + 4;
                                int impactCount = BitConverter.ToInt32(bufferInt, iUsed);
                                // FrameList holds only the seconds completed so far, and
                                // noOfTotalFrames the blocks counted so far; for version 0 this
                                // result is not adjusted by the second overload later.
                                headerEvent.ImpactSecond = GetImpactSecond(FrameList, impactCount, noOfTotalFrames);
                            }
                        }
                        break;
                    }

                    secondCount = secondCount + 1;

                    if (headerEvent.SoundEnabled)
                    {
                        // Once the buffer is full the sound bytes are skipped with a seek, so the
                        // stream stays aligned on the frame count that follows.
                        if (iBufferSound + nrBytesSound <= bufferSound.Length)
                        {
                            br.Read(bufferSound, iBufferSound, nrBytesSound);
                            iBufferSound = iBufferSound + nrBytesSound;
                        }
                        else
                        {
                            br.BaseStream.Seek(nrBytesSound, SeekOrigin.Current);
                        }
                    }

                    FrameX1 currentFrame = new FrameX1(frameType);
                    // Returns 0 to 500 when the count is read directly, a value found by scanning
                    // the sound block, or -1; any value below 1 sends this second to the
                    // empty-frame branch.
                    int nrImages = ExtractFramesNumber(br, headerEvent.SoundEnabled, nrBytesSound);

                    statistics.Write("Second " + secondCount.ToString()
                            + " - Number of frames: " + nrImages.ToString()
                            + " - GPS: " + gpsLine);

                    if (nrImages > 0)
                    {
                        int nrImagesCam0 = 0;
                        int nrImagesCam1 = 0;
                        byte[] bufferImage = new byte[BUFFER_SIZE_IMAGE];
                        for (int iimg = 1; iimg <= nrImages; iimg++)
                        {
                            // Counted before the block is validated, so invalid blocks still count
                            // toward the total.
                            noOfTotalFrames = noOfTotalFrames + 1;

                            bool blockVideoOk;
                            BLOCK_VIDEO currentBlockVideo = ReadBlockVideo(br, out blockVideoOk);
                            // For an invalid header no image bytes are read, so the next iteration
                            // reads its header right after these 24 bytes.
                            if (!blockVideoOk)
                            {
                                statistics.Write("    - Block video not OK");
                                continue;
                            }

                            // Only the first block of the second sets lastNrCamera; later blocks
                            // in the same second do not change it.
                            if (iimg == 1 && lastNrCamera != currentBlockVideo.nr_camera)
                            {
                                lastNrCamera = currentBlockVideo.nr_camera;
                            }

                            // The image bytes are read before the camera filter below so that
                            // skipped camera 0 blocks still move the stream past their data.
                            bufferImage = br.ReadBytes(currentBlockVideo.size_t);

                            // With the inside camera turned off, camera 0 blocks are dropped
                            // without any statistics or frame entry.
                            if (!headerEvent.InsideCameraEnabled
                                && currentBlockVideo.nr_camera == 0)
                            {
                                continue;
                            }

                            statistics.Write("    - Camera: " + currentBlockVideo.nr_camera.ToString(), false);
                            bool isBufferImageOk = true;
                            try
                            {
                                // ArrangeJPG throws when the sizes point outside the buffers; the
                                // catch turns that into a failed image instead of ending the loop.
                                bufferImage = ArrangeJPG(bufferImage, currentBlockVideo);
                                statistics.Write(" - buffer image OK", false);
                            }
                            catch
                            {
                                isBufferImageOk = false;
                                statistics.Write(" - buffer image NOT OK", false);
                            }

                            // A rearranged buffer counts toward its camera even if AddImage later
                            // cannot decode it.
                            if (isBufferImageOk)
                            {
                                if (currentBlockVideo.nr_camera == 1)
                                {
                                    nrImagesCam1 = nrImagesCam1 + 1;
                                }
                                else
                                {
                                    nrImagesCam0 = nrImagesCam0 + 1;
                                }

                                bool isMemoryStreamOk = false;
                                bool imageFromStreamOk = true;
                                // AddImage reports two results: its return value tells whether the
                                // buffer could be turned into a stream, and imageFromStreamOk
                                // whether an image could be built from it; together they pick one
                                // of the three statistics counters below.
                                isMemoryStreamOk = currentFrame.AddImage(bufferImage, currentBlockVideo.nr_camera, addStatistics, ref imageFromStreamOk);
                                if (isMemoryStreamOk)
                                {
                                    statistics.Write(" - memory stream OK", false);
                                }
                                else
                                {
                                    statistics.Write(" - memory stream NOT OK", false);
                                }
                                if (imageFromStreamOk)
                                {
                                    statistics.Write(" - image from stream OK", false);
                                }
                                else
                                {
                                    statistics.Write(" - image from stream NOT OK", false);
                                }

                                if (isMemoryStreamOk && imageFromStreamOk == true)
                                {
                                    statistics.AddGoodFrame();
                                }
                                else if (isMemoryStreamOk && !imageFromStreamOk)
                                {
                                    statistics.AddUnableToPlayFrame();
                                }
                                else
                                {
                                    statistics.AddUnableToReadFrame();
                                }

                                // After each image the camera that started this second is kept
                                // from falling behind the other: e.g. if camera 1 came first and
                                // the counts are cam0 = 2 and cam1 = 1, one extra camera 1 frame
                                // is added and counted as lost.
                                if (headerEvent.InsideCameraEnabled)
                                {
                                    if (lastNrCamera == 1)
                                    {
                                        if (nrImagesCam1 < nrImagesCam0)
                                        {
                                            //adaugam un frame pentru camera 1
                                            nrImagesCam1 = nrImagesCam1 + 1;
                                            currentFrame.AddImage(1);
                                            statistics.AddLostFrame();
                                            statistics.Write(" - extra frame added to camera 1", false);
                                        }
                                    }
                                    else
                                    {
                                        if (nrImagesCam0 < nrImagesCam1)
                                        {
                                            //adaugam un frame pentru camera 0
                                            nrImagesCam0 = nrImagesCam0 + 1;
                                            currentFrame.AddImage(0);
                                            statistics.AddLostFrame();
                                            statistics.Write(" - extra frame added to camera 0", false);
                                        }
                                    }
                                }
                                else
                                {
                                    // With a single camera, each accepted camera 1 image is paired
                                    // with a camera 0 entry from the overload that takes only a
                                    // camera number.
                                    currentFrame.AddImage(0);
                                }
                            }
                            else
                            {
                                // A buffer that failed to rearrange still takes a slot for its
                                // camera through the camera-only overload, so the per-camera
                                // counts stay in step with the blocks read.
                                statistics.AddUnableToReadFrame();
                                //camera 1 or other cameras - indifferent
                                if (currentBlockVideo.nr_camera == 1)
                                {
                                    nrImagesCam1 = nrImagesCam1 + 1;
                                }
                                else
                                {
                                    //camera 0 sau mai mult de 2 camere
                                    nrImagesCam0 = nrImagesCam0 + 1;
                                }

                                currentFrame.AddImage(currentBlockVideo.nr_camera);
                                if (currentBlockVideo.nr_camera == 1)
                                {
                                    statistics.Write(" - extra frame added to camera 1", false);
                                }
                                else
                                {
                                    statistics.Write(" - extra frame added to camera 0", false);
                                }
                            }
                            statistics.WriteLine();
                        }

                        // DoCorrections reports how many frames it added and for which camera;
                        // only differences above one are counted as lost frames and logged.
                        if (headerEvent.InsideCameraEnabled)
                        {
                            int nrDiff;
                            int lastCamera;
                            currentFrame.DoCorrections(out nrDiff, out lastCamera);
                            if (nrDiff > 1)
                            {
                                if (addStatistics)
                                {
                                    for (int i = 1; i <= nrDiff; i++)
                                    {
                                        statistics.AddLostFrame();
                                    }
                                    statistics.WriteLine();
                                    if (lastCamera == 0)
                                    {
                                        statistics.Write(" - " + nrDiff.ToString() + " extra frames added to camera 0", false);
                                    }
                                    else
                                    {
                                        statistics.Write(" - " + nrDiff.ToString() + " extra frames added to camera 1", false);
                                    }
                                    statistics.WriteLine();
                                }
                            }
                        }
                        statistics.WriteSecondStatistics();
                    }
                    else
                    {
                        //filling with empty images
                        int noOfEmptyFrames = 5;
                        // A second without a usable frame count gets five unreadable frames, each
                        // made of one camera 0 and one camera 1 entry from the camera-only
                        // overload; only camera 0 adds to the statistics.
                        for (int i = 1; i <= noOfEmptyFrames; i++)
                        {
                            //nrcam 0
                            statistics.AddUnableToReadFrame();
                            currentFrame.AddImage(0);

                            //nrcam 1
                            currentFrame.AddImage(1);
                        }

                        statistics.WriteSecondStatistics();
                    }

                    //extractia g-force
                    if (headerEvent.Version >= 2)
                    {
                        // The g-force block is always read or skipped for version 2 and later so
                        // the next GPS record starts at the right position; an exception here is
                        // logged only in AsNumbers mode and does not stop the loop.
                        try
                        {
                            if (gforceExtractType == GforceExtractType.AsNumbers)
                            {
                                string gforceListX = string.Empty;
                                string gforceListY = string.Empty;
                                string gforceListZ = string.Empty;
                                // Returns the count read from the stream even when it is out of
                                // range and no values were read.
                                int noExtracted = ExtractGforce(br, currentFrame, addStatistics, out gforceListX, out gforceListY, out gforceListZ);
                                statistics.Write("    - Extract G-force values: " + noExtracted.ToString(), true);
                                if (addStatistics)
                                {
                                    if (gforceListX != string.Empty
                                        || gforceListY != string.Empty
                                        || gforceListZ != string.Empty)
                                    {
                                        statistics.WriteLine();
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
                                        statistics.WriteLine();
                                    }
                                }
                            }
                            else if (gforceExtractType == GforceExtractType.AsByte)
                            {
                                // Stores the raw bytes in the frame; a single valid second is
                                // enough to keep all buffers.
                                bool isOk = ExtractGforceBuffer(br, currentFrame);
                                if (isOk)
                                {
                                    allGforceOk = true;
                                }
                            }
                            else
                            {
                                // Reads past the g-force bytes without keeping them.
                                ExtractGforceNoData(br);
                            }
                        }
                        catch (Exception exc)
                        {
                            if (gforceExtractType == GforceExtractType.AsNumbers)
                            {
                                statistics.Write("    - Extract G-force values: NOT OK", true);
                                statistics.Write("    - Error: " + exc.Message, true);
                            }
                        }
                    }

                    // The frame and its GPS line are added together at the end of the second, so
                    // both lists keep the same length.
                    FrameList.Add(currentFrame);

                    p.AddLine(gpsLine);
                }
            }
            catch
            {
            }

            // Closed here because the loop ends either by a break or by a swallowed exception.
            br.Close();

            // Runs before the speed queries, using every line added during the loop.
            p.DoCorrectionsAndCopy(FrameList, null);

            double maxSpeed;
            double avgSpeed;
            // Speed and coordinates are copied only when the parser reports a speed; a position of
            // exactly 0, 0 leaves the header's coordinates unchanged.
            if (p.GetSpeed(out maxSpeed, out avgSpeed))
            {
                double lat;
                double lon;
                p.GetEventCoordinates(out lat, out lon);

                headerEvent.MaxSpeed = maxSpeed;
                headerEvent.AvgSpeed = avgSpeed;

                if (lat != 0 || lon != 0)
                {
                    headerEvent.Latitude = lat;
                    headerEvent.Longitude = lon;
                }
            }
            p.Dispose();

            statistics.WriteStatistics();

            // Statistics are written before this check, so a file with no decoded seconds still
            // produces its log.
            if (FrameList.Count == 0)
            {
                return false;
            }

            // For version 1 and later the impact second from the header is checked against the
            // number of seconds decoded.
            if (headerEvent.Version > 0)
            {
                headerEvent.ImpactSecond = GetImpactSecond(FrameList.Count, headerEvent.ImpactSecond);
            }

            // Buffers are cleared only in AsByte mode and only when no second had a valid g-force
            // count.
            if (!allGforceOk
                && gforceExtractType == GforceExtractType.AsByte)
            {
                foreach (FrameX1 frame in FrameList)
                {
                    frame.GforceBuffer.Clear();
                }
            }

            //scriem sunetul
            if (headerEvent.AudioPathX1 != string.Empty
                && headerEvent.SoundEnabled)
            {
                // Sound is written only when a path is set and sound is enabled; iBufferSound
                // limits the output to the seconds actually stored, and any write failure is
                // ignored.
                try
                {
                    WriteWave(headerEvent.AudioPathX1, bufferSound, iBufferSound, headerEvent.SoundChannels);
                }
                catch
                {
                }
            }
            // True means at least one second was decoded; a failed WAV write does not change it.
            return true;
        }
        #endregion Extract Public

        #region Extract Public - First Time
        /// <summary>
        /// Reads the whole file once to get speed and coordinates, keeps the first decodable image
        /// of each camera scaled to 53 by 40, and merges them into one preview. With writeImageFile
        /// the preview is saved as a JPEG named after the event; otherwise a Bitmap copy is
        /// returned in firstImage. Returns false only when the header cannot be read.
        /// </summary>
        public static bool ExtractFirstTime(BinaryReader br,
            string eventName,
            string eventFolderPath,
            string firstImageFolderPath,
            bool writeImageFile,
            HeaderEvent headerEvent,
            out string firstImageName,
            out System.Drawing.Image firstImage)
        {
            firstImageName = string.Empty;
            firstImage = null;

            // Header failure is the only case that returns false; later errors only shorten the
            // pass.
            if (!headerEvent.Extract(br))
            {
                br.Close();
                return false;
            }

            System.Drawing.Image imgCam0 = null;
            System.Drawing.Image imgCam1 = null;
            // Collects the GPS lines of every second; unlike Extract, its corrections are not
            // copied to any frames.
            quaviVia.Gps.ParserEvent p = new quaviVia.Gps.ParserEvent();
            try
            {
                // The loop ends when the GPS read returns zero or less, or on any exception caught
                // below.
                while (true)
                {
                    string gpsLine;
                    if (ExtractGPS(br, out gpsLine) <= 0)
                    {
                        break;
                    }

                    p.AddLine(gpsLine);

                    // Same per-second sound size as in Extract; the bytes are read into a
                    // throwaway buffer only to move the stream past them.
                    int nrBytesSound = 128000 * headerEvent.SoundChannels / 8;
                    if (headerEvent.SoundEnabled)
                    {
                        byte[] bufferSound = new byte[nrBytesSound * MAX_SEC];
                        br.Read(bufferSound, 0, nrBytesSound);
                    }
                    // A result of 0 or -1 leaves the image loop empty for this second.
                    int nrImages = ExtractFramesNumber(br, headerEvent.SoundEnabled, nrBytesSound);
                    for (int iimg = 1; iimg <= nrImages; iimg++)
                    {
                        bool blockVideoOk;
                        BLOCK_VIDEO currentBlockVideo = ReadBlockVideo(br, out blockVideoOk);
                        if (!blockVideoOk)
                        {
                            continue;
                        }

                        byte[] bufferImage = new byte[BUFFER_SIZE_IMAGE];
                        // The bytes are read before the camera filter so a skipped camera 0 block
                        // still moves the stream past its data.
                        bufferImage = br.ReadBytes(currentBlockVideo.size_t);
                        if (!headerEvent.InsideCameraEnabled
                            && currentBlockVideo.nr_camera == 0)
                        {
                            continue;
                        }

                        try
                        {
                            // A buffer that fails to rearrange is skipped, and the next block of
                            // the same camera can still supply the preview.
                            bufferImage = ArrangeJPG(bufferImage, currentBlockVideo);
                        }
                        catch
                        {
                            continue;
                        }

                        // Only the first image that decodes for each camera is kept; later images
                        // are still read so the stream stays aligned.
                        if (currentBlockVideo.nr_camera == 1)
                        {
                            if (imgCam1 == null)
                            {
                                imgCam1 = FrameX1.GetBufferImage(bufferImage, new Size(53, 40));
                            }
                        }
                        else
                        {
                            if (imgCam0 == null)
                            {
                                imgCam0 = FrameX1.GetBufferImage(bufferImage, new Size(53, 40));
                            }
                        }
                    }

                    //extractia g-force
                    if (headerEvent.Version >= 2)
                    {
                        // Only the position matters here, so the g-force bytes are skipped.
                        ExtractGforceNoData(br);
                    }
                }
            }
            catch
            {
            }

            // The reader is closed before the preview work, which no longer needs the stream.
            br.Close();

            double maxSpeed;
            double avgSpeed;
            if (p.GetSpeed(out maxSpeed, out avgSpeed))
            {
                double lat;
                double lon;
                p.GetEventCoordinates(out lat, out lon);

                headerEvent.MaxSpeed = maxSpeed;
                headerEvent.AvgSpeed = avgSpeed;

                if (lat != 0 || lon != 0)
                {
                    headerEvent.Latitude = lat;
                    headerEvent.Longitude = lon;
                }
            }
            p.Dispose();

            // Stays true from here on; a failed merge or save does not change the return value.
            bool success = true;

            //combining images
            Size sizeOfImage = new Size(53, 40);
            // The images are passed by ref, so ComposeImages may replace or clear them; the label,
            // font and size describe the merged preview.
            Image imgMerge = FrameX1.ComposeImages(sizeOfImage,
                ref imgCam1,
                ref imgCam0,
                headerEvent.InsideCameraEnabled,
                "X",
                "Tahoma",
                8);

            if (imgMerge != null)
            {
                try
                {
                    if (writeImageFile)
                    {
                        // The extension is cut at the last dot, e.g. "event.dat" becomes
                        // "event.jpg" and "event" becomes "event.jpg". firstImageName is set
                        // before Save, so it keeps its value even if the save throws.
                        int iDotEvent = eventName.LastIndexOf('.');
                        if (iDotEvent != -1)
                        {
                            firstImageName = eventName.Substring(0, iDotEvent) + ".jpg";
                        }
                        else
                        {
                            firstImageName = eventName + ".jpg";
                        }

                        // The folder and file name are joined directly, so the folder path must
                        // already end with a separator; eventFolderPath is used only when
                        // firstImageFolderPath is empty.
                        string fullImageName = firstImageFolderPath == string.Empty ? eventFolderPath + firstImageName : firstImageFolderPath + firstImageName;
                        imgMerge.Save(fullImageName);
                    }
                    else
                    {
                        // A separate Bitmap is returned because imgMerge is disposed just below.
                        firstImage = new Bitmap(imgMerge);
                    }
                }
                catch
                {
                }
                imgMerge.Dispose();
            }
            return success;
        }
        #endregion

        #region Extract Public - First Time GPS Line
        /// <summary>
        /// Reads the header and then only the first GPS record; succeeds when that record's final
        /// read returns a positive count.
        /// </summary>
        public static bool ExtractFirstTimeGpsLine(BinaryReader br,
            HeaderEvent headerEvent,
            out string gpsLine)
        {
            gpsLine = string.Empty;
            if (!headerEvent.Extract(br))
            {
                br.Close();
                return false;
            }

            bool success = true;
            try
            {
                success = ExtractGPS(br, out gpsLine) > 0;
            }
            catch
            {
                success = false;
            }

            br.Close();
            return success;
        }
        #endregion

        #region Extract Public - Only Header
        /// <summary>
        /// Only the header is parsed; the reader is closed in every case.
        /// </summary>
        public static bool ExtractHeader(BinaryReader br, HeaderEvent headerEvent)
        {
            bool success = headerEvent.Extract(br);
            br.Close();
            return success;
        }
        #endregion

        #region Private Methods
        #region Block Video
        /// <summary>
        /// Reads a 24-byte block header and sets block_video_ok by its sizes: all four sizes zero,
        /// any size negative, or size_t above BUFFER_SIZE_IMAGE make it invalid, and otherwise the
        /// three parts must add up to size_t, e.g. 100 + 50 + 50 = 200. The struct is returned even
        /// when invalid, and a read past the end of the stream also marks it invalid.
        /// </summary>
        private static BLOCK_VIDEO ReadBlockVideo(BinaryReader br, out bool block_video_ok)
        {
            block_video_ok = true;
            BLOCK_VIDEO block_video = new BLOCK_VIDEO();
            try
            {
                block_video.adresa = br.ReadInt32();
                block_video.size1 = br.ReadInt32();
                block_video.size2 = br.ReadInt32();
                block_video.size3 = br.ReadInt32();
                block_video.size_t = br.ReadInt32();
                block_video.nr_camera = br.ReadInt32();

                // adresa and nr_camera are not checked; callers accept any camera number.
                if (block_video.size1 == 0 &&
                    block_video.size2 == 0 &&
                    block_video.size3 == 0 &&
                    block_video.size_t == 0)
                {
                    block_video_ok = false;
                }
                else if (block_video.size1 < 0 ||
                    block_video.size2 < 0 ||
                    block_video.size3 < 0 ||
                    block_video.size_t < 0 ||
                    block_video.size_t > BUFFER_SIZE_IMAGE)
                {
                    block_video_ok = false;
                }
                else if (block_video.size1 + block_video.size2 + block_video.size3 == block_video.size_t)
                {
                    block_video_ok = true;
                }
                else
                {
                    block_video_ok = false;
                }
            }
            catch
            {
                block_video_ok = false;
            }
            return block_video;
        }
        #endregion Block Video

        #region Arange Jpg
        /// <summary>
        /// Rebuilds an image buffer from three parts stored one after another: each pass of the
        /// loop emits a byte from part 1, one from part 2, the next from part 1 and one from part
        /// 3, so the output starts tmp[0], tmp[size1], tmp[1], tmp[size1 + size2] and grows by four
        /// bytes per pass. Index errors surface as exceptions that callers treat as a bad image.
        /// The returned array is always BUFFER_SIZE_IMAGE long, with bytes past size_t left zero.
        /// </summary>
        private static byte[] ArrangeJPG(byte[] orig_buffer, BLOCK_VIDEO block_video)
        {
            int ix1 = 0;
            int ix2 = block_video.size1;
            int ix3 = block_video.size1 + block_video.size2;

            int iused = 0;

            byte[] res_buffer = new byte[BUFFER_SIZE_IMAGE];

            byte[] buffer_img_tmp = new byte[BUFFER_SIZE_IMAGE];
            // Copying into a full-size array lets the indexes run past size_t without leaving the
            // array, as long as they stay under BUFFER_SIZE_IMAGE.
            Array.Copy(orig_buffer, buffer_img_tmp, block_video.size_t);

            for (int i = 0; i < block_video.size1; i++)
            {
                res_buffer[iused] = buffer_img_tmp[ix1];
                iused++;
                ix1++;

                res_buffer[iused] = buffer_img_tmp[ix2];
                iused++;
                ix2++;

                res_buffer[iused] = buffer_img_tmp[ix1];
                iused++;
                ix1++;

                res_buffer[iused] = buffer_img_tmp[ix3];
                iused++;
                ix3++;
            }

            // Only the first size_t rearranged bytes go back into the scratch array, which is then
            // returned in place of the original.
            Array.Copy(res_buffer, buffer_img_tmp, block_video.size_t);

            return buffer_img_tmp;
        }
        #endregion Arange Jpg

        #region Write Wave
        /// <summary>
        /// Writes a 44-byte PCM WAV header followed by the first sc2s bytes of bsnd, and always
        /// returns 1. The sample rate and sample size come from RATE_SOUND and SIZE_SOUND; only the
        /// channel count varies. IO exceptions propagate to the caller.
        /// </summary>
        private static int WriteWave(string wfile, byte[] bsnd, int sc2s, int channels)
        {
            int SIZE_sndbyte = 4;
            byte[] sndbyte = new byte[SIZE_sndbyte];

            int val_indentificator;
            int val_nr;
            int sizeSample = SIZE_SOUND;
            FileStream ftestw = null;

            ftestw = File.OpenWrite(wfile);

            /////////////////////Scriere IDENTIFICATOR "RIFF"//////////////////////////////
            val_indentificator = 0x52494646;
            // BitConverter gives the machine's byte order; on a little-endian machine the reversal
            // writes the identifier's bytes high byte first, in the order they appear in the hex
            // constant.
            sndbyte = BitConverter.GetBytes(val_indentificator);
            CnvBigEndian(sndbyte, 4);
            ftestw.Write(sndbyte, 0, SIZE_sndbyte);

            /////////////////Scriere DIMENSIUNE CHUNK//////////////////////////////////
            val_nr = 12 + sizeSample + 8 + sc2s;
            sndbyte = BitConverter.GetBytes(val_nr);
            // Numeric fields are written as BitConverter produces them, without the reversal used
            // for identifiers.
            ftestw.Write(sndbyte, 0, SIZE_sndbyte);

            /////////////////Scriere IDENTIFICATOR TIP CONT. "WAVE"//////////////////////
            val_indentificator = 0x57415645;
            sndbyte = BitConverter.GetBytes(val_indentificator);
            CnvBigEndian(sndbyte, 4);
            ftestw.Write(sndbyte, 0, SIZE_sndbyte);

            /////////////////Scriere IDENTIFICATOR SUB-CHUNK "fmt"///////////////////////
            val_indentificator = 0x666d7420;
            sndbyte = BitConverter.GetBytes(val_indentificator);
            CnvBigEndian(sndbyte, 4);
            ftestw.Write(sndbyte, 0, SIZE_sndbyte);

            /////////////////Scriere DIMENSIUNE SUB-CHUNK "fmt"///////////////////////
            val_nr = sizeSample;
            sndbyte = BitConverter.GetBytes(val_nr);
            ftestw.Write(sndbyte, 0, SIZE_sndbyte);

            ///////////////SCRIERE AUDIO FORMAT: 1 = LINEAR QUANTIZATION/////////////////////
            val_nr = 0x00000001;
            // Two-byte fields take only the first half of the four-byte scratch size.
            sndbyte = BitConverter.GetBytes((short)val_nr);
            ftestw.Write(sndbyte, 0, SIZE_sndbyte / 2);

            ///////////////SCRIERE CANALE: 1 = MONO, 2 = STEREO//////////////////////////////
            val_nr = channels;
            sndbyte = BitConverter.GetBytes((short)val_nr);
            ftestw.Write(sndbyte, 0, SIZE_sndbyte / 2);

            ///////////////////////////SCRIERE SAMPLERATE///////////////////////////////////
            val_nr = RATE_SOUND;
            sndbyte = BitConverter.GetBytes(val_nr);
            ftestw.Write(sndbyte, 0, SIZE_sndbyte);

            //////////////////////SCRIERE BYTERATE///////////////////////////////////////////
            val_nr = RATE_SOUND * channels * SIZE_SOUND / 8;/* NR_sample * NR_bit_sample * NR_de_canale / NR_B_OCTET */
            sndbyte = BitConverter.GetBytes(val_nr);
            ftestw.Write(sndbyte, 0, SIZE_sndbyte);

            /////////////////////////SCRIERE BLOCKALIGN///////////////////////////////////////
            val_nr = channels * SIZE_SOUND / 8;
            sndbyte = BitConverter.GetBytes((short)val_nr);/* NR_de_canale * NR_bit_sample / NR_B_OCTET */
            ftestw.Write(sndbyte, 0, SIZE_sndbyte / 2);

            ////////////////////////SCRIERE BITSPERSAMPLE/////////////////////////////////////
            val_nr = SIZE_SOUND;
            sndbyte = BitConverter.GetBytes((short)val_nr);
            ftestw.Write(sndbyte, 0, SIZE_sndbyte / 2);

            //////////////SCRIERE IDENTIFICATOR SUB-CHUNK "DATA"//////////////////////////////
            val_indentificator = 0x64617461;
            sndbyte = BitConverter.GetBytes(val_indentificator);
            CnvBigEndian(sndbyte, 4);
            ftestw.Write(sndbyte, 0, SIZE_sndbyte);

            //////////////////SCRIERE DIMENSIUNE SUB-CHUNK "DATA"/////////////////////////
            val_nr = sc2s;
            sndbyte = BitConverter.GetBytes(val_nr);
            ftestw.Write(sndbyte, 0, SIZE_sndbyte);

            //////////////////SCRIERE DATA CHUNK///////////////////////////////////
            val_nr = sc2s;
            // Only the filled part of the sound buffer is written, not its full MAX_SEC capacity.
            ftestw.Write(bsnd, 0, sc2s);

            ftestw.Close();
            return 1;
        }
        #endregion Write Wave

        #region Cnv Big Endian
        /// <summary>
        /// Reverses the first len bytes of bf in place by swapping from both ends; for len 4 it
        /// swaps bytes 0 and 3, then 1 and 2. With an odd len the middle byte stays put.
        /// </summary>
        private static void CnvBigEndian(byte[] bf, int len)
        {
            byte tmp_bf_BE;
            for (int i = 0; i < len / 2; i++)
            {
                tmp_bf_BE = bf[(len) - i - 1];
                bf[len - i - 1] = bf[i];
                bf[i] = tmp_bf_BE;
            }
        }
        #endregion Cnv Big Endian

        #region Extract GPS
        /// <summary>
        /// Reads one GPS record as three parts: a block of len_all_gps bytes that is not used, then
        /// len_mesaj characters, then 12 more bytes. The return value is the count from the last
        /// read that ran, so zero or a negative value means the record could not be read. gpsLine
        /// is cut from the characters as everything up to the first '*', the '*' itself and up to
        /// two characters after it, e.g. "ABC*1F\r\n" gives "ABC*1F".
        /// </summary>
        private static int ExtractGPS(BinaryReader br, out string gpsLine)
        {
            gpsLine = string.Empty;
            GPS_STRUCTURE gps = new GPS_STRUCTURE();

            int len_mesaj = 400;
            int len_all_gps = len_mesaj + 8 + 4;

            byte[] bfit = new byte[len_all_gps];
            gps.mesaj = new char[len_mesaj];
            int rez = br.Read(bfit, 0, len_all_gps);
            if (rez <= 0)
            {
                return rez;
            }

            // Characters are decoded with the reader's encoding, so the number of bytes consumed
            // can differ from len_mesaj when the data holds multi-byte sequences.
            rez = br.Read(gps.mesaj, 0, len_mesaj);
            if (rez <= 0)
            {
                return rez;
            }

            bfit = new byte[len_all_gps - len_mesaj];
            rez = br.Read(bfit, 0, len_all_gps - len_mesaj);

            bool delimiterFound = false;
            int nrChars = 1;

            bool allNull = true;
            // A second '*' stops the scan; characters after the two kept ones are ignored until
            // then.
            for (int j = 0; j < gps.mesaj.Length; j++)
            {
                if (gps.mesaj[j] != 0)
                {
                    allNull = false;
                }
                if (gps.mesaj[j] == '*')
                {
                    if (delimiterFound)
                    {
                        break;
                    }
                    else
                    {
                        delimiterFound = true;
                        gpsLine = string.Join("", gpsLine, gps.mesaj[j]);
                    }
                }
                else
                {
                    if (!delimiterFound)
                    {
                        gpsLine = string.Join("", gpsLine, gps.mesaj[j]);
                    }
                    else if (nrChars <= 2)
                    {
                        gpsLine = string.Join("", gpsLine, gps.mesaj[j]);
                        nrChars = nrChars + 1;
                    }
                }
            }
            // A buffer of only zero characters gives an empty line; zero characters inside a line
            // are removed just below.
            if (allNull)
            {
                gpsLine = string.Empty;
            }

            gpsLine = gpsLine.Replace("\0", "");

            return rez;
        }
        #endregion Extract GPS

        #region Extract G-Force
        /// <summary>
        /// Reads an Int32 count and, if it is between 1 and 2400, that many bytes taken as triples
        /// in Z, Y, X order, each converted by ConvertGforce and added to the frame. Z has 1
        /// subtracted, e.g. bytes 0x20, 0x10, 0xF0 give Z = 0, Y = 0.5, X = -0.5. For an
        /// out-of-range count the payload is not read and the count is returned as is. The
        /// comma-separated lists are filled only when addStatistics is set.
        /// </summary>
        private static int ExtractGforce(BinaryReader br, FrameX1 currentFrame, bool addStatistics, out string gforceListX, out string gforceListY, out string gforceListZ)
        {
            gforceListX = string.Empty;
            gforceListY = string.Empty;
            gforceListZ = string.Empty;
            int noOfGforceValues = br.ReadInt32();
            if (noOfGforceValues <= 0 || noOfGforceValues > 2400)
            {
                return noOfGforceValues;
            }

            StringBuilder valueListX = new StringBuilder();
            StringBuilder valueListY = new StringBuilder();
            StringBuilder valueListZ = new StringBuilder();

            byte[] bufferGforce = new byte[noOfGforceValues];
            br.Read(bufferGforce, 0, noOfGforceValues);

            int counter = 0;
            while (counter < noOfGforceValues)
            {
                double valueZ = ConvertGforce(bufferGforce[counter]) - 1;
                counter = counter + 1;

                double valueY = ConvertGforce(bufferGforce[counter]);
                counter = counter + 1;

                double valueX = ConvertGforce(bufferGforce[counter]);
                counter = counter + 1;

                currentFrame.AddGforces(valueX, valueY, valueZ);

                if (addStatistics)
                {
                    // counter already points past the current triple, so a value above 3 means
                    // this is the second triple or later and needs a separator.
                    if (counter > 3)
                    {
                        valueListX.Append(",");
                        valueListY.Append(",");
                        valueListZ.Append(",");
                    }

                    valueListX.Append(valueX.ToString(CultureInfo.InvariantCulture));
                    valueListY.Append(valueY.ToString(CultureInfo.InvariantCulture));
                    valueListZ.Append(valueZ.ToString(CultureInfo.InvariantCulture));
                }
            }

            if (addStatistics)
            {
                gforceListX = valueListX.ToString();
                gforceListY = valueListY.ToString();
                gforceListZ = valueListZ.ToString();
            }
            return noOfGforceValues;
        }

        /// <summary>
        /// Stores the count as a two-byte value followed by the raw bytes, which fits because the
        /// count is at most 2400. An out-of-range count adds an empty buffer and returns false,
        /// without reading any payload.
        /// </summary>
        private static bool ExtractGforceBuffer(BinaryReader br, FrameX1 currentFrame)
        {
            bool isOk = true;

            int noOfGforceValues = br.ReadInt32();
            if (noOfGforceValues > 0 && noOfGforceValues <= 2400)
            {
                byte[] bufferGforce = new byte[noOfGforceValues];
                br.Read(bufferGforce, 0, noOfGforceValues);

                byte[] iBufferGforce = BitConverter.GetBytes((ushort)noOfGforceValues);

                currentFrame.AddGforceBuffer(iBufferGforce, bufferGforce);
            }
            else
            {
                currentFrame.AddGforceBufferEmpty();
                isOk = false;
            }

            return isOk;
        }

        /// <summary>
        /// Moves the stream past a g-force block; for an out-of-range count only the four count
        /// bytes are consumed.
        /// </summary>
        private static void ExtractGforceNoData(BinaryReader br)
        {
            int noOfGforceValues = br.ReadInt32();
            if (noOfGforceValues > 0 && noOfGforceValues <= 2400)
            {
                byte[] bufferGforce = new byte[noOfGforceValues];
                br.Read(bufferGforce, 0, noOfGforceValues);
            }
        }
        #endregion

        #region Extract Frames Number
        /// <summary>
        /// Reads the frame count that follows the sound block and accepts 0 to 500. When it is out
        /// of range and sound is enabled, the search restarts at the start of the sound block
        /// (current position minus the sound size minus the four bytes just read) and scans four
        /// times, shifting the start by one byte each time, for an Int32 between 0 and 30. The
        /// stream is left just after the value found; -1 means no count was found.
        /// </summary>
        private static int ExtractFramesNumber(BinaryReader br, bool soundEnabled, int sizeSoundBuffer)
        {
            int nrImages = br.ReadInt32();
            if (nrImages >= 0 && nrImages <= 500)
            {
                return nrImages;
            }
            if (!soundEnabled)
            {
                return -1;
            }

            //try to find the number of iamges from the next addresses
            long newPos = br.BaseStream.Position - sizeSoundBuffer - sizeof(int);
            br.BaseStream.Seek(newPos, SeekOrigin.Begin);
            for (int jj = 1; jj <= 4; jj++)
            {
                nrImages = ExtractFramesNumberInBufferSound(br, sizeSoundBuffer);
                if (nrImages != -1)
                {
                    return nrImages;
                }

                //one byte after
                newPos = newPos + 1;
                br.BaseStream.Seek(newPos, SeekOrigin.Begin);
            }
            return -1;
        }

        /// <summary>
        /// Reads Int32 values one after another across sizeSoundBuffer bytes, e.g. 4000 values for
        /// 16000 bytes, and returns the first in 0 to 30, leaving the stream right after it; -1 if
        /// none match.
        /// </summary>
        private static int ExtractFramesNumberInBufferSound(BinaryReader br, int sizeSoundBuffer)
        {
            for (int j = 0; j < sizeSoundBuffer; j = j + sizeof(int))
            {
                int i2 = br.ReadInt32();

                //must be [0-30]
                if (i2 >= 0 && i2 <= 30)
                {
                    return i2;
                }
            }

            return -1;
        }
        #endregion Extract Frames Number

        #region Convert Gforce
        /// <summary>
        /// Treats the byte as a two's-complement signed value and divides by 32, so the results run
        /// from -4 (0x80) to 3.96875 (0x7F). For 0xF0 (240), ~240 + 1 as a byte is 16, which is
        /// negated to -16, giving -0.5.
        /// </summary>
        private static double ConvertGforce(byte sntValue)
        {
            Int16 i16intValue = sntValue;
            double resValue = (double)i16intValue;

            if (sntValue > 127)
            {
                Byte acBin = (byte)(~sntValue + 1);
                Int16 ai16Val = acBin;
                i16intValue = ai16Val;
                i16intValue = (short)(-1 * i16intValue);
                resValue = (double)i16intValue;
            }
            double resValueTmp = resValue / (double)(32);
            return resValueTmp;
        }
        #endregion

        #region Get Impact Second
        /// <summary>
        /// Maps an impact frame from the version 0 trailer to a 1-based second. The default is half
        /// the number of seconds, at least 1, and it is used when the impact frame is outside 1 to
        /// 1000 or the total is 0 or above 1000. Otherwise the frame is scaled to the frames
        /// actually stored, e.g. 100 stored frames, impact 30 of 60 gives 50, and the second whose
        /// running frame count reaches 50 is returned (second 5 if each second holds 10).
        /// </summary>
        private static int GetImpactSecond(List<FrameX1> FrameList, int impactFrame, int noOfTotalFrames)
        {
            if (FrameList.Count == 0)
            {
                return 1;
            }

            int impactSecond = FrameList.Count / 2;
            if (impactSecond < 1)
            {
                impactSecond = 1;
            }

            if (impactFrame <= 0 || impactFrame > 1000)
            {
                return impactSecond;
            }
            if (noOfTotalFrames == 0 || noOfTotalFrames > 1000)
            {
                return impactSecond;
            }

            int sumOfFrames = FrameList.Sum(frame => frame.FrameCount);
            // Integer division truncates; a result of 0 never matches in the loop below, so the
            // default second is returned.
            int newImpactWithGap = sumOfFrames * impactFrame / noOfTotalFrames;

            int noOfFrames = 0;
            for (int i = 1; i <= FrameList.Count; i++)
            {
                bool isOk = false;
                for (int j = 0; j < FrameList[i - 1].FrameCount; j++)
                {
                    noOfFrames++;
                    if (noOfFrames == newImpactWithGap)
                    {
                        impactSecond = i;
                        isOk = true;
                        break;
                    }
                }
                if (isOk)
                {
                    break;
                }
            }

            return impactSecond;
        }

        /// <summary>
        /// Keeps the impact second from the header when it lies between 1 and totalSeconds;
        /// otherwise it returns half the total rounded down, e.g. 9 seconds gives 4, and 1 when no
        /// seconds were decoded.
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

        #endregion
    }
}
