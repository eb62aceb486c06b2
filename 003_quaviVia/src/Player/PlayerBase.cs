using quaviVia.Events;
using quaviVia.Gps;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;

namespace quaviVia.Player
{
    /// <summary>
    /// Player base class
    /// </summary>
    internal abstract class PlayerBase : IPlayerVideo, IPlayerBase, IDisposable
    {
        #region [Declarations]

        /// <summary>
        /// Values are explicit so stored or compared integers keep their meaning if members are
        /// reordered.
        /// </summary>
        public enum PlayMode
        {
            /// <summary>
            /// The normal play mode with two cameras
            /// </summary>
            Normal = 0,
            /// <summary>
            /// The expanded mode with one camera
            /// </summary>
            Expanded = 1,
            /// <summary>
            /// The fill screen mode with target camera
            /// </summary>
            FullScreen = 2
        }
        public enum PlaybackSpeedType
        {
            /// <summary>
            /// Bigger than normal speed
            /// </summary>
            Faster = 0,
            /// <summary>
            /// Normal speed
            /// </summary>
            Normal = 1,
            /// <summary>
            /// Les than normal speed
            /// </summary>
            Slower = 2
        }
        public event OnPausedHandler OnPaused;

        public event OnStartPlayHandler OnStartPlay;

        public event OnPlayHandler OnPlay;

        protected quaviVia.Events.HeaderEvent headerEvent;
        protected quaviVia.Events.Statistics statistics;

        private bool _autoPlay;
        private bool _addAudio;
        private int _audioVolume;
        private bool _showInsideMovie;
        protected int cameraWidth, cameraHeigh;
        #endregion

        #region [Graphic Features]
        protected PlayerMap playerMap;
        protected PlayerSpeed playerSpeed;
        protected PlayerGforce playerGforce;
        #endregion

        #region [Interface Members]

        /// <summary>
        /// Write-only; derived players map the faster, normal and slower choices onto their own
        /// rates.
        /// </summary>
        public abstract PlaybackSpeedType PlaybackRate { set; }

        public abstract void LoadEvent(string eventPath);

        public abstract void Play();

        public abstract void Pause();

        public abstract void Stop();

        public abstract void SeekLast();

        public abstract void Seek(int second);

        public abstract void SeekFirst();

        public abstract void SeekNext();

        public abstract void SeekPrevious();

        public abstract void SeekNextFrame();

        public abstract void SeekPreviousFrame();

        /// <summary>
        /// nrCamera selects the camera, and the image is returned at the requested width and
        /// height.
        /// </summary>
        public abstract Image GetCurrentImage(int nrCamera, int width, int height);

        public abstract void CleanUp();
        protected abstract void SetVolume(int volume);
        #endregion

        #region [Common Properties]

        /// <summary>
        /// Add statistics to the player or not
        /// </summary>
        public bool addStatistics { get; set; }

        /// <summary>
        /// Logs to be displayed in interface
        /// </summary>
        public StringBuilder statisticLogs { get; private set; }

        /// <summary>
        /// Get event image statistics
        /// </summary>
        public virtual StringBuilder Camera1Log { get { return new StringBuilder(); } }

        /// <summary>
        /// Get event video statistics
        /// </summary>
        public virtual StringBuilder Camera0Log { get { return new StringBuilder(); } }

        /// <summary>
        /// Start to play as soon as load the event
        /// Disabled
        /// </summary>
        public bool autoPlay
        {
            // Anyone may set autoPlay, but only derived classes can read it.
            protected get
            {
                return _autoPlay;
            }
            set
            {
                _autoPlay = value;
            }
        }

        /// <summary>
        /// Playing back with or without audio
        /// </summary>
        public bool addAudio
        {
            get
            {
                // Audio counts as on only when it is requested and the loaded header reports sound
                // enabled, so it reads false for recordings without sound.
                return _addAudio && headerEvent.SoundEnabled;
            }
            set
            {
                _addAudio = value;
            }
        }

