using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using quaviVia.Events;
using quaviVia.Extract;
using quaviVia.Gps;
using quaviVia.Player.CameraX2;
using quaviVia.Player.Effects;
using quaviVia.Player.ZoomX2;
using quaviVia.VLC.Declarations;
using quaviVia.VLC.Declarations.Events;
using quaviVia.VLC.Declarations.Media;
using quaviVia.VLC.Implementation;

namespace quaviVia.Player
{
    /// <summary>The panels an X2 engine plays into: each camera's video panel and its overlay.</summary>
    internal class PlayerBaseX2Panels
    {
        public PlayerBaseX2Panels(Panel camera1, Panel camera0, Panel cameraPanel1, Panel cameraPanel0)
        {
            Camera1 = camera1; Camera0 = camera0; CameraPanel1 = cameraPanel1; CameraPanel0 = cameraPanel0;
        }
        public Panel Camera1 { get; private set; }
        public Panel Camera0 { get; private set; }
        public Panel CameraPanel1 { get; private set; }
        public Panel CameraPanel0 { get; private set; }
    }

    /// <summary>
    /// Engine of X2 (and X3) events: the header, GPS and g-force of each second come from the
    /// event, the two movies (outside on camera 1, inside on camera 0) are written beside it and
    /// played by libVLC into the panels. The outside movie's clock drives the second shown.
    /// The movies wait paused on their first picture once loaded and pause on their last one at
    /// their end, so libVLC can show and seek them whether they play or not.
    /// </summary>
    internal class PlayerBaseX2 : PlayerBase
    {
        private readonly List<Frame> frames = new List<Frame>();
        private IMediaPlayerFactory factory;
        private CameraPlayers camera1, camera0;
        private ZoomBridge zoom;
        private ImageAdjustX2 imageEffects;

        public event EventHandler<DeadlockEventArgs> OnPlayerDeadlock;

        public PlayerBaseX2Panels Panels { get; set; }

        public ImageAdjustX2 ImageEffects
        {
            set
            {
                imageEffects = value;
                if (value != null) value.Changed += (s, e) => ApplyEffects();
            }
        }

        public override int totalSeconds { get { return frames.Count; } }

        public override StringBuilder Camera1Log { get { return Log(camera1, headerEvent.H264Path_Outside); } }
        public override StringBuilder Camera0Log { get { return Log(camera0, headerEvent.H264Path_Inside); } }

        public override PlaybackSpeedType PlaybackRate
        {
            set
            {
                float rate = value == PlaybackSpeedType.Faster ? 2f : value == PlaybackSpeedType.Slower ? 0.5f : 1f;
                if (camera1 != null) camera1.PlaybackRate = rate;
                if (camera0 != null) camera0.PlaybackRate = rate;
            }
        }

        public override void LoadEvent(string eventPath)
        {
            CleanUp();
            this.eventPath = eventPath;
            headerEvent = new HeaderEvent();
            if (!ExtractEvent.ExtractToPlayFast(eventPath, headerEvent, null, frames, GforceExtractType.AsGforceType, addStatistics, out statistics) || frames.Count == 0)
            {
                eventLoaded = false;
                return;
            }
            factory = new MediaPlayerFactory(false, false);
            camera1 = OpenCamera(headerEvent.H264Path_Outside, Panels.Camera1, OnMovieState);
            if (headerEvent.InsideCameraEnabled && headerEvent.H264Path_Inside_OK)
                camera0 = OpenCamera(headerEvent.H264Path_Inside, Panels.Camera0, null);
            if (camera1 != null)
                camera1.TimeChanged += (s, e) => OnTime(e.NewTime);
            SetVolume(addAudio ? audioVolume : 0);
            ApplyEffects();
            LoadEvent(frames);
            ApplyStatistics();
            currentSecond = 1;
            Cue(camera1);
            Cue(camera0);
            eventLoaded = true;
            RunOnPlay(1, totalSeconds, frames[0].GpsLine);
            if (autoPlay) Play();
        }

