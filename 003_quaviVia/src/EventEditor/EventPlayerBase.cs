/*
 * Drives two video cameras and an audio player as one player, and play, pause and seek are sent to
 * all three. LoadEvent has the event manager read an event and then loads each camera and the
 * audio found. When the load callbacks show the needed videos ready, OnEventLoaded picks a main
 * camera and raises Loaded; a failed read raises Loaded with false at once. Camera events are
 * re-raised only when they come from the main camera (start, pause) or the tick camera (second,
 * frame time, end). Time and state properties read the main camera once a video is loaded, and the
 * write events are forwarded to the event manager, which WriteEvent hands all three players.
 */
using System;
using System.Drawing;
using jalbeNex.Player;

namespace quaviVia.EventEditor
{
    internal class EventPlayerBase: IDisposable
    {
        /// <summary>
        /// Camera1 takes the inside movie, or is loaded disabled at the event resolution when there
        /// is none; Camera0 takes the outside movie. The constructor creates both cameras and the
        /// audio player.
        /// </summary>
        protected EventPlayerCamera Camera1;
        protected EventPlayerCamera Camera0;
        protected EventPlayerAudio AudioPlayer;
        
        private EventManager eventManager;

        /// <summary>
        /// Kept here so the value reads back even when no audio was found and the setter did not
        /// reach the audio player.
        /// </summary>
        private int audioVolume = 100;

        #region Object
        public event EventHandler BeforeLoad;
        public event EventHandler<EventLoadedArgs> Loaded;
        public event EventHandler StartPlay;
        public event EventHandler Paused;
        public event EventHandler SecondChanged;
        public event EventHandler FrameTimeChanged;
        public event EventHandler Ended;
        /// <summary>
        /// Subscriptions go straight to the event manager created in the constructor, so these must
        /// not be used before construction ends.
        /// </summary>
        public event EventHandler<EventWriteProgressArgs> WriteProgress
        {
            add
            {
                eventManager.EventWriteProgress += value;
            }

            remove
            {
                eventManager.EventWriteProgress -= value;
            }
        }
        public event EventHandler<EventWriteLogArgs> WriteLog
        {
            add
            {
                eventManager.EventWriteLog += value;
            }

            remove
            {
                eventManager.EventWriteLog -= value;
            }
        }
        public event EventHandler<EventWriteFinishedArgs> WriteFinished
        {
            add
            {
                eventManager.EventWriteFinished += value;
            }

            remove
            {
                eventManager.EventWriteFinished -= value;
            }
        }


        /// <summary>
        /// Serializes OnCameraLoaded so two load callbacks arriving together run the ready check
        /// one at a time.
        /// </summary>
        object locker = new object();
        #endregion

        #region /* Confiuracion */

        public IntPtr Camera1Handle
        {
            set
            {
                Camera1.PlayerHandle = value;
            }
        }
        public IntPtr Camera0Handle
        {
            set
            {
                Camera0.PlayerHandle = value;
            }
        }
        public Size Camera1Size
        {
            set
            {
                Camera1.PlayerSize = value;
            }
        }
        public Size Camera0Size
        {
            set
            {
                Camera0.PlayerSize = value;
            }
        }
        public bool AddAudio
        {
            set
            {
                eventManager.AddAudio = value;
            }
        }
        /// <summary>
        /// Before an event with audio exists, setting the volume only stores the value.
        /// </summary>
        public int AudioVolume
        {
            get
            {
                return audioVolume;
            }

            set
            {
                audioVolume = value;
                if (eventManager.FoundAudio)
                {
                    AudioPlayer.SetVolume(value);
                }
            }
        }
        public bool ShowInsideMovie
        {
            set
            {
                eventManager.ShowInsideMovie = value;
            }
        }

        #endregion

        #region /* Propiedades del evento */

        public bool FoundInsideMovie
        {
            get
            {
                return eventManager.FoundInsideMovie;
            }
        }

