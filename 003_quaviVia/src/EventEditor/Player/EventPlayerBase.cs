/*
 * Drives two video cameras and an audio track as one event: each play, pause and seek call goes to
 * all three players, and the cameras' separate notifications are merged into single player-level
 * events. LoadEvent has the event manager parse the event. It then loads the outside movie into
 * Camera0, the inside movie (or a disabled picture at the event resolution) into Camera1, and the
 * audio when present. Loaded fires from the camera load callbacks once the needed cameras are
 * ready, and at that point the longer video is marked as main. Time queries read MainCamera, while
 * second, frame-time and end notifications pass only from TickCamera. Writing, its progress events
 * and several settings go straight through to the event manager.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using quaviVia.EventEditor.Player;
using jalbeNex.Player;

namespace quaviVia.EventEditor.Player
{
    class EventPlayerBase : IDisposable
    {
        /// <summary>
        /// Gets the inside movie, or a disabled picture when the event has none, so it is loaded
        /// after every successful LoadEvent.
        /// </summary>
        protected EventPlayerCamera Camera1;
        /// <summary>
        /// Gets the outside movie only when the event manager found one; otherwise it stays
        /// unloaded.
        /// </summary>
        protected EventPlayerCamera Camera0;
        protected EventPlayerAudio AudioPlayer;
        /// <summary>
        /// Created at the end of the constructor; the write-event accessors and the pass-through
        /// properties below all dereference it.
        /// </summary>
        private EventManager eventManager;

        #region Event

        public event EventHandler BeforeLoad;

        public event EventHandler<EventLoadedArgs> Loaded;

        public event EventHandler StartPlay;

        public event EventHandler Paused;

        public event EventHandler SecondChanged;

        public event EventHandler FrameTimeChanged;

        public event EventHandler Ended;

        /// <summary>
        /// Subscriptions are stored on the event manager itself rather than on this object.
        /// </summary>
        public event EventHandler<EventWriteProgressArgs> WriteProgress
        {
            add { eventManager.EventWriteProgress += value; }
            remove { eventManager.EventWriteProgress -= value; }
        }

        public event EventHandler<EventWriteLogArgs> WriteLog
        {
            add { eventManager.EventWriteLog += value; }
            remove { eventManager.EventWriteLog -= value; }
        }

        public event EventHandler<EventWriteFinishedArgs> WriteFinished
        {
            add { eventManager.EventWriteFinished += value; }
            remove { eventManager.EventWriteFinished -= value; }
        }

        #endregion

        #region Properties

        public IntPtr Camera1Handle
        {
            set { Camera1.PlayerHandle = value; }
        }

        public IntPtr Camera0Handle
        {
            set { Camera0.PlayerHandle = value; }
        }

        public Size Camera1Size
        {
            set { Camera1.PlayerSize = value; }
        }

        public Size Camera0Size
        {
            set { Camera0.PlayerSize = value; }
        }

        public bool AddAudio
        {
            set { eventManager.AddAudio = value; }
        }

        /// <summary>
        /// The value is always stored, but it reaches the audio player only when the event has
        /// audio; this class does not re-apply it after a later load.
        /// </summary>
        private int audioVolume = 100;
        public int AudioVolume
        {
            get { return audioVolume; }
            set
            {
                audioVolume = value;
                if (eventManager.FoundAudio)
                    AudioPlayer.SetVolume(value);
            }
        }

        public bool ShowInsideMovie
        {
            set
            {
                eventManager.ShowInsideMovie = value;
            }
        }

        public bool FoundInsideMovie { get { return eventManager.FoundInsideMovie; } }

        public bool FoundOutsideMovie { get { return eventManager.FoundOutsideMovie; } }

        public bool FoundAudio { get { return eventManager.FoundAudio; } }

        /// <summary>
        /// True as soon as either camera has video, even if the other is still loading.
        /// </summary>
        public bool EventLoaded { get { return Camera1.IsVideoLoaded || Camera0.IsVideoLoaded; } }

        /// <summary>
        /// Truncates toward zero, e.g. 12 750 ms gives 12.
        /// </summary>
        public int TotalSeconds { get { return (int)TimeSpan.FromMilliseconds(TotalTime).TotalSeconds; } }

        public int CurrentSecond { get { return (int)TimeSpan.FromMilliseconds(CurrentTime).TotalSeconds; } }

        public double CurrentTime
        {
            get { return EventLoaded ? MainCamera.CurrentTime : 0; }
        }

        public double TotalTime
        {
            // With nothing loaded this reports 30 000 ms rather than zero.
            get { return EventLoaded ? MainCamera.TotalTime : TimeSpan.FromSeconds(30).TotalMilliseconds; }
        }

        public int FrameTime
        {
            get 
            {
                // Fixed at 250 ms, i.e. four steps per second; the constructor copies it into both
                // cameras.
                return (int)(1000 / 4.0);
            }
        }

        public double DiffFrameTime
        {
            // Milliseconds past the current whole second: CurrentTime 12 750 gives CurrentSecond
            // 12 and a result of 750, clamped so it is never negative.
            get { return Math.Max(CurrentTime - TimeSpan.FromSeconds(CurrentSecond).TotalMilliseconds, 0); }
        }

        public bool IsPlaying
        {
            get { return EventLoaded && MainCamera.IsPlaying; }
        }

        public bool IsEnded
        {
            get { return EventLoaded && MainCamera.IsVideoEnded; }
        }

        public string EventName { get { return eventManager.EventName; } }

        /// <summary>
        /// With one camera loaded, that camera is used (Camera0 when neither is). With both loaded
        /// and any StartTime non-zero, Camera1 is chosen only if its own StartTime is zero, so a
        /// late-starting Camera1 or both starting late gives Camera0. Otherwise the IsMainCamera
        /// flag decides.
        /// </summary>
        private EventPlayerCamera MainCamera
        {
            get
            {
                if (!Camera1.IsVideoLoaded) return Camera0;
                if (!Camera0.IsVideoLoaded) return Camera1;

                if (Camera1.StartTime != 0 || Camera0.StartTime != 0)
                    return Camera1.StartTime != 0 ? Camera0 : Camera1;

                return Camera1.IsMainCamera ? Camera1 : Camera0;
            }
        }

        /// <summary>
        /// Same single-camera fallback as MainCamera. While both are running the main camera ticks.
        /// Once one has ended, ticking moves to the other camera, and to Camera0 when both have
        /// ended.
        /// </summary>
        private EventPlayerCamera TickCamera
        {
            get
            {
                if (!Camera1.IsVideoLoaded) return Camera0;
                if (!Camera0.IsVideoLoaded) return Camera1;

                if (!Camera1.IsVideoEnded && !Camera0.IsVideoEnded)
                    return Camera1.IsMainCamera ? Camera1 : Camera0;

                return Camera1.IsVideoEnded ? Camera0 : Camera1;
            }
        }

        #endregion

        /// <summary>
        /// Serializes OnCameraLoaded so two cameras finishing at once test the joint loaded
        /// condition one after the other.
        /// </summary>
        private object locker = new object();

        public EventPlayerBase()
        {
            Camera1 = new EventPlayerCamera("Camera1");
            Camera0 = new EventPlayerCamera("Camera0");
            AudioPlayer = new EventPlayerAudio();

            Camera1.FrameTime = FrameTime;
            Camera0.FrameTime = FrameTime;

            Camera1.VideoLoaded += OnCameraLoaded;
            Camera0.VideoLoaded += OnCameraLoaded;

            Camera1.VideoStarted += OnCameraVideoStarted;
            Camera0.VideoStarted += OnCameraVideoStarted;

            Camera1.VideoPaused += OnCameraVideoPaused;
            Camera0.VideoPaused += OnCameraVideoPaused;

            Camera1.VideoEnded += OnCameraVideoEnded;
            Camera0.VideoEnded += OnCameraVideoEnded;

            Camera1.SecondChanged += OnCameraSecondChanged;
            Camera0.SecondChanged += OnCameraSecondChanged;

            Camera1.FrameTimeChanged += OnCameraFrameTimeChanged;
            Camera0.FrameTimeChanged += OnCameraFrameTimeChanged;

            eventManager = new EventManager();
        }

        protected virtual void OnDisposing()
        { }

        #region Load Event

        /// <summary>
        /// Raises BeforeLoad first. A failed parse reports Loaded(false) at once and loads nothing.
        /// A successful load does not raise Loaded here; that comes later from OnCameraLoaded.
        /// </summary>
        public void LoadEvent(string eventPath)
        {
            if (BeforeLoad != null)
            {
                BeforeLoad(this, EventArgs.Empty);
            }

            bool loadOK = eventManager.LoadEvent(eventPath);

            if (!loadOK)
            {
                OnEventLoaded(false);
                return;
            }

            if (eventManager.FoundOutsideMovie)
                Camera0.Load(eventManager.OutsideMoviePath);

            if (eventManager.FoundInsideMovie)
            {
                Camera1.Load(eventManager.InsideMoviePath);
            }
            else
            {
                // Loading a placeholder means Camera1.Loaded can become true without an inside
                // movie, which the condition in OnCameraLoaded depends on.
                Camera1.LoadDisabled(eventManager.Resolution);
            }

            if (eventManager.FoundAudio)
                AudioPlayer.Load(eventManager.AudioPath);
        }

        /// <summary>
        /// Pauses first, including PauseSafe's 300 ms wait, then hands all three players to the
        /// event manager for writing.
        /// </summary>
        public void WriteEvent()
        {
            PauseSafe();

            eventManager.WriteEvent(Camera1, Camera0, AudioPlayer);
        }

        #endregion

        #region Play Event

        public void Play()
        {
            Camera1.Play();
            Camera0.Play();
            AudioPlayer.Play();
        }

        public void Pause()
        {
            Camera1.Pause();
            Camera0.Pause();
            AudioPlayer.Pause();
        }

        #endregion

        #region Seek Event

        /// <summary>
        /// Stops playback if it is running, then moves all three players to the same millisecond
        /// position; it does not resume.
        /// </summary>
        public void SeekTime(double nextTime)
        {
            if (IsPlaying)
                this.Pause();

            Camera1.Seek(nextTime);
            Camera0.Seek(nextTime);
            AudioPlayer.Seek(nextTime);
        }

        public void SeekNextSecond()
        {
            double nextTime = TimeSpan.FromSeconds(CurrentSecond + 1).TotalMilliseconds;
            SeekTime(nextTime);
        }

        /// <summary>
        /// Jumps to the next 250 ms mark. At 12 600 ms: 600/250 = 2, plus 1 gives 12 000 + 750 = 12
        /// 750. Exactly on a mark (12 500) it still advances, to 12 750.
        /// </summary>
        public void SeekNextTimeFrame()
        {
            double nextTime = TimeSpan.FromSeconds(CurrentSecond).TotalMilliseconds + FrameTime * ((int)DiffFrameTime / FrameTime + 1);
            SeekTime(nextTime);
        }

        /// <summary>
        /// Steps each camera by its own frame without pausing, then moves the audio to the main
        /// camera's new position.
        /// </summary>
        public void SeekNextFrame()
        {
            Camera1.SeekNextFrame();
            Camera0.SeekNextFrame();

            AudioPlayer.Seek(CurrentTime);
        }

        public void SeekPrevSecond()
        {
            double nextTime = TimeSpan.FromSeconds(CurrentSecond - 1).TotalMilliseconds;
            SeekTime(nextTime);
        }

        /// <summary>
        /// Steps back to the previous 250 ms mark. At 12 600 ms: 2 - 1 = 1, giving 12 250. At 12
        /// 000 ms: 0 - 1 = -1, giving 11 750.
        /// </summary>
        public void SeekPrevTimeFrame()
        {
            double nextTime = TimeSpan.FromSeconds(CurrentSecond).TotalMilliseconds + FrameTime * ((int)DiffFrameTime / FrameTime - 1);
            SeekTime(nextTime);
        }

        public void SeekPrevFrame()
        {
            Camera1.SeekPrevFrame();
            Camera0.SeekPrevFrame();

            AudioPlayer.Seek(CurrentTime);
        }

        public void SeekFirst()
        {
            SeekTime(0);
        }

        public void SeekLast()
        {
            SeekTime(TotalTime);
        }

        #endregion

        #region Other

        /// <summary>
        /// Does nothing when not playing; otherwise pauses and blocks the calling thread for 300
        /// ms.
        /// </summary>
        public void PauseSafe()
        {
            if (IsPlaying)
            {
                Pause();
                System.Threading.Thread.Sleep(300);
            }
        }

        public Image GetFrameImage(CameraType camera)
        {
            // INSIDE maps to Camera1; any other value maps to Camera0.
            return camera == CameraType.INSIDE ? Camera1.CurrentImage : Camera0.CurrentImage;
        }

        public int GetCurrentFrame(CameraType camera)
        {
            return camera == CameraType.INSIDE ? (int)Camera1.CurrentFrame : (int)Camera0.CurrentFrame;
        }

        #endregion

        /// <summary>
        /// Runs the OnDisposing hook while the players still exist, then detaches the handlers
        /// before disposing each player.
        /// </summary>
        public void Dispose()
        {
            OnDisposing();

            Camera1.VideoLoaded -= OnCameraLoaded;
            Camera0.VideoLoaded -= OnCameraLoaded;

            Camera1.VideoStarted -= OnCameraVideoStarted;
            Camera0.VideoStarted -= OnCameraVideoStarted;

            Camera1.VideoPaused -= OnCameraVideoPaused;
            Camera0.VideoPaused -= OnCameraVideoPaused;

            Camera1.VideoEnded -= OnCameraVideoEnded;
            Camera0.VideoEnded -= OnCameraVideoEnded;

            Camera1.SecondChanged -= OnCameraSecondChanged;
            Camera0.SecondChanged -= OnCameraSecondChanged;

            Camera1.FrameTimeChanged -= OnCameraFrameTimeChanged;
            Camera0.FrameTimeChanged -= OnCameraFrameTimeChanged;

            AudioPlayer.Dispose();
            Camera1.Dispose();
            Camera0.Dispose();

            eventManager.Dispose();
        }

        #region Timer

        /// <summary>
        /// On success the longer video becomes main; equal lengths go to Camera1.
        /// </summary>
        protected virtual void OnEventLoaded(bool loaded)
        {
            if (loaded)
            {
                if (Camera1.TotalTime >= Camera0.TotalTime)
                    Camera1.IsMainCamera = true;
                else
                    Camera0.IsMainCamera = true;
            }

            if (Loaded != null)
            {
                Loaded(this, new EventLoadedArgs(loaded));
            }
        }

        private void OnCameraLoaded(object sender, EventArgs e)
        {
            lock (locker)
            {
                // Needs Camera1 loaded, plus Camera0 loaded only when an outside movie exists.
                // With an outside movie, whichever camera finishes second triggers
                // OnEventLoaded(true).
                if (Camera1.Loaded && (Camera0.Loaded || !eventManager.FoundOutsideMovie))
                {
                    OnEventLoaded(true);
                }
            }
        }

        /// <summary>
        /// Start and pause are forwarded only from MainCamera, so listeners get one notification
        /// rather than one per camera.
        /// </summary>
        private void OnCameraVideoStarted(object sender, EventArgs e)
        {
            if (StartPlay == null)
                return;

            EventPlayerCamera camera = (EventPlayerCamera)sender;
            if (camera.Equals(MainCamera))
            {
                StartPlay(this, e);
            }
        }

        /// <summary>
        /// Only TickCamera's ticks are forwarded, giving listeners a single clock that keeps
        /// running after the main video ends.
        /// </summary>
        private void OnCameraSecondChanged(object sender, EventArgs e)
        {
            if (SecondChanged == null)
                return;

            EventPlayerCamera camera = (EventPlayerCamera)sender;
            if (camera.Equals(TickCamera))
            {
                SecondChanged(this, e);
            }
        }

        private void OnCameraFrameTimeChanged(object sender, EventArgs e)
        {
            if (FrameTimeChanged == null)
                return;

            EventPlayerCamera camera = (EventPlayerCamera)sender;
            if (camera.Equals(TickCamera))
            {
                FrameTimeChanged(this, e);
            }
        }

        private void OnCameraVideoPaused(object sender, EventArgs e)
        {
            if (Paused == null)
                return;

            EventPlayerCamera camera = (EventPlayerCamera)sender;
            if (camera.Equals(MainCamera))
            {
                Paused(this, e);
            }
        }

        /// <summary>
        /// Pause handling runs first, so an ending main camera also raises Paused. Ended then fires
        /// only if the sender matches TickCamera at that moment. Once a camera has ended, that is
        /// the other camera, or Camera0 when both have ended.
        /// </summary>
        private void OnCameraVideoEnded(object sender, EventArgs e)
        {
            OnCameraVideoPaused(sender, e);

            if (Ended == null)
                return;

            EventPlayerCamera camera = (EventPlayerCamera)sender;
            if (camera.Equals(TickCamera))
            {
                Ended(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}
