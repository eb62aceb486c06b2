/*
 * Loads a recorded event, pulls its camera videos out through a HeaderEvent into the temp editor
 * folder, and can copy the sound track out of one camera's video with ffmpeg. It then writes an
 * edited copy in four stages, run in order by WriteEvent: save each camera's edited video plus a
 * thumbnail, re-encode the saved videos with libx264, trim the sound and mux it into the camera it
 * came from, and build the output event file. Each stage starts tasks and blocks until they
 * finish, and a failed stage ends the run. Temporary files get GUID names and are deleted as soon
 * as a later stage no longer needs them. Progress, log lines and the final result go out only
 * through the three events, and some are raised from worker tasks. LoadEvent must succeed before
 * WriteEvent, because it sets eventPath, eventName, the header's video paths and the audio source.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

using System.Threading.Tasks;

using jalbeNex.Player;
using quaviVia.Settings;
using quaviVia.Events;
using quaviVia.Extract.Events;

namespace quaviVia.EventEditor
{
    /// <summary>
    /// The same HeaderEvent instance is reused for every LoadEvent call. Dispose clears the whole
    /// temp editor folder, including any event file that WriteEvent built there.
    /// </summary>
    class EventManager : IDisposable
    {
        /// <summary>
        /// When false, LoadEvent skips sound extraction, so FoundAudio stays false and WriteEvent
        /// writes no audio. It only takes effect if set before LoadEvent.
        /// </summary>
        bool addAudio = true;
        /// <summary>
        /// Feeds FoundInsideMovie. When false, the inside camera is neither saved, re-encoded nor
        /// used as a sound source.
        /// </summary>
        bool showInsideMovie = true;

        /// <summary>
        /// Raised from the calling thread and from progress callbacks inside worker tasks, so
        /// handlers may run off the caller's thread.
        /// </summary>
        public event EventHandler<EventWriteProgressArgs> EventWriteProgress;
        public event EventHandler<EventWriteLogArgs> EventWriteLog;
        /// <summary>
        /// Raised once at each return of WriteEvent. It carries the output path only on success.
        /// </summary>
        public event EventHandler<EventWriteFinishedArgs> EventWriteFinished;

        HeaderEvent headerEvent;
        string eventPath;
        string eventName;

        /// <summary>
        /// Per-camera share of the save stage, each scaled into 0–50 so that both cameras together
        /// reach at most 100.
        /// </summary>
        int saveVideoProgressCamera1;
        int saveVideoProgressCamera0;

        /// <summary>
        /// Per-camera share of the re-encode stage, scaled the same way as the save shares.
        /// </summary>
        int writeVideoProgressCamera1;
        int writeVideoProgressCamera0;

        /// <summary>
        /// Overall percent. Later stages raise it to fixed floors of 60, 70, 95 and 100, so the
        /// reported value keeps climbing even when a stage reports no progress of its own.
        /// </summary>
        int progress;

        /// <summary>
        /// Records which camera's video the sound came from, so WriteAudioInVideo muxes the trimmed
        /// sound back into that camera. None means no audio for this event.
        /// </summary>
        FoundAudioType foundAudioType = FoundAudioType.None;
        /// <summary>
        /// Full sound track of the loaded event. It gets a fresh GUID path each time LoadEvent
        /// attempts extraction.
        /// </summary>
        string audioPath = string.Empty;

        public EventManager()
        {
            headerEvent = new HeaderEvent();
        }

        public bool AddAudio
        {
            set
            {
                addAudio = value;
            }
        }

        public bool ShowInsideMovie
        {
            set
            {
                showInsideMovie = value;
            }
        }

        /// <summary>
        /// True only when the header produced an inside video and ShowInsideMovie has not turned it
        /// off.
        /// </summary>
        public bool FoundInsideMovie
        {
            get
            {
                return headerEvent.H264Path_Inside_OK && showInsideMovie;
            }
        }

        public string InsideMoviePath
        {
            get
            {
                return headerEvent.H264Path_Inside;
            }
        }

        /// <summary>
        /// Has no user switch, unlike FoundInsideMovie.
        /// </summary>
        public bool FoundOutsideMovie
        {
            get
            {
                return headerEvent.H264Path_Outside_OK;
            }
        }

        public string OutsideMoviePath
        {
            get
            {
                return headerEvent.H264Path_Outside;
            }
        }

        public bool FoundAudio
        {
            get
            {
                return foundAudioType != FoundAudioType.None;
            }
        }

        public string AudioPath
        {
            get
            {
                return audioPath;
            }
        }

        public string EventName
        {
            get
            {
                return eventName;
            }
        }

        public System.Drawing.Size Resolution
        {
            get
            {
                return headerEvent.ResolutionSize;
            }
        }

        /// <summary>
        /// Returns false when the path cannot be wrapped by FileInfo, the header cannot prepare its
        /// AVI files, extraction fails, or neither camera video comes out. A failed sound
        /// extraction does not fail the load; it only leaves FoundAudio false.
        /// </summary>
        public bool LoadEvent(string eventPath)
        {
            this.eventPath = eventPath;

            // Reset first so a previous event's sound is never reused for an event without sound.
            foundAudioType = FoundAudioType.None;

            try
            {
                FileInfo fileInfo = new FileInfo(eventPath);
                // Only the file name is kept; WriteEvent reuses it as the output file name inside
                // the temp folder.
                eventName = fileInfo.Name;
            }
            catch
            {
                return false;
            }

            // Must run before ExtractToPlayFast, whose results are read from the same headerEvent
            // afterwards.
            if (!headerEvent.CreateAviFiles(PathSettingsExt.GetSettings(PathSettings.TempEventEditorFolder)))
            {
                return false;
            }

            Statistics statistics;
            List<Frame> unused = new List<Frame>();

            if (!quaviVia.Extract.ExtractEvent.ExtractToPlayFast(eventPath, headerEvent, null, unused, GforceExtractType.AsGforceType, false, out statistics))
            {
                return false;
            }

            // At least one camera video is needed for editing.
            if (!headerEvent.H264Path_Outside_OK && !headerEvent.H264Path_Inside_OK)
            {
                return false;
            }

            // Sound is taken from the inside camera when that camera is enabled, shown and extracts well,
            // and from the outside camera otherwise. foundAudioType records which one it was, so
            // the trimmed sound is later merged back into that same camera's video.
            if (addAudio && headerEvent.SoundEnabled)
            {
                // The folder setting is joined to the name by plain concatenation, so it must
                // already end with a path separator. The same holds for every temp path below.
                audioPath = PathSettingsExt.GetSettings(PathSettings.TempEventEditorFolder) + @"audio-" + Guid.NewGuid() + @".mp3";

                if (headerEvent.InsideCameraEnabled)
                {
                    if (FoundInsideMovie)
                    {
                        if (ExtractSound(InsideMoviePath, audioPath))
                        {
                            foundAudioType = FoundAudioType.Camera1;
                        }
                    }

                    // This fallback runs if the inside extraction failed or was skipped. It writes
                    // to the same audioPath, which ExtractSound clears first.
                    if (foundAudioType == FoundAudioType.None && headerEvent.H264Path_Outside_OK)
                    {
                        if (ExtractSound(OutsideMoviePath, audioPath))
                        {
                            foundAudioType = FoundAudioType.Camera0;
                        }
                    }
                }
                else
                {
                    if (headerEvent.H264Path_Outside_OK)
                    {
                        if (ExtractSound(OutsideMoviePath, audioPath))
                        {
                            foundAudioType = FoundAudioType.Camera0;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Runs synchronously and blocks until all stages end. Camera1 is the inside camera and
        /// Camera0 the outside one, matching the FoundInsideMovie and FoundOutsideMovie checks.
        /// Audio is only read when FoundAudio is true.
        /// </summary>
        public void WriteEvent(EventPlayerCamera Camera1, EventPlayerCamera Camera0, EventPlayerAudio Audio)
        {
            saveVideoProgressCamera1 = 0;
            saveVideoProgressCamera0 = 0;

            writeVideoProgressCamera1 = 0;
            writeVideoProgressCamera0 = 0;

            progress = 0;

            // Reports 0 first so a listener resets any bar left over from an earlier write.
            OnEventWriteProgress(progress);

            /************** FIRST STAGE **************/

            string saveVideoPathCam1 = PathSettingsExt.GetSettings(PathSettings.TempEventEditorFolder) + @"save-in-" + Guid.NewGuid() + @".avi";
            // Paths for both cameras are made even when only one camera is used. SafeDelete skips
            // missing files, so cleaning up paths that were never written is harmless.
            string saveVideoPathCam0 = PathSettingsExt.GetSettings(PathSettings.TempEventEditorFolder) + @"save-out-" + Guid.NewGuid() + @".avi";

            string thumbnailPathCam1 = PathSettingsExt.GetSettings(PathSettings.TempEventEditorFolder) + @"thumbnail-in-" + Guid.NewGuid() + @".jpg";
            string thumbnailPathCam0 = PathSettingsExt.GetSettings(PathSettings.TempEventEditorFolder) + @"thumbnail-out-" + Guid.NewGuid() + @".jpg";

            if (!SaveVideoCameras(Camera1, Camera0, saveVideoPathCam1, saveVideoPathCam0, thumbnailPathCam1, thumbnailPathCam0))
            {
                SafeDelete(saveVideoPathCam1);
                SafeDelete(saveVideoPathCam0);
                SafeDelete(thumbnailPathCam1);
                SafeDelete(thumbnailPathCam0);

                OnEventWriteFinished();

                return;
            }

            /************** SECOND STAGE **************/

            string writeVideoPathCam1 = PathSettingsExt.GetSettings(PathSettings.TempEventEditorFolder) + @"write-in-" + Guid.NewGuid() + @".avi";
            string writeVideoPathCam0 = PathSettingsExt.GetSettings(PathSettings.TempEventEditorFolder) + @"write-out-" + Guid.NewGuid() + @".avi";

            // Re-encodes the files saved in stage one into new files. The saved files are kept
            // until this succeeds or fails.
            if (!WriteVideoCameras(saveVideoPathCam1, saveVideoPathCam0, writeVideoPathCam1, writeVideoPathCam0))
            {
                SafeDelete(saveVideoPathCam1);
                SafeDelete(saveVideoPathCam0);

                SafeDelete(thumbnailPathCam1);
                SafeDelete(thumbnailPathCam0);

                SafeDelete(writeVideoPathCam1);
                SafeDelete(writeVideoPathCam0);

                OnEventWriteFinished();
                return;
            }

            // The saved AVIs are no longer needed once they are re-encoded.
            SafeDelete(saveVideoPathCam1);
            SafeDelete(saveVideoPathCam0);

            /************** THIRD STAGE **************/

            string audioWritePath = PathSettingsExt.GetSettings(PathSettings.TempEventEditorFolder) + @"write-audio-" + Guid.NewGuid() + @".mp3";

            // The write paths are passed by ref because muxing replaces the path of the camera
            // that carries the sound with a new file. Afterwards the variables name the muxed
            // file, and the pre-mux file is already deleted. The argument order is camera 0, then
            // camera 1.
            if (!WriteAudioInVideo(Audio, audioWritePath, ref writeVideoPathCam0, ref writeVideoPathCam1))
            {
                SafeDelete(thumbnailPathCam1);
                SafeDelete(thumbnailPathCam0);

                SafeDelete(writeVideoPathCam1);
                SafeDelete(writeVideoPathCam0);

                SafeDelete(audioWritePath);

                OnEventWriteFinished();
                return;
            }

            // The trimmed sound is already inside the video, so only its temp copy remains.
            SafeDelete(audioWritePath);

            /************** FOURTH STAGE **************/

            string eventOutputFile = PathSettingsExt.GetSettings(PathSettings.TempEventEditorFolder) + eventName;

            List<Task<bool>> tasks = new List<Task<bool>>();

            // A single task that is waited on at once, so this stage is effectively synchronous
            // too.
            tasks.Add(BuildEvent(writeVideoPathCam0, writeVideoPathCam1, thumbnailPathCam1, thumbnailPathCam0, eventOutputFile));

            //wait till tasks are done
            Task.WaitAll(tasks.ToArray());

            // The intermediate videos and thumbnails are removed whether or not the build
            // succeeded.
            SafeDelete(thumbnailPathCam1);
            SafeDelete(thumbnailPathCam0);

            SafeDelete(writeVideoPathCam1);
            SafeDelete(writeVideoPathCam0);

            // Progress reaches 100 only on success; a failure leaves the last reported value.
            if (tasks[0].Result)
            {
                progress = 100;
                OnEventWriteProgress(progress);

                OnEventWriteFinished(eventOutputFile);
            }
            else
            {
                OnEventWriteFinished();
            }
        }

        /// <summary>
        /// Deletes every file in the temp editor folder, not only the files this instance made, and
        /// removes the folder only if all of them could be deleted.
        /// </summary>
        public void Dispose()
        {
            DeleteTempFolder(true);
        }

        /// <summary>
        /// Copies the audio stream without re-encoding: -vn drops the video and -acodec copy keeps
        /// the sound bytes as they are. A stale output is deleted first because ffmpeg does not
        /// overwrite an existing file without -y, and a file that cannot be deleted fails the call.
        /// </summary>
        static bool ExtractSound(string videoPath, string outputPath)
        {
            if (File.Exists(outputPath))
            {
                try
                {
                    File.Delete(outputPath);
                }
                catch
                {
                    return false;
                }
            }

            string cmdLine = @" -i " + "\"" + videoPath + "\" ";

            cmdLine += @"-vn -acodec copy " + "\"" + outputPath + "\"";

            return RunFFMpeg(cmdLine, outputPath);
        }

        /// <summary>
        /// Picks the cameras the same way WriteVideoCameras does, so stage two finds the files it
        /// expects. Any case without FoundInsideMovie goes to the outside camera alone.
        /// </summary>
        bool SaveVideoCameras(EventPlayerCamera Camera1, EventPlayerCamera Camera0, string videoPathCam1, string videoPathCam0, string thumbnailPathCam1, string thumbnailPathCam0)
        {
            List<Task<bool>> tasks = new List<Task<bool>>();

            OnEventWriteLog(@"- Extracting video stream: ");

            if (FoundInsideMovie && FoundOutsideMovie)
            {
                tasks.Add(SaveVideoCamera(Camera1, 1, videoPathCam1, thumbnailPathCam1));
                tasks.Add(SaveVideoCamera(Camera0, 0, videoPathCam0, thumbnailPathCam0));
            }
            else if (FoundInsideMovie)
            {
                tasks.Add(SaveVideoCamera(Camera1, 1, videoPathCam1, thumbnailPathCam1));
            }
            else
            {
                tasks.Add(SaveVideoCamera(Camera0, 0, videoPathCam0, thumbnailPathCam0));
            }

            //wait till tasks are done
            Task.WaitAll(tasks.ToArray());

            // True when no task returned false. WaitAll has already finished every task, so
            // reading Result here does not block.
            bool result = (from task in tasks
                           where task.Result == false
                           select task).Count() == 0;

            if (result)
            {
                OnEventWriteLog(@"OK" + Environment.NewLine);
            }
            else
            {
                OnEventWriteLog(@"NOT OK" + Environment.NewLine);
            }

            return result;
        }

        /// <summary>
        /// The handler matching the camera number is attached before Save and detached after it, so
        /// repeated writes on the same camera do not stack handlers. The thumbnail is written
        /// first, and its failure does not affect the result.
        /// </summary>
        Task<bool> SaveVideoCamera(EventPlayerCamera camera, int cameraNumber, string videoPath, string thumbnailPath)
        {
            Task<bool> task = Task.Factory.StartNew(() =>
            {
                if (cameraNumber == 1)
                {
                    camera.SaveVideoProgress += SaveVideoProgressCamera1;
                }
                else
                {
                    camera.SaveVideoProgress += SaveVideoProgressCamera0;
                }

                SaveThumbnailCamera(camera, thumbnailPath);

                bool result = camera.Save(videoPath);

                if (cameraNumber == 1)
                {
                    camera.SaveVideoProgress -= SaveVideoProgressCamera1;
                }
                else
                {
                    camera.SaveVideoProgress -= SaveVideoProgressCamera0;
                }

                // Success also needs an existing, non-empty file, the same check RunFFMpeg makes
                // on ffmpeg outputs.
                if (result && !File.Exists(videoPath))
                {
                    result = false;
                }

                if (result)
                {
                    result = ValidLength(videoPath);
                }

                return result;
            });

            return task;
        }

        /// <summary>
        /// Takes the frame at the impact time, which ImpactSecond gives in seconds and is converted
        /// to milliseconds (12.5 s becomes 12500 ms). If that frame is missing it falls back to the
        /// frame at 0, and if there is still no image, no thumbnail is written.
        /// </summary>
        void SaveThumbnailCamera(EventPlayerCamera camera, string thumbnailPath)
        {
            double impactTime = TimeSpan.FromSeconds(headerEvent.ImpactSecond).TotalMilliseconds;

            System.Drawing.Bitmap image = camera.GetFrameImage(impactTime);

            if (image == null)
            {
                image = camera.GetFrameImage(0);
            }

            if (image == null)
            {
                return;
            }

            try
            {
                image.Save(thumbnailPath, ImageFormat.Jpeg);
            }
            catch
            {
                // Removes a partial JPEG, so a later stage finds either a complete thumbnail or
                // none.
                SafeDelete(thumbnailPath);
            }
        }

        /// <summary>
        /// Maps the camera's 0–100 onto its 0–50 share, so this camera can only fill half of the
        /// stage.
        /// </summary>
        void SaveVideoProgressCamera1(object sender, SaveVideoProgressArgs e)
        {
            saveVideoProgressCamera1 = Conversion.RescaleInt(0, 100, e.Progress, 0, 50);

            SaveVideoProgressCamera();
        }

        void SaveVideoProgressCamera0(object sender, SaveVideoProgressArgs e)
        {
            saveVideoProgressCamera0 = Conversion.RescaleInt(0, 100, e.Progress, 0, 50);

            SaveVideoProgressCamera();
        }

        /// <summary>
        /// The window is totalProgress - progress, which is always 30. The combined camera shares
        /// 0–100 therefore become an overall 0–30 that replaces progress. For example, 25 + 25 = 50
        /// gives 15. A sum above 100 is skipped.
        /// </summary>
        void SaveVideoProgressCamera()
        {
            int totalProgress = progress + 30;

            if (saveVideoProgressCamera1 + saveVideoProgressCamera0 > 100)
            {
                return;
            }

            progress = Conversion.RescaleInt(0, 100, saveVideoProgressCamera1 + saveVideoProgressCamera0, 0, totalProgress - progress);

            OnEventWriteProgress(progress);
        }

        /// <summary>
        /// After the tasks end, progress is raised to at least 60, because WriteVideoProgressCamera
        /// only reports values and never stores them in progress.
        /// </summary>
        bool WriteVideoCameras(string saveVideoPathCam1, string saveVideoPathCam0, string writeVideoPathCam1, string writeVideoPathCam0)
        {
            OnEventWriteLog(@"- Writing video stream: ");

            List<Task<bool>> tasks = new List<Task<bool>>();

            if (FoundInsideMovie && FoundOutsideMovie)
            {
                tasks.Add(WriteVideoCamera(1, saveVideoPathCam1, writeVideoPathCam1));
                tasks.Add(WriteVideoCamera(0, saveVideoPathCam0, writeVideoPathCam0));
            }
            else if (FoundInsideMovie)
            {
                tasks.Add(WriteVideoCamera(1, saveVideoPathCam1, writeVideoPathCam1));
            }
            else
            {
                tasks.Add(WriteVideoCamera(0, saveVideoPathCam0, writeVideoPathCam0));
            }

            //wait till tasks are done
            Task.WaitAll(tasks.ToArray());

            if (progress < 60)
            {
                progress = 60;
                OnEventWriteProgress(progress);
            }

            bool result = (from task in tasks
                           where task.Result == false
                           select task).Count() == 0;

            if (result)
            {
                OnEventWriteLog(@"OK" + Environment.NewLine);
            }
            else
            {
                OnEventWriteLog(@"NOT OK" + Environment.NewLine);
            }

            return result;
        }

        /// <summary>
        /// Re-encodes with libx264. -y lets ffmpeg overwrite the output. The camera number only
        /// selects which progress field the callback updates.
        /// </summary>
        Task<bool> WriteVideoCamera(int cameraNumber, string saveVideoPath, string writeVideoPath)
        {
            Task<bool> task = Task.Factory.StartNew(() =>
            {
                EventHandler<ExtractorEventArgs> writeVideoProgressCamera;

                if (cameraNumber == 1)
                {
                    writeVideoProgressCamera = WriteVideoProgressCamera1;
                }
                else
                {
                    writeVideoProgressCamera = WriteVideoProgressCamera0;
                }

                string cmdLine = @" -i " + "\"" + saveVideoPath + "\" -y -c:v libx264 \"" + writeVideoPath + "\"";

                bool result = RunFFMpeg(cmdLine, writeVideoPath, new ExtractorProgress(writeVideoProgressCamera), 0, 100);

                return result;
            });

            return task;
        }

        void WriteVideoProgressCamera1(object sender, ExtractorEventArgs e)
        {
            writeVideoProgressCamera1 = Conversion.RescaleInt(0, 100, e.progress, 0, 50);

            WriteVideoProgressCamera();
        }

        void WriteVideoProgressCamera0(object sender, ExtractorEventArgs e)
        {
            writeVideoProgressCamera0 = Conversion.RescaleInt(0, 100, e.progress, 0, 50);

            WriteVideoProgressCamera();
        }

        /// <summary>
        /// Reports progress plus a 30-point window without storing it. With the save stage left at
        /// 30, both cameras finished (50 + 50) report 60, the same floor WriteVideoCameras sets
        /// afterwards.
        /// </summary>
        void WriteVideoProgressCamera()
        {
            int totalProgress = progress + 30;

            if (writeVideoProgressCamera1 + writeVideoProgressCamera0 > 100)
            {
                return;
            }

            int videoProgress = progress + Conversion.RescaleInt(0, 100, writeVideoProgressCamera1 + writeVideoProgressCamera0, 0, totalProgress - progress);

            OnEventWriteProgress(videoProgress);
        }

        /// <summary>
        /// Without sound this jumps straight to 95 and succeeds. Otherwise it trims the full track
        /// from Audio.StartTime, then muxes the trimmed file into the camera chosen by
        /// foundAudioType, replacing that camera's ref path. The parameter audioPath is the trimmed
        /// output, while the AudioPath property is the full source track.
        /// </summary>
        bool WriteAudioInVideo(EventPlayerAudio Audio, string audioPath, ref string videoPathCam0, ref string videoPathCam1)
        {
            if (!FoundAudio)
            {
                progress = 95;
                OnEventWriteProgress(progress);

                return true;
            }

            OnEventWriteLog(@"- Writing audio stream: ");

            List<Task<bool>> tasks = new List<Task<bool>>();

            tasks.Add(WriteAudio(Audio.StartTime, AudioPath, audioPath));

            //wait till tasks are done
            Task.WaitAll(tasks.ToArray());

            if (!tasks[0].Result)
            {
                OnEventWriteLog(@"NOT OK" + Environment.NewLine);
                return false;
            }

            // A floor of 70 leaves the 70–95 range for the mux progress that
            // WriteVideoAudioProgress adds.
            if (progress < 70)
            {
                progress = 70;
                OnEventWriteProgress(progress);
            }

            tasks.Clear();

            // Remembers the pre-mux video so it can be deleted once the new file exists. It is
            // deleted whatever the mux result was.
            string videoInput = foundAudioType == FoundAudioType.Camera1 ? videoPathCam1 : videoPathCam0;

            if (foundAudioType == FoundAudioType.Camera1)
            {
                string videoPath = videoPathCam1;

                videoPathCam1 = PathSettingsExt.GetSettings(PathSettings.TempEventEditorFolder) + @"write-in-audio-" + Guid.NewGuid() + @".avi";

                // This replaces the inside camera's video path with a new muxed file.
                tasks.Add(WriteVideoAudio(videoPath, audioPath, videoPathCam1));
            }
            else
            {
                string videoPath = videoPathCam0;

                videoPathCam0 = PathSettingsExt.GetSettings(PathSettings.TempEventEditorFolder) + @"write-out-audio-" + Guid.NewGuid() + @".avi";

                // This replaces the outside camera's video path with a new muxed file.
                tasks.Add(WriteVideoAudio(videoPath, audioPath, videoPathCam0));
            }

            //wait till tasks are done
            Task.WaitAll(tasks.ToArray());

            SafeDelete(videoInput);

            if (progress < 95)
            {
                progress = 95;
                OnEventWriteProgress(progress);
            }

            bool result = tasks[0].Result;

            if (result)
            {
                OnEventWriteLog(@"OK" + Environment.NewLine);
            }
            else
            {
                OnEventWriteLog(@"NOT OK" + Environment.NewLine);
            }

            return result;
        }

        /// <summary>
        /// startTime is in milliseconds, as GetFFMpegAudioTrim reads it. A positive start uses -ss
        /// placed after -i with stream copy, so ffmpeg reads from the beginning and drops
        /// everything before the cut. Zero or less copies the whole file, overwriting the output.
        /// </summary>
        Task<bool> WriteAudio(double startTime, string inAudioPath, string outAudioPath)
        {
            Task<bool> task = Task.Factory.StartNew(() =>
            {
                if (startTime > 0)
                {
                    EventHandler<ExtractorEventArgs> writeAudioVideoProgress = WriteAudioProgress;

                    string cmdLine = @" -i " + "\"" + inAudioPath + "\" -ss " + GetFFMpegAudioTrim(startTime) + @" -acodec copy " + "\"" + outAudioPath + "\"";

                    bool result = RunFFMpeg(cmdLine, outAudioPath, new ExtractorProgress(writeAudioVideoProgress), 0, 100);

                    return result;
                }
                else
                {
                    try
                    {
                        System.IO.File.Copy(inAudioPath, outAudioPath, true);

                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
            });

            return task;
        }

        void WriteAudioProgress(object sender, ExtractorEventArgs e)
        {
            // Adds a 0–10 slice on top of the stage floor, at least 60 here, so trimming moves the
            // bar towards the 70 set afterwards.
            int audioProgress = progress + Conversion.RescaleInt(0, 100, e.progress, 0, 10);

            OnEventWriteProgress(audioProgress);
        }

        Task<bool> WriteVideoAudio(string videoPath, string audioPath, string outputPath)
        {
            Task<bool> task = Task.Factory.StartNew(() =>
            {
                EventHandler<ExtractorEventArgs> writeAudioVideoProgress = WriteVideoAudioProgress;

                // Two inputs with -codec copy join the re-encoded video and the trimmed sound into
                // one file without re-encoding either stream.
                string cmdLine = @" -i " + "\"" + videoPath + "\" -i " + "\"" + audioPath + "\" -codec copy " + "\"" + outputPath + "\"";

                bool result = RunFFMpeg(cmdLine, outputPath, new ExtractorProgress(writeAudioVideoProgress), 0, 100);

                return result;
            });

            return task;
        }

        void WriteVideoAudioProgress(object sender, ExtractorEventArgs e)
        {
            // Adds a 0–25 slice to the 70 floor, matching the 95 set once muxing ends.
            int writeAudioVideoProgress = progress + Conversion.RescaleInt(0, 100, e.progress, 0, 25);

            OnEventWriteProgress(writeAudioVideoProgress);
        }

        /// <summary>
        /// The parameters come in as camera 0 video, camera 1 video, camera 1 thumbnail, camera 0
        /// thumbnail. They are handed to ExtractWriteX2.WriteEvent as camera 0 video, camera 1
        /// video, camera 0 thumbnail, camera 1 thumbnail, together with the original eventPath and
        /// the loaded headerEvent.
        /// </summary>
        Task<bool> BuildEvent(string videoPathCamera0, string videoPathCamera1, string thumbnailPathCamera1, string thumbnailPathCamera0, string outputEventPath)
        {
            Task<bool> task = Task.Factory.StartNew(() =>
            {
                OnEventWriteLog(@"- Building event: ");

                ExtractWriteX2 extract = new ExtractWriteX2();

                bool result = extract.WriteEvent(eventPath, headerEvent, videoPathCamera0, videoPathCamera1, thumbnailPathCamera0, thumbnailPathCamera1, outputEventPath);

                if (result)
                {
                    OnEventWriteLog(@"OK" + Environment.NewLine);
                }
                else
                {
                    OnEventWriteLog(@"NOT OK" + Environment.NewLine);
                    // The extractor's LastError is logged as its own line after NOT OK.
                    OnEventWriteLog(extract.LastError + Environment.NewLine);
                }

                return result;
            });

            return task;
        }

        //00:00:34.770
        static string GetFFMpegAudioTrim(double time)
        {
            // Reads time as milliseconds. For example, 34770 splits into 0 h, 0 min, 34 s and 770
            // ms. TimeSpan.Hours leaves out whole days, so only times under 24 hours come out
            // correctly.
            int hours, minutes, seconds, milliseconds;
            string hoursString, minutesString, secondsString, totlaString;

            hours = TimeSpan.FromMilliseconds(time).Hours;
            minutes = TimeSpan.FromMilliseconds(time).Minutes;
            seconds = TimeSpan.FromMilliseconds(time).Seconds;
            milliseconds = TimeSpan.FromMilliseconds(time).Milliseconds;

            if (hours < 10)
            {
                hoursString = "0" + hours.ToString();
            }
            else
            {
                hoursString = hours.ToString();
            }

            if (minutes < 10)
            {
                minutesString = "0" + minutes.ToString();
            }
            else
            {
                minutesString = minutes.ToString();
            }

            if (seconds < 10)
            {
                secondsString = "0" + seconds;
            }
            else
            {
                secondsString = seconds.ToString();
            }

            totlaString = hoursString + ":" + minutesString + ":" + secondsString;

            // The fraction is left off when there are no milliseconds, so 5000 gives 00:00:05.
            // Otherwise it is padded to three digits, so 5 ms gives .005.
            if (milliseconds > 0)
            {
                totlaString += "." + milliseconds.ToString("000");
            }

            return totlaString;
        }

        static bool RunFFMpeg(string cmdLine, string outputPath)
        {
            // A do-nothing handler, so the main overload always gets a progress callback.
            EventHandler<ExtractorEventArgs> emptyProgress = delegate { };

            return RunFFMpeg(cmdLine, outputPath, new ExtractorProgress(emptyProgress), 0, 100);
        }

        /// <summary>
        /// Success needs ffmpeg to report success and the output to exist with a non-zero length.
        /// On any failure the output is deleted, so callers never get a partial file. The ffmpeg
        /// log is discarded.
        /// </summary>
        static bool RunFFMpeg(string cmdLine, string outputPath, ExtractorProgress Progress, int minProgress, int maxProgress)
        {
            string log;
            bool result = quaviVia.Extract.Events.FFMpeg.RunFFMpeg(cmdLine, Progress, minProgress, maxProgress, out log);

            if (result && !File.Exists(outputPath))
            {
                result = false;
            }

            if (result)
            {
                result = ValidLength(outputPath);
            }

            if (!result)
            {
                try
                {
                    File.Delete(outputPath);
                }
                catch
                {
                }
            }

            return result;
        }

        /// <summary>
        /// Returns false for a zero-byte file and for any exception, including a missing file, for
        /// which FileInfo.Length throws.
        /// </summary>
        static bool ValidLength(string path)
        {
            try
            {
                FileInfo f = new FileInfo(path);

                if (f.Length == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Missing files and failed deletes are both ignored, so cleanup code can pass paths that
        /// were never created.
        /// </summary>
        static void SafeDelete(string filePath)
        {
            if (File.Exists(filePath))
            {
                try
                {
                    File.Delete(filePath);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// With removeFolder false, only the header's AVI files are deleted. With true, every
        /// top-level file is deleted, and the folder is removed recursively only if none of those
        /// deletes failed. Any other exception is swallowed.
        /// </summary>
        void DeleteTempFolder(bool removeFolder)
        {
            string tempFolder = PathSettingsExt.GetSettings(PathSettings.TempEventEditorFolder);

            if (Directory.Exists(tempFolder))
            {
                try
                {
                    if (!removeFolder)
                    {
                        headerEvent.DeleteAviFiles();
                    }
                    else
                    {
                        bool bDeleteFolder = true;

                        string[] allFiles = Directory.GetFiles(tempFolder);

                        foreach (string file in allFiles)
                        {
                            try
                            {
                                File.Delete(file);
                            }
                            catch
                            {
                                bDeleteFolder = false;
                            }
                        }

                        if (bDeleteFolder)
                        {
                            Directory.Delete(tempFolder, true);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        void OnEventWriteLog(string log)
        {
            if (EventWriteLog != null)
            {
                // Handlers run synchronously on the thread that raised the log line, which can be
                // a worker task in BuildEvent.
                EventWriteLog(this, new EventWriteLogArgs(log));
            }
        }

        void OnEventWriteProgress(int percent)
        {
            if (EventWriteProgress != null)
            {
                EventWriteProgress(this, new EventWriteProgressArgs(percent));
            }
        }

        void OnEventWriteFinished()
        {
            if (EventWriteFinished != null)
            {
                EventWriteFinished(this, new EventWriteFinishedArgs());
            }
        }

        /// <summary>
        /// This overload marks success; the one without a path marks failure.
        /// </summary>
        void OnEventWriteFinished(string eventPath)
        {
            if (EventWriteFinished != null)
            {
                EventWriteFinished(this, new EventWriteFinishedArgs(eventPath));
            }
        }

        /// <summary>
        /// Camera1 is the inside camera's video and Camera0 the outside camera's, as LoadEvent
        /// assigns them.
        /// </summary>
        enum FoundAudioType
        {
            Camera1,
            Camera0,
            None
        }
    }
}