        public bool FoundOutsideMovie
        {
            get
            {
                return eventManager.FoundOutsideMovie;
            }
        }

        public bool FoundAudio
        {
            get
            {
                return eventManager.FoundAudio;
            }
        }

        /// <summary>
        /// True once either camera reports a loaded video; until then the time and state properties
        /// below return their defaults.
        /// </summary>
        public bool EventLoaded
        {
            get
            {
                return Camera1.IsVideoLoaded || Camera0.IsVideoLoaded;
            }
        }
        
        /// <summary>
        /// Truncated: a 90 700 ms video gives 90.
        /// </summary>
        public int TotalSeconds
        {
            get
            {
                return (int)TimeSpan.FromMilliseconds(TotalTime).TotalSeconds;
            }
        }

        public int CurrentSecond
        {
            get
            {
                // Whole seconds elapsed, truncated: at 61 500 ms this returns 61. Every
                // second-based seek below builds on this value.
                return (int)TimeSpan.FromMilliseconds(CurrentTime).TotalSeconds;
            }
        }

        public double CurrentTime
        {
            get
            {
                if (EventLoaded)
                    return MainCamera.CurrentTime;
                return 0;
            }
        }

        /// <summary>
        /// Before any video is loaded this reports 30 000 ms, so TotalSeconds is 30.
        /// </summary>
        public double TotalTime
        {
            get
            {
                if (EventLoaded)
                    return MainCamera.TotalTime;
                return TimeSpan.FromSeconds(30).TotalMilliseconds; // 30 s
            }
        }

        /// <summary>
        /// The step for the time-frame seeks; the constructor also passes it to both cameras.
        /// </summary>
        public int FrameTime
        {
            get { return 250; }
        }

        /// <summary>
        /// Milliseconds into the current second: at 61 600 ms this is 600. It is clamped so it
        /// never drops below zero.
        /// </summary>
        public double DiffFrameTime
        {
            get
            {
                return Math.Max(CurrentTime - TimeSpan.FromSeconds(CurrentSecond).TotalMilliseconds, 0);
            }
        }

        public bool IsPlaying
        {
            get
            {
                return EventLoaded && MainCamera.IsPlaying;
            }
        }

        public bool IsEnded
        {
            get
            {
                return EventLoaded && MainCamera.IsVideoEnded;
            }
        }

        public string EventName
        {
            get
            {
                return eventManager.EventName;
            }
        }

        /// <summary>
        /// The reference for time and play state. If Camera1 has no video, Camera0 is used, and if
        /// Camera0 has none, Camera1 is used. With both loaded, a camera with a nonzero StartTime
        /// yields to the other: a Camera1 start of 2 000 makes Camera0 main. Otherwise the camera
        /// flagged IsMainCamera is used, falling back to Camera0.
        /// </summary>
        private EventPlayerCamera MainCamera
        {
            get
            {
                if (!Camera1.IsVideoLoaded)
                    return Camera0;

                if (!Camera0.IsVideoLoaded)
                    return Camera1;

                if (Camera1.StartTime != 0 || Camera0.StartTime != 0)
                {
                    if (Camera1.StartTime != 0)
                        return Camera0;
                    else
                        return Camera1;
                }
                else
                {
                    if (Camera1.IsMainCamera)
                        return Camera1;
                    else
                        return Camera0;
                }
            }
        }

        /// <summary>
        /// The source of second, frame-time and end events. While neither camera has ended, the
        /// main-flagged camera is used; once one has ended, it switches to the other: Camera0 if
        /// Camera1 ended, otherwise Camera1.
        /// </summary>
        private EventPlayerCamera TickCamera
        {
            get
            {
                if (!Camera1.IsVideoLoaded)
                    return Camera0;

                if (!Camera0.IsVideoLoaded)
                    return Camera1;

                if (!Camera1.IsVideoEnded && !Camera0.IsVideoEnded)
                {
                    if (Camera1.IsMainCamera)
                        return Camera1;
                    else
                        return Camera0;
                }
                else
                {
                    if (Camera1.IsVideoEnded)
                        return Camera0;
                    else
                        return Camera1;
                }
            }
        }