        public override void Play()
        {
            if (!eventLoaded) return;
            if (currentSecond >= totalSeconds) Seek(1);
            if (camera1 != null) camera1.Play();
            if (camera0 != null) camera0.Play();
            isPlaying = true;
            RunOnStartPlay();
        }

        public override void Pause()
        {
            if (!eventLoaded) return;
            // Not playing before the movies pause, so that their pause isn't taken for their end.
            isPlaying = false;
            if (camera1 != null) camera1.Pause();
            if (camera0 != null) camera0.Pause();
            RunOnPaused();
        }

        public override void Stop()
        {
            if (!eventLoaded) return;
            Pause();
            Seek(1);
        }

        public override void Seek(int second)
        {
            if (!eventLoaded) return;
            second = Math.Max(1, Math.Min(totalSeconds, second));
            SetTime((second - 1) * 1000L);
            ShowSecond(second);
        }

        public override void SeekFirst() { Seek(1); }
        public override void SeekLast() { Seek(totalSeconds); }
        public override void SeekNext() { Seek(currentSecond + 1); }
        public override void SeekPrevious() { Seek(currentSecond - 1); }

        public override void SeekNextFrame() { StepFrame(1); }
        public override void SeekPreviousFrame() { StepFrame(-1); }

        /// <summary>
        /// The camera's current picture; a black picture of the size where the camera has none
        /// (no inside camera, no frame shown yet), as the X1 frames give a placeholder.
        /// </summary>
        public override Image GetCurrentImage(int nrCamera, int width, int height)
        {
            CameraPlayers camera = nrCamera == 1 ? camera1 : camera0;
            Size size = new Size(width > 0 ? width : bitmapSize.Width, height > 0 ? height : bitmapSize.Height);
            string file = Path.Combine(Path.GetTempPath(), "quaviVia_snap_" + Guid.NewGuid().ToString("N") + ".png");
            try
            {
                if (camera != null) camera.TakeSnapShot(0, file);
                if (File.Exists(file))
                    using (var image = Image.FromFile(file))
                        return new Bitmap(image, size);
            }
            catch
            {
            }
            finally
            {
                try { File.Delete(file); } catch { }
            }
            var blank = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(blank)) g.Clear(Color.Black);
            return blank;
        }

        public bool CanOpenZoom(int camera) { return eventLoaded && (camera == 1 ? camera1 : camera0) != null; }

        public ZoomBridge OpenZoom(int camera)
        {
            CloseZoom();
            CameraPlayers player = camera == 1 ? camera1 : camera0;
            zoom = new ZoomBridge(camera, (percent, zoomRect, frameRect) => player.Zoom(percent, zoomRect, frameRect), () => player.CloseFramesRender());
            return zoom;
        }

        public void CloseZoom()
        {
            if (zoom != null) zoom.Close();
            zoom = null;
        }

        /// <summary>The panels changed places (full screen): the video follows its panel's size.</summary>
        public void PlayModeChanged()
        {
            if (camera1 != null) camera1.WindowHandle = Panels.Camera1.Handle;
            if (camera0 != null) camera0.WindowHandle = Panels.Camera0.Handle;
        }

        /// <summary>CleanUp that never throws (the players may have stopped answering).</summary>
        public void CleanUpSafe()
        {
            try { CleanUp(); }
            catch (Exception)
            {
                if (OnPlayerDeadlock != null) OnPlayerDeadlock(this, new DeadlockEventArgs(eventPath));
            }
        }

        public override void CleanUp()
        {
            CloseZoom();
            eventLoaded = false;
            isPlaying = false;
            if (camera1 != null) { if (!camera1.Stop()) RaiseDeadlock(); camera1.Dispose(); camera1 = null; }
            if (camera0 != null) { if (!camera0.Stop()) RaiseDeadlock(); camera0.Dispose(); camera0 = null; }
            if (factory != null) { factory.Dispose(); factory = null; }
            Frame.CleanUp(frames);
            if (headerEvent != null) headerEvent.DeleteAviFiles();
        }

