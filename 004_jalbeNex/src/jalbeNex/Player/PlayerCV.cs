using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;
using PointInsideActionType = icv.player_actions.PointInsideActionType;
using jalbeNex.PlayerActions;
using ActionBase = jalbeNex.PlayerActions.ActionBase;
using Cv = OpenCvSharp;

namespace jalbeNex.Player
{
    /// <summary>
    /// Video player of the event editor, on OpenCV (OpenCvSharp): loads a video file, plays it on
    /// a timer, seeks and steps by frame, applies the filters of the actions active at the current
    /// time, paints the filtered frame into the control whose handle is <see cref="PlayerHandle"/>,
    /// lets the user pick an action's area with the mouse and move or resize it, and writes the
    /// filtered video. Times are in milliseconds.
    /// </summary>
    public class PlayerCV : IDisposable
    {
        private readonly object sync = new object();
        private readonly object stillSync = new object();
        private readonly string windowName;
        private readonly List<ActionBase> actions = new List<ActionBase>();

        private Cv.VideoCapture capture;
        private Cv.VideoCapture stillCapture;
        private string videoPath;
        private Cv.Mat frame = new Cv.Mat();
        private Cv.Mat filtered = new Cv.Mat();
        private Bitmap filteredBitmap;
        private int nextFrameToRead;

        private double fps = 25;
        private int frameCount;
        private double currentFrame;
        private double startTime;
        private int frameTime = 250;
        private bool isVideoLoaded;
        private bool isPlaying;
        private bool isVideoEnded;
        private int playGeneration;

        private ActionBase selectedAction;
        private PointInsideActionType dragType = PointInsideActionType.None;

        private IntPtr playerHandle;
        private Control host;
        private Size playerSize;

        public event EventHandler VideoLoaded;
        public event EventHandler VideoStarted;
        public event EventHandler VideoPaused;
        public event EventHandler VideoEnded;
        public event EventHandler SecondChanged;
        public event EventHandler FrameTimeChanged;
        public event EventHandler<SelectedActionArgs> ActionSelected;
        public event EventHandler<SaveVideoProgressArgs> SaveVideoProgress;

        static PlayerCV()
        {
            StartWindowsForms();
        }

        public PlayerCV(string windowName)
        {
            this.windowName = windowName;
        }

        /// <summary>
        /// Under Mono, Windows Forms reads the desktop colours through GTK 2 when it starts, and
        /// the OpenCV native library links GTK 3: GTK aborts the process when GTK 2 starts after
        /// GTK 3 is loaded. So Windows Forms is started before OpenCV is first used.
        /// </summary>
        internal static void StartWindowsForms()
        {
            if (Type.GetType("Mono.Runtime") == null) return;
            try
            {
                var unused = SystemInformation.MenuHeight;
            }
            catch (Exception)
            {
                // No display: Windows Forms can't start at all, so it can't start after GTK 3.
            }
        }

        #region Properties

        /// <summary>Handle of the control the frames are painted into.</summary>
        public IntPtr PlayerHandle
        {
            get { return playerHandle; }
            set
            {
                if (host != null)
                {
                    host.Paint -= OnHostPaint;
                    host.MouseDown -= OnHostMouseDown;
                    host.MouseMove -= OnHostMouseMove;
                    host.MouseUp -= OnHostMouseUp;
                }
                playerHandle = value;
                host = value == IntPtr.Zero ? null : Control.FromHandle(value);
                if (host != null)
                {
                    host.Paint += OnHostPaint;
                    host.MouseDown += OnHostMouseDown;
                    host.MouseMove += OnHostMouseMove;
                    host.MouseUp += OnHostMouseUp;
                }
                InvalidateHost();
            }
        }

        /// <summary>Size the frames are painted at in the host control.</summary>
        public Size PlayerSize
        {
            get { return playerSize; }
            set { playerSize = value; InvalidateHost(); }
        }

        /// <summary>Step, in milliseconds, at which FrameTimeChanged is raised while playing.</summary>
        public int FrameTime
        {
            get { return frameTime; }
            set { frameTime = value > 0 ? value : frameTime; }
        }

        public bool IsVideoLoaded => isVideoLoaded;
        public bool IsVideoEnded => isVideoEnded;
        public bool IsPlaying => isPlaying;
        public double CurrentFrame => currentFrame;
        public double CurrentTime => TimeOfFrame(currentFrame);
        public double TotalTime => isVideoLoaded ? TimeOfFrame(frameCount) : 0;