        #endregion

        #region /* Constructor */

        public EventPlayerBase()
        {
            Camera1 = new EventPlayerCamera(CameraType.Camera1.ToString());
            Camera0 = new EventPlayerCamera(CameraType.Camera0.ToString());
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

        #endregion

        #region Methods

        protected virtual void OnDisposing()
        {

        }

        /// <summary>
        /// Raises BeforeLoad, then asks the manager to read the event. On failure
        /// OnEventLoaded(false) runs immediately. On success Loaded comes later from
        /// OnCameraLoaded. Camera1 is loaded even without an inside movie because the ready check
        /// waits on it.
        /// </summary>
        public void LoadEvent(string eventPath)
        {
            if(BeforeLoad != null)
                BeforeLoad(this, EventArgs.Empty);

            bool loaded = eventManager.LoadEvent(eventPath);
            if (!loaded)
            {
                OnEventLoaded(false);
                return;
            }

            if (eventManager.FoundOutsideMovie)
                Camera0.Load(eventManager.OutsideMoviePath);

            if (eventManager.FoundInsideMovie)
                Camera1.Load(eventManager.InsideMoviePath);
            else
                Camera1.LoadDisabled(eventManager.Resolution);

            if (eventManager.FoundAudio)
                AudioPlayer.Load(eventManager.AudioPath);
        }

        /// <summary>
        /// Pauses first, waiting if playback was running, so the players are stopped while the
        /// manager writes.
        /// </summary>
        public void WriteEvent()
        {
            PauseSafe();
            eventManager.WriteEvent(Camera1, Camera0, AudioPlayer);
        }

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

        /// <summary>
        /// Pauses only if the main camera is playing, then moves all three players to the same
        /// millisecond position.
        /// </summary>
        public void SeekTime(double nextTime)
        {
            if (IsPlaying)
                Pause();

            Camera1.Seek(nextTime);
            Camera0.Seek(nextTime);
            AudioPlayer.Seek(nextTime);
        }

        public void SeekNextSecond()
        {
            // At 61 500 ms this seeks to 62 000 ms.
            double nextTime = TimeSpan.FromSeconds(CurrentSecond + 1).TotalMilliseconds;
            SeekTime(nextTime);
        }

        public void SeekNextTimeFrame()
        {
            // Moves to the next 250 ms boundary. At 61 600 ms, DiffFrameTime is 600 and 600 / 250
            // = 2, so the target is 61 000 + 250 × 3 = 61 750 ms.
            double nextTime = TimeSpan.FromSeconds(CurrentSecond).TotalMilliseconds + FrameTime * (((int)DiffFrameTime / FrameTime) + 1); // framerate 250ms
            SeekTime(nextTime);
        }

        /// <summary>
        /// The cameras step by their own frames, and the audio is then aligned to the resulting
        /// main-camera time.
        /// </summary>
        public void SeekNextFrame()
        {
            Camera1.SeekNextFrame();
            Camera0.SeekNextFrame();
            AudioPlayer.Seek(CurrentTime);
        }

        public void SeekPrevSecond()
        {
            // At 61 500 ms this goes to 60 000 ms, one second before the current truncated second.
            double TOT_SEC = TimeSpan.FromSeconds(CurrentSecond - 1).TotalMilliseconds;
            SeekTime(TOT_SEC);
        }

        public void SeekPrevTimeFrame()
        {
            // At 61 600 ms the target is 61 000 + 250 × (2 − 1) = 61 250 ms; at exactly 61 000 ms
            // it is 60 750 ms.
            double TOT_SEC = TimeSpan.FromSeconds(CurrentSecond).TotalMilliseconds + FrameTime * (((int)DiffFrameTime / FrameTime) - 1);
            SeekTime(TOT_SEC);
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

        /// <summary>
        /// When playing, this pauses and then blocks the calling thread for 300 ms; when already
        /// paused it returns at once.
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
            if (camera == CameraType.Camera1)
                return Camera1.CurrentImage;
            else
                return Camera0.CurrentImage;
        }

        /// <summary>
        /// The frame number is truncated to int, and any value other than Camera1 reads Camera0.
        /// </summary>
        public int GetCurrentFrame(CameraType camera)
        {
            if (camera == CameraType.Camera1)
                return (int)Camera1.CurrentFrame;
            else
                return (int)Camera0.CurrentFrame;
        }

        /// <summary>
        /// OnDisposing runs first so subclasses detach while the cameras still exist. Then every
        /// camera handler added in the constructor is removed before the audio player, cameras and
        /// manager are disposed.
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

        #endregion

        #region /* Funciones propias */

        /// <summary>
        /// The longer video, or Camera1 on a tie, becomes the main camera. The Loaded args carry
        /// the value passed in.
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

            // Also raised with false directly from LoadEvent when the manager cannot read the
            // event.
            if (Loaded != null)
                Loaded(this, new EventLoadedArgs(loaded));
        }