        protected override void SetVolume(int volume)
        {
            if (camera1 != null) camera1.Volume = volume;
        }

        private CameraPlayers OpenCamera(string moviePath, Panel panel, EventHandler<MediaStateChange> stateChanged)
        {
            if (string.IsNullOrEmpty(moviePath) || !File.Exists(moviePath)) return null;
            var camera = new CameraPlayers(factory, panel.Handle);
            // At its end the movie pauses on its last picture instead of ending (an ended libVLC
            // player neither seeks nor plays again).
            var media = factory.CreateMedia<IMediaFromFile>(moviePath, ":play-and-pause");
            if (stateChanged != null) media.Events.StateChanged += stateChanged;
            camera.Open(media);
            return camera;
        }

        /// <summary>
        /// Starts the movie and pauses it on its first picture: libVLC shows a picture and seeks
        /// only in a movie that has started.
        /// </summary>
        private static void Cue(CameraPlayers camera)
        {
            if (camera == null) return;
            camera.Play();
            for (int i = 0; i < 200 && !camera.IsPlaying; i++) Thread.Sleep(10);
            camera.Pause();
            camera.Time = 0;
        }

        /// <summary>
        /// The outside movie paused at its end while playing: it stops on the last second. libVLC
        /// takes no seek while this handler runs, so the rest is done after it, on the panel's thread.
        /// </summary>
        private void OnMovieState(object sender, MediaStateChange e)
        {
            if (e.NewState != MediaState.Paused || !isPlaying) return;
            isPlaying = false;
            Panels.Camera1.BeginInvoke((Action)(() =>
            {
                if (isPlaying || !eventLoaded) return;
                if (currentSecond != totalSeconds) ShowSecond(totalSeconds);
                RunOnPaused();
            }));
        }

        private void OnTime(long time)
        {
            int second = (int)(time / 1000) + 1;
            if (second > totalSeconds) second = totalSeconds;
            if (second != currentSecond) ShowSecond(second);
        }

        private void ShowSecond(int second)
        {
            currentSecond = second;
            GpsLine gpsLine = frames[second - 1].GpsLine;
            DrawPoint(gpsLine, second);
            RunOnPlay(second, totalSeconds, gpsLine);
        }

        private void StepFrame(int direction)
        {
            if (!eventLoaded || camera1 == null) return;
            if (isPlaying) Pause();
            float fps = camera1.FPS > 0 ? camera1.FPS : 30f;
            long time = Math.Max(0, Math.Min(totalSeconds * 1000L - 1, camera1.Time + (long)(direction * 1000 / fps)));
            SetTime(time);
            currentFrame = (int)(time * fps / 1000);
            int second = (int)(time / 1000) + 1;
            if (second != currentSecond) ShowSecond(second);
        }

        private void SetTime(long time)
        {
            if (camera1 != null) camera1.Time = time;
            if (camera0 != null) camera0.Time = time;
        }

        private void ApplyEffects()
        {
            if (imageEffects == null) return;
            foreach (CameraPlayers camera in new[] { camera1, camera0 })
            {
                if (camera == null || camera.Adjust == null) continue;
                camera.Adjust.Enabled = imageEffects.Enabled;
                camera.Adjust.Hue = imageEffects.Hue;
                camera.Adjust.Brightness = imageEffects.Brightness;
                camera.Adjust.Contrast = imageEffects.Contrast;
                camera.Adjust.Saturation = imageEffects.Saturation;
                camera.Adjust.Gamma = imageEffects.Gamma;
            }
        }

        private void RaiseDeadlock()
        {
            if (OnPlayerDeadlock != null) OnPlayerDeadlock(this, new DeadlockEventArgs(eventPath));
        }

        private static StringBuilder Log(CameraPlayers camera, string moviePath)
        {
            var log = new StringBuilder();
            log.AppendLine("Movie: " + moviePath);
            if (camera != null)
            {
                log.AppendLine("Frames a second: " + camera.FPS);
                log.AppendLine("Time: " + camera.Time + " ms");
            }
            return log;
        }
    }
}