        /// <summary>
        /// Where playback starts again after the end. Kept only for a loaded video, at 0 or
        /// later, and at least one second before its end.
        /// </summary>
        public double StartTime
        {
            get { return startTime; }
            set
            {
                if (!isVideoLoaded) return;
                double newStartTime = value < 0 ? 0 : value;
                if (!(TotalTime - newStartTime < 1000))
                {
                    startTime = newStartTime;
                }
            }
        }

        /// <summary>The current frame as read from the video.</summary>
        public Bitmap CurrentImage
        {
            get { lock (sync) return ToBitmap(frame); }
        }

        /// <summary>The current frame with the active actions' filters applied.</summary>
        public Bitmap CurrentFilteredImage
        {
            get { lock (sync) return ToBitmap(filtered); }
        }

        #endregion

        #region Loading

        public virtual void Load(string videoPath)
        {
            Pause();
            lock (sync)
            {
                CloseVideo();
                this.videoPath = videoPath;
                capture = new Cv.VideoCapture(videoPath);
                if (capture.IsOpened())
                {
                    fps = capture.Fps > 0 ? capture.Fps : 25;
                    frameCount = Math.Max(0, capture.FrameCount);
                    nextFrameToRead = 0;
                    isVideoLoaded = frameCount > 0;
                }
                if (isVideoLoaded)
                {
                    ShowFrame(0);
                }
            }
            OnVideoLoaded();
        }

        /// <summary>
        /// No video for this camera: a black frame of the given size; the player reports itself
        /// loaded to its owner but <see cref="IsVideoLoaded"/> stays false.
        /// </summary>
        public void LoadDisabled(Size resolution)
        {
            Pause();
            lock (sync)
            {
                CloseVideo();
                frame = new Cv.Mat(Math.Max(1, resolution.Height), Math.Max(1, resolution.Width), Cv.MatType.CV_8UC3, Cv.Scalar.Black);
                filtered = frame.Clone();
                ReplaceBitmap();
            }
            InvalidateHost();
            OnVideoLoaded();
        }

        protected virtual void OnVideoLoaded()
        {
            VideoLoaded?.Invoke(this, EventArgs.Empty);
        }

        private void CloseVideo()
        {
            isVideoLoaded = false;
            isVideoEnded = false;
            currentFrame = 0;
            frameCount = 0;
            startTime = 0;
            capture?.Dispose();
            capture = null;
            lock (stillSync)
            {
                stillCapture?.Dispose();
                stillCapture = null;
            }
        }

        #endregion

        #region Playback

        public void Play()
        {
            int generation;
            lock (sync)
            {
                if (!isVideoLoaded || isPlaying) return;
                if (isVideoEnded || currentFrame >= frameCount - 1)
                {
                    ShowFrame(FrameOfTime(startTime));
                }
                isVideoEnded = false;
                isPlaying = true;
                generation = ++playGeneration;
            }
            InvalidateHost();
            var thread = new Thread(() => PlayLoop(generation)) { IsBackground = true, Name = "PlayerCV " + windowName };
            thread.Start();
            VideoStarted?.Invoke(this, EventArgs.Empty);
        }