        /// <summary>
        /// Volume
        /// </summary>
        public int audioVolume
        {
            get
            {
                return _audioVolume;
            }
            set
            {
                // The volume is always stored, but it reaches the player only while audio is on. A
                // value set while audio is off is not applied by this setter.
                _audioVolume = value;
                if (addAudio)
                {
                    SetVolume(_audioVolume);
                }
            }
        }

        /// <summary>
        /// Event path, event file such as ***.mp4
        /// </summary>
        public string eventPath { get; protected set; }

        /// <summary>
        /// Is event loaded
        /// </summary>
        public bool eventLoaded { get; protected set; }

        /// <summary>
        /// Is in playing mode
        /// </summary>
        public bool isPlaying { get; protected set; }

        /// <summary>
        /// Current second of event
        /// </summary>
        public int currentSecond { get; protected set; }

        /// <summary>
        /// Current frame of event
        /// </summary>
        public int currentFrame { get; protected set; }

        /// <summary>
        /// Current impact second of event
        /// </summary>
        public int impactSecond
        {
            get
            {
                return this.headerEvent.ImpactSecond;
            }
        }

        /// <summary>
        /// Get total seconds event played
        /// </summary>
        public virtual int totalSeconds
        {
            get
            {
                // The base class reports 0 seconds; derived players override this with the real
                // length.
                return 0;
            }
        }

        /// <summary>
        /// Max G force of event
        /// </summary>
        public double? maxGforce
        {
            get
            {
                return headerEvent.MaxGforce;
            }
        }

        /// <summary>
        /// Trigger G force of event
        /// </summary>
        public double? triggerGforce
        {
            get
            {
                return headerEvent.TriggerGforce;
            }
        }