        #endregion

        #region /* Eventos heredados */

        /// <summary>
        /// Both cameras report loading here. Loaded fires once Camera1 is loaded and either Camera0
        /// is loaded or no outside movie was found. The lockTaken form of Monitor.Enter lets the
        /// finally block release the lock only if it was actually acquired.
        /// </summary>
        private void OnCameraLoaded(object sender, EventArgs e)
        {
            bool lockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(locker, ref lockTaken);
                if (Camera1.Loaded && (Camera0.Loaded || !eventManager.FoundOutsideMovie))
                    OnEventLoaded(true);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(locker);
            }
        }

        /// <summary>
        /// Only the main camera's start reaches StartPlay, so starting both cameras yields one
        /// event.
        /// </summary>
        private void OnCameraVideoStarted(object sender, EventArgs e)
        {
            if(StartPlay != null)
            {
                EventPlayerCamera cameraTag = (EventPlayerCamera)sender;
                if (cameraTag.Equals(MainCamera))
                    StartPlay(this, e);
            }
        }

        /// <summary>
        /// Only the tick camera's ticks pass, so listeners get one SecondChanged per second, not
        /// one per camera.
        /// </summary>
        private void OnCameraSecondChanged(object sender, EventArgs e)
        {
            if (SecondChanged != null)
            {
                EventPlayerCamera cameraTag = (EventPlayerCamera)sender;
                if (cameraTag.Equals(TickCamera))
                    SecondChanged(this, e);
            }
        }

        private void OnCameraFrameTimeChanged(object sender, EventArgs e)
        {
            if (FrameTimeChanged != null)
            {
                EventPlayerCamera cameraTag = (EventPlayerCamera)sender;
                if (cameraTag.Equals(TickCamera))
                    FrameTimeChanged(this, e);
            }
        }

        private void OnCameraVideoPaused(object sender, EventArgs e)
        {
            if (Paused != null)
            {
                EventPlayerCamera cameraTag = (EventPlayerCamera)sender;
                if (cameraTag.Equals(MainCamera))
                    Paused(this, e);
            }
        }

        /// <summary>
        /// An ending camera first goes through the pause path, so the main camera ending also
        /// raises Paused; Ended itself comes only from the tick camera.
        /// </summary>
        private void OnCameraVideoEnded(object sender, EventArgs e)
        {
            OnCameraVideoPaused(sender, e);

            if(Ended != null)
            {
                EventPlayerCamera cameraTag = (EventPlayerCamera)sender;
                if (cameraTag.Equals(TickCamera))
                    Ended(this, EventArgs.Empty);
            }
        }
        #endregion
    }
}