        public void Pause()
        {
            lock (sync)
            {
                if (!isPlaying) return;
                isPlaying = false;
                playGeneration++;
            }
            VideoPaused?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the frame at the given time (clamped to the video).
        /// </summary>
        public void Seek(double time)
        {
            lock (sync)
            {
                if (!isVideoLoaded) return;
                isVideoEnded = false;
                ShowFrame(FrameOfTime(time));
            }
            InvalidateHost();
        }

        public void SeekNextFrame()
        {
            lock (sync)
            {
                if (!isVideoLoaded) return;
                ShowFrame(Math.Min(currentFrame + 1, frameCount - 1));
            }
            InvalidateHost();
        }

        public void SeekPrevFrame()
        {
            lock (sync)
            {
                if (!isVideoLoaded) return;
                isVideoEnded = false;
                ShowFrame(Math.Max(currentFrame - 1, 0));
            }
            InvalidateHost();
        }

        /// <summary>
        /// Shows one frame after another at the video's rate until paused or at the end, raising
        /// SecondChanged and FrameTimeChanged as the time crosses them.
        /// </summary>
        private void PlayLoop(int generation)
        {
            var clock = Stopwatch.StartNew();
            double firstTime = CurrentTime;
            long second = (long)(firstTime / 1000);
            long step = (long)(firstTime / frameTime);
            while (true)
            {
                bool ended = false;
                double time;
                lock (sync)
                {
                    if (generation != playGeneration) return;
                    if (currentFrame + 1 >= frameCount || !ShowFrame(currentFrame + 1))
                    {
                        // A container may announce more frames than it holds: the video ends
                        // at the last frame read.
                        frameCount = (int)currentFrame + 1;
                        isPlaying = false;
                        isVideoEnded = true;
                        playGeneration++;
                        ended = true;
                    }
                    time = CurrentTime;
                }
                InvalidateHost();
                if (ended)
                {
                    VideoEnded?.Invoke(this, EventArgs.Empty);
                    return;
                }
                if ((long)(time / 1000) != second)
                {
                    second = (long)(time / 1000);
                    SecondChanged?.Invoke(this, EventArgs.Empty);
                }
                if ((long)(time / frameTime) != step)
                {
                    step = (long)(time / frameTime);
                    FrameTimeChanged?.Invoke(this, EventArgs.Empty);
                }
                double wait = (time + 1000 / fps - firstTime) - clock.Elapsed.TotalMilliseconds;
                if (wait > 0)
                {
                    Thread.Sleep((int)wait);
                }
            }
        }

        #endregion

        #region Actions

        public void AddAction(ActionBase action, double startTime, double endTime)
        {
            lock (sync)
            {
                action.SetTime(startTime, endTime);
                action.player = this;
                if (!actions.Contains(action)) actions.Add(action);
                SetDefaultArea(action, new Size(frame.Width, frame.Height));
                ApplyFilters();
            }
            InvalidateHost();
        }

        public void RemoveAction(ActionBase action)
        {
            lock (sync)
            {
                actions.Remove(action);
                action.player = null;
                if (selectedAction == action) selectedAction = null;
                ApplyFilters();
            }
            InvalidateHost();
        }

        /// <summary>Shows the action's area with its handles, ready to be moved or resized.</summary>
        public void SelectAction(ActionBase action)
        {
            lock (sync)
            {
                selectedAction = actions.Contains(action) ? action : null;
            }
            InvalidateHost();
        }

        public void UnselectAllActions()
        {
            lock (sync)
            {
                selectedAction = null;
                dragType = PointInsideActionType.None;
            }
            InvalidateHost();
        }

        public void ChangeActionTime(ActionBase action, double startTime, double endTime)
        {
            lock (sync)
            {
                action.SetTime(startTime, endTime);
                ApplyFilters();
            }
            InvalidateHost();
        }

        /// <summary>Applies the actions to the frame on screen again (after a setting changed).</summary>
        internal void RefreshFrame()
        {
            lock (sync)
            {
                ApplyFilters();
            }
            InvalidateHost();
        }

        private static bool HasArea(ActionBase action)
        {
            return action is FilterBlur || action is FilterSmooth || action is VehicleDetectorAction;
        }

        /// <summary>
        /// A new area covers the whole frame for smoothing, and the centre half of it otherwise.
        /// </summary>
        private static void SetDefaultArea(ActionBase action, Size frameSize)
        {
            if (!HasArea(action) || !action.selection.IsEmpty || frameSize.Width <= 1 || frameSize.Height <= 1) return;
            action.selection.Area = action is FilterSmooth
                ? new Rectangle(Point.Empty, frameSize)
                : new Rectangle(frameSize.Width / 4, frameSize.Height / 4, frameSize.Width / 2, frameSize.Height / 2);
        }

        private static bool IsActionActive(ActionBase action, double time)
        {
            return time >= action.StartTime && time < action.EndTime;
        }

        /// <summary>Copies source into destination and applies the actions active at the time.</summary>
        private void ApplyActions(ActionBase[] active, Cv.Mat source, Cv.Mat destination, double time)
        {
            source.CopyTo(destination);
            foreach (var action in active)
            {
                SetDefaultArea(action, new Size(source.Width, source.Height));
                if (IsActionActive(action, time))
                {
                    FrameFilters.Apply(action, destination);
                }
            }
        }

        #endregion

        #region Frames

        private double TimeOfFrame(double frameIndex)
        {
            return frameIndex * 1000.0 / fps;
        }

        private int FrameOfTime(double time)
        {
            int index = (int)Math.Floor(time * fps / 1000.0 + 1e-6);
            return Math.Max(0, Math.Min(index, frameCount - 1));
        }

        /// <summary>
        /// Reads the frame (sequentially when it is the next one) and filters it; false when it
        /// can't be read. Under sync.
        /// </summary>
        private bool ShowFrame(double frameIndex)
        {
            int index = (int)frameIndex;
            if (capture == null) return false;
            if (index != nextFrameToRead)
            {
                capture.Set(Cv.VideoCaptureProperties.PosFrames, index);
            }
            var next = new Cv.Mat();
            if (!capture.Read(next) || next.Empty())
            {
                next.Dispose();
                nextFrameToRead = -1;
                return false;
            }
            nextFrameToRead = index + 1;
            frame.Dispose();
            frame = next;
            currentFrame = index;
            ApplyFilters();
            return true;
        }

        /// <summary>Filters the current frame into <see cref="filtered"/>. Under sync.</summary>
        private void ApplyFilters()
        {
            if (frame.Empty()) return;
            ApplyActions(actions.ToArray(), frame, filtered, CurrentTime);
            ReplaceBitmap();
        }

        private void ReplaceBitmap()
        {
            var old = filteredBitmap;
            filteredBitmap = ToBitmap(filtered);
            old?.Dispose();
        }

        /// <summary>
        /// The frame at the given time with the actions active then applied; null when there is
        /// no video or the frame can't be read. The shown frame is not moved.
        /// </summary>
        public Bitmap GetFrameImage(double time)
        {
            ActionBase[] active;
            string path;
            lock (sync)
            {
                if (!isVideoLoaded) return null;
                active = actions.ToArray();
                path = videoPath;
            }
            lock (stillSync)
            {
                if (stillCapture == null) stillCapture = new Cv.VideoCapture(path);
                int index = FrameOfTime(time);
                stillCapture.Set(Cv.VideoCaptureProperties.PosFrames, index);
                using (var source = new Cv.Mat())
                using (var result = new Cv.Mat())
                {
                    if (!stillCapture.Read(source) || source.Empty()) return null;
                    ApplyActions(active, source, result, TimeOfFrame(index));
                    return ToBitmap(result);
                }
            }
        }

        /// <summary>
        /// Writes the whole video with the actions' filters applied (Motion JPEG), raising
        /// SaveVideoProgress from 0 to 100. False when there is no video or it can't be written.
        /// </summary>
        public bool Save(string path)
        {
            ActionBase[] active;
            string source;
            double rate;
            int count;
            lock (sync)
            {
                if (!isVideoLoaded) return false;
                active = actions.ToArray();
                source = videoPath;
                rate = fps;
                count = frameCount;
            }
            using (var reader = new Cv.VideoCapture(source))
            {
                if (!reader.IsOpened()) return false;
                var size = new Cv.Size(reader.FrameWidth, reader.FrameHeight);
                using (var writer = new Cv.VideoWriter(path, Cv.FourCC.MJPG, rate, size))
                using (var input = new Cv.Mat())
                using (var output = new Cv.Mat())
                {
                    if (!writer.IsOpened()) return false;
                    int progress = -1;
                    for (int index = 0; reader.Read(input) && !input.Empty(); index++)
                    {
                        ApplyActions(active, input, output, TimeOfFrame(index));
                        writer.Write(output);
                        int percent = Math.Min(100, (index + 1) * 100 / Math.Max(1, count));
                        if (percent != progress)
                        {
                            progress = percent;
                            SaveVideoProgress?.Invoke(this, new SaveVideoProgressArgs(progress));
                        }
                    }
                    if (progress < 0) return false;
                    if (progress < 100) SaveVideoProgress?.Invoke(this, new SaveVideoProgressArgs(100));
                }
            }
            return true;
        }

        private static unsafe Bitmap ToBitmap(Cv.Mat image)
        {
            if (image == null || image.Empty() || image.Type() != Cv.MatType.CV_8UC3) return null;
            var bitmap = new Bitmap(image.Width, image.Height, PixelFormat.Format24bppRgb);
            var data = bitmap.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            try
            {
                int rowBytes = image.Width * 3, height = image.Height;
                for (int y = 0; y < height; y++)
                {
                    Buffer.MemoryCopy((void*)image.Ptr(y), (byte*)data.Scan0 + (long)y * data.Stride, rowBytes, rowBytes);
                }
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
            return bitmap;
        }

        #endregion

        #region Window and mouse

        private void InvalidateHost()
        {
            var control = host;
            if (control == null || control.IsDisposed || !control.IsHandleCreated) return;
            try
            {
                control.BeginInvoke((Action)control.Invalidate);
            }
            catch (InvalidOperationException)
            {
                // The control is closing.
            }
        }

        private Rectangle DisplayRectangle()
        {
            var size = playerSize.IsEmpty && host != null ? host.ClientSize : playerSize;
            return new Rectangle(Point.Empty, size);
        }

        private void OnHostPaint(object sender, PaintEventArgs e)
        {
            lock (sync)
            {
                if (filteredBitmap == null) return;
                var display = DisplayRectangle();
                e.Graphics.DrawImage(filteredBitmap, display);
                var selected = selectedAction;
                if (selected == null || !HasArea(selected) || selected.selection.IsEmpty) return;
                float scaleX = (float)display.Width / filteredBitmap.Width;
                float scaleY = (float)display.Height / filteredBitmap.Height;
                var area = selected.selection.Area;
                using (var pen = new Pen(Color.Yellow, 2))
                {
                    e.Graphics.DrawRectangle(pen, area.X * scaleX, area.Y * scaleY, area.Width * scaleX, area.Height * scaleY);
                    foreach (var handle in selected.selection.Handles())
                    {
                        e.Graphics.FillRectangle(Brushes.Yellow, handle.X * scaleX - 4, handle.Y * scaleY - 4, 8, 8);
                    }
                }
            }
        }

        private Point ToFramePoint(Point point)
        {
            var display = DisplayRectangle();
            if (display.Width <= 0 || display.Height <= 0) return point;
            return new Point(point.X * frame.Width / display.Width, point.Y * frame.Height / display.Height);
        }

        private void OnHostMouseDown(object sender, MouseEventArgs e) => OnMouseDown(ToFramePoint(e.Location));
        private void OnHostMouseMove(object sender, MouseEventArgs e) => OnMouseMove(ToFramePoint(e.Location));
        private void OnHostMouseUp(object sender, MouseEventArgs e) => OnMouseUp(ToFramePoint(e.Location));

        /// <summary>
        /// A press on a handle or the inside of the selected action's area starts a resize or a
        /// move; elsewhere it selects the topmost action active now whose area is under the point.
        /// </summary>
        protected virtual void OnMouseDown(Point point)
        {
            ActionBase picked = null;
            lock (sync)
            {
                if (selectedAction != null && HasArea(selectedAction))
                {
                    dragType = selectedAction.selection.HitTest(point);
                    if (dragType != PointInsideActionType.None) return;
                }
                for (int i = actions.Count - 1; i >= 0; i--)
                {
                    var action = actions[i];
                    if (HasArea(action) && IsActionActive(action, CurrentTime) && action.selection.HitTest(point) != PointInsideActionType.None)
                    {
                        picked = action;
                        selectedAction = action;
                        dragType = action.selection.HitTest(point);
                        break;
                    }
                }
            }
            InvalidateHost();
            if (picked != null)
            {
                ActionSelected?.Invoke(this, new SelectedActionArgs(picked));
            }
        }

        protected virtual void OnMouseMove(Point point)
        {
            lock (sync)
            {
                if (dragType == PointInsideActionType.None || selectedAction == null) return;
                selectedAction.selection.ApplyPointAction(dragType, point, new Size(frame.Width, frame.Height));
                ApplyFilters();
            }
            InvalidateHost();
        }

        protected virtual void OnMouseUp(Point point)
        {
            lock (sync)
            {
                dragType = PointInsideActionType.None;
            }
        }

        #endregion

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposing) return;
            Pause();
            PlayerHandle = IntPtr.Zero;
            lock (sync)
            {
                CloseVideo();
                frame.Dispose();
                filtered.Dispose();
                filteredBitmap?.Dispose();
                filteredBitmap = null;
            }
        }
    }
}