        /// <summary>
        /// Max speed of event
        /// </summary>
        public double? maxSpeed
        {
            get
            {
                if (useMiles)
                {
                    return headerEvent.MaxSpeed;
                }
                else
                {
                    if (headerEvent.MaxSpeed.HasValue)
                    {
                        // The header keeps max speed in miles per hour; dividing by 0.621371192
                        // gives km/h, e.g. 60 becomes about 96.56. Formatting to "#0.00" and
                        // parsing back rounds to two decimals; both steps use the current culture,
                        // so comma decimal separators round-trip.
                        return double.Parse((headerEvent.MaxSpeed.Value / 0.621371192).ToString("#0.00"));
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Get driver's ID number of event
        /// </summary>
        public string driverID
        {
            get
            {
                return headerEvent.DriverID;
            }
        }

        /// <summary>
        /// User Miles or Km
        /// </summary>
        public bool useMiles { get; set; }

        /// <summary>
        /// Show inside movie or not
        /// </summary>
        public bool showInsideMovie
        {
            get
            {
                // Reads false when the header reports no inside camera, whatever was requested.
                return _showInsideMovie && headerEvent.InsideCameraEnabled;
            }
            set
            {
                _showInsideMovie = value;
                // Turning the inside movie off also hides the full-screen second camera through
                // the virtual hook. Turning it on calls nothing.
                if (!value)
                {
                    HideFullScreenSecondCamera();
                }
            }
        }

        /// <summary>
        /// Snapshot the map or not
        /// </summary>
        public bool snapshotMap
        {
            // The snapshot flags are write-only outside this class; only the GetCurrent*Image
            // methods read them.
            private get;
            set;
        }

        /// <summary>
        /// Snapshot the speed data or not
        /// </summary>
        public bool snapshotGraphicSpeed
        {
            private get;
            set;
        }

        /// <summary>
        /// Snapshot the Gforce data or not
        /// </summary>
        public bool snapshotGraphicGforce
        {
            private get;
            set;
        }

        /// <summary>
        /// Aspect Ration for the main display
        /// </summary>
        public float aspectRation
        {
            get
            {
                return headerEvent.AspectRation;
            }
        }

        /// <summary>
        /// Picture size
        /// </summary>
        public Size bitmapSize
        {
            get
            {
                return headerEvent.BitmapSize;
            }
        }

        /// <summary>
        /// Is the event a continuous recording or not. This video show driver and road that vehicle is driveing by
        /// </summary>
        public bool isContinuousRecording
        {
            get
            {
                return headerEvent.IsContinuousRecording;
            }
        }

        /// <summary>
        /// Camera size
        /// </summary>
        public virtual Size cameraSize
        {
            // Write-only; the stored width and height are read only by derived classes.
            set
            {
                this.cameraWidth = value.Width;
                this.cameraHeigh = value.Height;
            }
        }

        /// <summary>
        /// Driver thumbnail from face recognition
        /// </summary>
        public bool hasFaceRecognitionDriverThumbnail
        {
            get
            {
                return this.headerEvent.HasFaceRecognitionDriverThumbnail;
            }
        }

        /// <summary>
        /// Driver thumbnail from face recognition
        /// </summary>
        public Image faceRecognitionDriverThumbnail
        {
            get
            {
                return this.headerEvent.FaceRecognitionDriverThumbnail;
            }
        }

        /// <summary>
        /// Driver thumbnail
        /// </summary>
        public bool hasSdwVehicleThumbnail
        {
            get
            {
                return this.headerEvent.HasSdwVehicleThumbnail;
            }
        }

        /// <summary>
        /// Driver thumbnail
        /// </summary>
        public Image sdwVehicleThumbnail
        {
            get
            {
                return this.headerEvent.SdwVehicleThumbnail;
            }
        }
        /// <summary>
        /// Driver thumbnail
        /// </summary>
        public bool hasDadThumbnail
        {
            get
            {
                return this.headerEvent.HasDadThumbnail;
            }
        }

        /// <summary>
        /// Driver thumbnail
        /// </summary>
        public Image dadThumbnail
        {
            get
            {
                return this.headerEvent.DadThumbnail;
            }
        }

        /// <summary>
        /// Dad Event Type;
        /// </summary>
        public DadType dadType
        {
            get
            {
                return this.headerEvent.DadType;
            }
        }
        /// <summary>
        /// Driver thumbnail
        /// </summary>
        public bool hasDadAiThumbnail
        {
            get
            {
                return this.headerEvent.HasDadAiThumbnail;
            }
        }

        /// <summary>
        /// Driver thumbnail
        /// </summary>
        public Image dadAiThumbnail
        {
            get
            {
                return this.headerEvent.DadAiThumbnail;
            }
        }
        /// <summary>
        /// Dad Event Type;
        /// </summary>
        public Events.DadType dadAiType
        {
            get
            {
                return this.headerEvent.DadAiType;
            }
        }

        /// <summary>
        /// Driver thumbnail
        /// </summary>
        public bool hasSeatbeltThumbnail
        {
            get
            {
                return this.headerEvent.HasSeatbeltThumbnail;
            }
        }

        /// <summary>
        /// Driver thumbnail
        /// </summary>
        public Image seatbeltThumbnail
        {
            get
            {
                return this.headerEvent.SeatbeltThumbnail;
            }
        }
        /// <summary>
        /// Driver thumbnail
        /// </summary>
        public bool hasCoveredCameraThumbnail
        {
            get
            {
                return this.headerEvent.HasCoveredCameraThumbnail;
            }
        }

        /// <summary>
        /// Driver thumbnail
        /// </summary>
        public Image coveredCameraThumbnail
        {
            get
            {
                return this.headerEvent.CoveredCameraThumbnail;
            }
        }
        /// <summary>
        /// Play mode that shows how to play video: in normal mode that shows two camera, or shows a target camera, or play in full screen with a target camera
        /// </summary>
        public PlayMode playMode { get; set; }

        /// <summary>
        /// Target camera number of the play mode
        /// </summary>
        public int fullScreenCameraNumber { get; set; }

        /// <summary>
        /// Hide/Show full screen second camera
        /// </summary>
        public bool fullScreenShowSecondCamera { get; set; }

        public PlayerMap PlayerMap
        {
            set
            {
                // Only the first non-null chart is accepted; later assignments are ignored, so
                // OnSeek is subscribed exactly once and a seek from the chart moves the player.
                if (playerMap == null && value != null)
                {
                    playerMap = value;
                    playerMap.OnSeek += new OnSeekHandler(this.Seek);
                }
            }
        }
        public PlayerSpeed PlayerSpeed
        {
            set
            {
                if (playerSpeed == null && value != null)
                {
                    playerSpeed = value;
                    playerSpeed.OnSeek += new OnSeekHandler(this.Seek);
                    // useMiles is read once when the chart is attached, so set useMiles before
                    // assigning the speed chart.
                    playerSpeed.useMiles = useMiles;
                }
            }
        }
        public PlayerGforce PlayerGforce
        {
            set
            {
                if (playerGforce == null && value != null)
                {
                    playerGforce = value;
                    playerGforce.OnSeek += new OnSeekHandler(this.Seek);
                    // The g-force animation is enabled only on machines with more than one
                    // processor.
                    playerGforce.DrawAnimation = Environment.ProcessorCount > 1 ? true : false;
                }
            }
        }
        #endregion

        #region [Constructors]

        public PlayerBase()
        {
            playMode = PlayMode.Normal;
            addStatistics = false;
            _autoPlay = false;
            _addAudio = true;
            eventLoaded = false;
            // Default camera size is 400 by 300 until cameraSize is set.
            cameraWidth = 400;
            cameraHeigh = 300;
            // Camera 1 is the default full-screen target.
            fullScreenCameraNumber = 1;
            fullScreenShowSecondCamera = true;
            useMiles = true;
            // Setting true here keeps the virtual HideFullScreenSecondCamera from running inside
            // the base constructor, before a derived constructor has run.
            showInsideMovie = true;
            snapshotMap = true;
            snapshotGraphicSpeed = true;
            snapshotGraphicGforce = true;
            statisticLogs = new StringBuilder();
            statistics = null;
            // The header is created last; properties that read headerEvent rely on it being
            // non-null from here on, and the empty header stays in use until a derived class loads
            // one.
            headerEvent = new quaviVia.Events.HeaderEvent();
        }

        #endregion

        #region [Common Methods]

        /// <summary>
        /// Seek to impact second
        /// </summary>
        public void SeekImpact()
        {
            // Seeks to the header's impact second through the derived Seek.
            this.Seek(this.impactSecond);
        }

        /// <summary>
        /// Snapshot map for the play mode
        /// </summary>
        /// <returns></returns>
        public Image GetCurrentMapImage()
        {
            // Returns null when no map is attached or map snapshots are off. The base GetMapImage
            // also returns null unless a derived class overrides it.
            if (this.playerMap == null)
            {
                return null;
            }
            if (!this.snapshotMap)
            {
                return null;
            }
            return GetMapImage();
        }

        /// <summary>
        /// Snapshot speed data for the play mode
        /// </summary>
        /// <returns></returns>
        public Image GetCurrentSpeedImage()
        {
            // Returns null when no speed chart is attached or speed snapshots are off.
            if (this.playerSpeed == null)
            {
                return null;
            }
            if (!this.snapshotGraphicSpeed)
            {
                return null;
            }
            return this.playerSpeed.CaptureImage();
        }

        /// <summary>
        /// Snapshot G force data for the play mode
        /// </summary>
        /// <returns></returns>
        public Image GetCurrentGforceImage()
        {
            // Returns null when no g-force chart is attached or g-force snapshots are off.
            if (this.playerGforce == null)
            {
                return null;
            }
            if (!this.snapshotGraphicGforce)
            {
                return null;
            }
            return this.playerGforce.CaptureImage();
        }

        /// <summary>
        /// Dispose event
        /// </summary>
        public virtual void Dispose()
        {
            // CleanUp runs first so the derived player releases its resources before the logs are
            // cleared and the statistics are disposed. Statistics may be null, since the
            // constructor leaves it unset.
            CleanUp();
            statisticLogs.Clear();
            if (statistics != null)
            {
                statistics.Dispose();
            }
        }
        #endregion

        #region [Special Methods]

        /// <summary>
        /// Loads the route, speed and g-force charts from the frames. Only charts already attached
        /// are filled, so charts assigned after this call stay empty until the next load. An empty
        /// frame list still loads each attached chart with empty data.
        /// </summary>
        protected void LoadEvent(List<Frame> FrameList)
        {
            if (this.playerMap != null || this.playerSpeed != null || this.playerGforce != null)
            {
                List<GpsLine> gpsLines = new List<GpsLine>();
                List<double> speedValue = new List<double>();
                foreach (Frame frame in FrameList)
                {
                    if (this.playerMap != null)
                    {
                        // When the map or speed chart is attached, every frame must carry a
                        // non-null GpsLine, or this loop throws.
                        gpsLines.Add(frame.GpsLine);
                    }
                    if (this.playerSpeed != null)
                    {
                        // Speed values are taken in the unit chosen by useMiles at load time, so
                        // changing useMiles later does not convert an already loaded series.
                        speedValue.Add(useMiles ? frame.GpsLine.speed : frame.GpsLine.speedKm);
                    }
                }
                if (this.playerMap != null)
                {
                    // Continuous recordings have no impact marker, so the route and speed series
                    // get null instead of the impact second.
                    if (!headerEvent.IsContinuousRecording)
                    {
                        playerMap.LoadRoute(gpsLines, this.impactSecond);
                    }
                    else
                    {
                        playerMap.LoadRoute(gpsLines, null);
                    }
                }
                if (this.playerSpeed != null)
                {
                    if (!headerEvent.IsContinuousRecording)
                    {
                        this.playerSpeed.LoadSeries(speedValue, this.impactSecond, true);
                    }
                    else
                    {
                        this.playerSpeed.LoadSeries(speedValue, null, false);
                    }
                }
                if (this.playerGforce != null)
                {
                    if (!headerEvent.IsContinuousRecording)
                    {
                        // When the header's event type is 2, the g-force series is loaded as
                        // single-axis; every other type is loaded as multi-axis.
                        bool hasOneAxis = headerEvent.EventType == 2 ? true : false;
                        this.playerGforce.LoadSeries(FrameList, this.impactSecond, this.headerEvent.TriggerGforce, hasOneAxis);
                    }
                    else
                    {
                        // Continuous recordings get an empty g-force series rather than frame
                        // data.
                        this.playerGforce.LoadEmptySeries();
                    }
                }
            }
        }

        /// <summary>
        /// All three charts share one try block, so an exception from the map skips the speed and
        /// g-force points for this call. Exceptions are swallowed and never reach the playback
        /// loop.
        /// </summary>
        protected void DrawPoint(GpsLine gpsLine, int second)
        {
            try
            {
                if (this.playerMap != null)
                {
                    this.playerMap.DrawPoint(gpsLine, second);
                }
                if (this.playerSpeed != null)
                {
                    this.playerSpeed.DrawPoint(second);
                }
                if (this.playerGforce != null)
                {
                    this.playerGforce.DrawPoint(second);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// No-op by default; derived players override it to hide the second camera in full-screen
        /// mode.
        /// </summary>
        protected virtual void HideFullScreenSecondCamera()
        {

        }

        protected virtual Image GetMapImage()
        {
            return null;
        }
        #endregion

        #region [Events & Handlers]

        protected void RunOnPaused()
        {
            // Handlers are optional; with no subscriber the notification is skipped.
            if (this.OnPaused != null)
            {
                this.OnPaused();
            }
        }
        protected void RunOnStartPlay()
        {
            if (this.OnStartPlay != null)
            {
                this.OnStartPlay();
            }
        }
        protected void RunOnPlay(int currentSecond, int totalSeconds, GpsLine gpsLine)
        {
            if (this.OnPlay != null)
            {
                this.OnPlay(currentSecond, totalSeconds, gpsLine);
            }
        }
        protected void ApplyStatistics()
        {
            // statistics starts null, so nothing is logged until a derived class creates it and
            // addStatistics is on. The log text is replaced, not appended.
            if (this.addStatistics && this.statistics != null)
            {
                this.statisticLogs.Clear();
                this.statisticLogs.Append(this.statistics.Log.ToString());
            }
        }
        #endregion
    }
}
