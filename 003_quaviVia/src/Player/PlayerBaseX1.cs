using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using quaviVia.Events;
using quaviVia.Extract;

namespace quaviVia.Player
{
    /// <summary>
    /// Engine of X1 events: each second of the event holds its own pictures of both cameras
    /// (FrameX1), with the GPS and g-force of that second. A clock steps through the pictures at
    /// the second's own frame count and hands them to the bridge (OnPlayCameras), which draws them
    /// in the WPF camera hosts; the bridge's hosts give back the picture with its effects
    /// (OnRequestCameraImage) for snapshots. Where WPF can't run (Mono) nothing is drawn: the
    /// event still loads its header, charts, map and statistics and the clock still moves.
    /// </summary>
    internal class PlayerBaseX1 : PlayerBase
    {
        private static bool? canDraw;
        private readonly List<FrameX1> frames = new List<FrameX1>();
        private readonly object clockLock = new object();
        private Timer clock;
        private float rate = 1f;

        public event OnPlayCamerasHandler OnPlayCameras;
        public event OnPlayCameraHandler OnPlayCamera;
        public event OnRequestCameraImageHandler OnRequestCameraImage;

        /// <summary>
        /// True where WPF (the camera hosts) can run: its assemblies load.
        /// </summary>
        public static bool CanDraw
        {
            get
            {
                if (!canDraw.HasValue)
                {
                    try
                    {
                        Assembly.Load("PresentationFramework, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
                        Assembly.Load("WindowsFormsIntegration, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
                        canDraw = true;
                    }
                    catch (Exception)
                    {
                        canDraw = false;
                    }
                }
                return canDraw.Value;
            }
        }

        public override int totalSeconds { get { return frames.Count; } }

        public override PlaybackSpeedType PlaybackRate
        {
            set
            {
                rate = value == PlaybackSpeedType.Faster ? 2f : value == PlaybackSpeedType.Slower ? 0.5f : 1f;
                if (isPlaying) StartClock();
            }
        }

        public override void LoadEvent(string eventPath)
        {
            CleanUp();
            this.eventPath = eventPath;
            headerEvent = new HeaderEvent();
            if (!ExtractEvent.ExtractToPlayFast(eventPath, headerEvent, frames, null, GforceExtractType.AsGforceType, addStatistics, out statistics) || frames.Count == 0)
            {
                eventLoaded = false;
                return;
            }
            LoadEvent(frames.Cast<Frame>().ToList());
            ApplyStatistics();
            eventLoaded = true;
            ShowFrame(1, 1);
            if (autoPlay) Play();
        }

        public override void Play()
        {
            if (!eventLoaded) return;
            if (currentSecond >= totalSeconds && currentFrame >= frames[totalSeconds - 1].FrameCount) ShowFrame(1, 1);
            isPlaying = true;
            StartClock();
            RunOnStartPlay();
        }

        public override void Pause()
        {
            if (!eventLoaded) return;
            StopClock();
            isPlaying = false;
            RunOnPaused();
        }

        public override void Stop()
        {
            if (!eventLoaded) return;
            Pause();
            ShowFrame(1, 1);
        }

        public override void Seek(int second)
        {
            if (!eventLoaded) return;
            ShowFrame(Math.Max(1, Math.Min(totalSeconds, second)), 1);
        }

        public override void SeekFirst() { Seek(1); }
        public override void SeekLast() { Seek(totalSeconds); }
        public override void SeekNext() { Seek(currentSecond + 1); }
        public override void SeekPrevious() { Seek(currentSecond - 1); }

        public override void SeekNextFrame()
        {
            if (!eventLoaded) return;
            if (isPlaying) Pause();
            if (currentFrame < FrameCount(currentSecond)) ShowFrame(currentSecond, currentFrame + 1);
            else if (currentSecond < totalSeconds) ShowFrame(currentSecond + 1, 1);
        }

        public override void SeekPreviousFrame()
        {
            if (!eventLoaded) return;
            if (isPlaying) Pause();
            if (currentFrame > 1) ShowFrame(currentSecond, currentFrame - 1);
            else if (currentSecond > 1) ShowFrame(currentSecond - 1, FrameCount(currentSecond - 1));
        }

        /// <summary>
        /// The picture of a camera as shown, effects included, where the cameras draw; else the
        /// recorded picture.
        /// </summary>
        public override Image GetCurrentImage(int nrCamera, int width, int height)
        {
            if (!eventLoaded) return null;
            if (CanDraw && OnRequestCameraImage != null)
                return OnRequestCameraImage(nrCamera, width, height);
            return frames[currentSecond - 1].GetImageGDI(Math.Max(1, currentFrame), nrCamera, width, height);
        }

        public override void CleanUp()
        {
            StopClock();
            eventLoaded = false;
            isPlaying = false;
            currentSecond = 0;
            currentFrame = 0;
            Frame.CleanUp(frames.Cast<Frame>().ToList());
            frames.Clear();
            if (headerEvent != null) headerEvent.DeleteAviFiles();
        }

        /// <summary>X1 sound isn't played by this engine: the volume has nothing to reach.</summary>
        protected override void SetVolume(int volume)
        {
        }

        protected override void HideFullScreenSecondCamera()
        {
            fullScreenShowSecondCamera = false;
        }

        private int FrameCount(int second)
        {
            return Math.Max(1, frames[second - 1].FrameCount);
        }

        private void StartClock()
        {
            lock (clockLock)
            {
                int period = Math.Max(1, (int)(1000 / (FrameCount(Math.Max(1, currentSecond)) * rate)));
                if (clock == null) clock = new Timer(Tick, null, period, period);
                else clock.Change(period, period);
            }
        }

        private void StopClock()
        {
            lock (clockLock)
            {
                if (clock != null) clock.Dispose();
                clock = null;
            }
        }

        private void Tick(object state)
        {
            lock (clockLock)
            {
                if (clock == null || !eventLoaded) return;
                if (currentFrame < FrameCount(currentSecond))
                    ShowFrame(currentSecond, currentFrame + 1);
                else if (currentSecond < totalSeconds)
                {
                    ShowFrame(currentSecond + 1, 1);
                    StartClock();
                }
                else
                {
                    clock.Dispose();
                    clock = null;
                    isPlaying = false;
                    RunOnPaused();
                }
            }
        }

        /// <summary>Shows a picture of a second (both 1-based); a new second moves the charts.</summary>
        private void ShowFrame(int second, int frame)
        {
            bool newSecond = second != currentSecond;
            currentSecond = second;
            currentFrame = frame;
            if (CanDraw) DrawFrame(frames[second - 1], frame);
            if (newSecond)
            {
                DrawPoint(frames[second - 1].GpsLine, second);
                RunOnPlay(second, totalSeconds, frames[second - 1].GpsLine);
            }
        }

        /// <summary>Hands the pictures to the camera hosts as WPF bitmaps.</summary>
        private void DrawFrame(FrameX1 frameX1, int frame)
        {
            object camera1 = ToBitmapSource(frameX1.GetImageGDI(frame, 1, cameraWidth, cameraHeigh));
            if (showInsideMovie)
            {
                object camera0 = ToBitmapSource(frameX1.GetImageGDI(frame, 0, cameraWidth, cameraHeigh));
                if (OnPlayCameras != null) OnPlayCameras(camera1, camera0, string.Empty);
            }
            else if (OnPlayCamera != null)
                OnPlayCamera(camera1, 1, string.Empty);
        }

        private static object ToBitmapSource(Image image)
        {
            using (image)
            {
                var stream = new MemoryStream();
                image.Save(stream, ImageFormat.Bmp);
                stream.Position = 0;
                var bitmap = System.Windows.Media.Imaging.BitmapFrame.Create(stream, System.Windows.Media.Imaging.BitmapCreateOptions.None, System.Windows.Media.Imaging.BitmapCacheOption.OnLoad);
                bitmap.Freeze();
                return bitmap;
            }
        }
    }
}
