using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using quaviVia.Events;
using quaviVia.Player.Effects;
using quaviVia.Player.Notes;
using quaviVia.Player.Zoom;

namespace quaviVia.Player
{
    /// <summary>
    /// The cameras of the event player. An event is played by the engine of its device: X1 events
    /// through PlayerBridgeX1 (pictures drawn in WPF camera hosts), X2 and X3 events through
    /// PlayerBridgeX2 (movies played by libVLC into panels). The settings are kept here and handed
    /// to each engine the player makes; a click on a camera opens its menu.
    /// </summary>
    public class Player : UserControl
    {
        private PlayerBridge bridge;
        private bool _addAudio = true, _addStatistics, _useMiles = true, _showInsideMovie = true, _autoPlay;
        private bool _snapshotMap = true, _snapshotGraphicSpeed = true, _snapshotGraphicGforce = true;
        private int _audioVolume = 100;
        private PlayerMap playerMap;
        private PlayerSpeed playerSpeed;
        private PlayerGforce playerGforce;
        private LayoutControlItem playerLayout;
        private readonly ImageAdjustX1 imageAdjustX1 = new ImageAdjustX1();
        private readonly ImageAdjustX2 imageAdjustX2 = new ImageAdjustX2();
        private FormZoom formThumbnail;

        public event OnPausedHandler OnPaused;
        public event OnStartPlayHandler OnStartPlay;
        public event OnPlayHandler OnPlay;
        public event OnLaunchExportFromOutsideHandler OnLaunchExportFromOutside;
        public event OnLaunchEmailFromOutsideHandler OnLaunchEmailFromOutside;
        public event EventHandler<EffectsArgs> OnLaunchEffectsFromOutside;
        public event EventHandler<ImageUnsharpArgs> OnLaunchImageUnsharpFromOutside;
        public event OnLaunchZoomX2FromOutsideHandler OnLaunchZoomX2FromOutside;
        public event EventHandler<PlayerCustomImageArgs> OnLaunchCustomImageFromOutside;

        public Player()
        {
            BackColor = Color.Black;
            PlayerNotes = new List<PlayerNote>();
        }

        #region Settings
        public PlayerInfo PlayerInfo { get; set; }
        public List<PlayerNote> PlayerNotes { get; set; }
        public bool allowExport { get; set; }
        public bool allowEmail { get; set; }
        public string brivedorID { get; set; }
        public bool DeadlockOccurs { get; private set; }
        public bool isX1Player { get; private set; }

        public PlayerMap PlayerMap { set { playerMap = value; if (bridge != null) bridge.PlayerMap = value; } }
        public PlayerSpeed PlayerSpeed { set { playerSpeed = value; if (bridge != null) bridge.PlayerSpeed = value; } }
        public PlayerGforce PlayerGforce { set { playerGforce = value; if (bridge != null) bridge.PlayerGforce = value; } }
        internal LayoutControlItem PlayerLayout { set { playerLayout = value; if (bridge != null) bridge.PlayerLayout = value; } }

        public bool addAudio
        {
            get { return bridge != null ? bridge.addAudio : _addAudio; }
            set { _addAudio = value; if (bridge != null) bridge.addAudio = value; }
        }
        public bool addStatistics
        {
            get { return _addStatistics; }
            set { _addStatistics = value; if (bridge != null) bridge.addStatistics = value; }
        }
        public bool useMiles
        {
            get { return _useMiles; }
            set { _useMiles = value; if (bridge != null) bridge.useMiles = value; }
        }
        public bool showInsideMovie
        {
            get { return bridge != null ? bridge.showInsideMovie : _showInsideMovie; }
            set { _showInsideMovie = value; if (bridge != null) bridge.showInsideMovie = value; }
        }
        public bool autoPlay { set { _autoPlay = value; if (bridge != null) bridge.autoPlay = value; } }
        public bool snapshotMap { set { _snapshotMap = value; if (bridge != null) bridge.snapshotMap = value; } }
        public bool snapshotGraphicSpeed { set { _snapshotGraphicSpeed = value; if (bridge != null) bridge.snapshotGraphicSpeed = value; } }
        public bool snapshotGraphicGforce { set { _snapshotGraphicGforce = value; if (bridge != null) bridge.snapshotGraphicGforce = value; } }
        public int audioVolume
        {
            get { return bridge != null ? bridge.audioVolume : _audioVolume; }
            set { _audioVolume = value; if (bridge != null) bridge.audioVolume = value; }
        }
        #endregion

        #region State of the event
        public string eventPath { get { return bridge != null ? bridge.eventPath : null; } }
        public bool eventLoaded { get { return bridge != null && bridge.eventLoaded; } }
        public bool isPlaying { get { return bridge != null && bridge.isPlaying; } }
        public int currentSecond { get { return bridge != null ? bridge.currentSecond : 0; } }
        public int totalSeconds { get { return bridge != null ? bridge.totalSeconds : 0; } }
        public int impactSecond { get { return bridge.impactSecond; } }
        public double? maxGforce { get { return bridge.maxGforce; } }
        public double? maxSpeed { get { return bridge.maxSpeed; } }
        public string driverID { get { return bridge.driverID; } }
        public Size bitmapSize { get { return bridge.bitmapSize; } }
        public bool isContinuousRecording { get { return bridge != null && bridge.isContinuousRecording; } }
        public bool hasFaceRecognitionDriverThumbnail { get { return bridge.hasFaceRecognitionDriverThumbnail; } }
        public bool hasSdwVehicleThumbnail { get { return bridge.hasSdwVehicleThumbnail; } }
        public bool hasDadThumbnail { get { return bridge.hasDadThumbnail; } }
        public bool hasDadAiThumbnail { get { return bridge.hasDadAiThumbnail; } }
        public DadType dadType { get { return bridge.dadType; } }
        public DadType dadAiType { get { return bridge.dadAiType; } }
        public bool hasSeatbeltThumbnail { get { return bridge.hasSeatbeltThumbnail; } }
        public bool hasCoveredCameraThumbnail { get { return bridge.hasCoveredCameraThumbnail; } }
        public StringBuilder statisticLogs { get { return bridge != null ? bridge.statisticLogs : new StringBuilder(); } }
        public StringBuilder Camera1Log { get { return bridge != null ? bridge.Camera1Log : new StringBuilder(); } }
        public StringBuilder Camera0Log { get { return bridge != null ? bridge.Camera0Log : new StringBuilder(); } }
        #endregion

        /// <summary>
        /// Loads an event with the engine of its device (the header's "TYPE" and device number),
        /// making a new engine when the device differs from the last event's.
        /// </summary>
        public void LoadEvent(string eventPath)
        {
            bool x1 = ReadDeviceType(eventPath) == 1;
            if (bridge == null || x1 != isX1Player)
            {
                DisposeBridge();
                isX1Player = x1;
                bridge = CreateBridge(x1);
            }
            DeadlockOccurs = false;
            bridge.LoadEvent(eventPath);
        }

        public void CleanUp()
        {
            if (bridge != null) bridge.CleanUp();
        }

        public void Play() { if (eventLoaded) bridge.Play(); }
        public void Pause() { if (eventLoaded) bridge.Pause(); }
        public void Stop() { if (eventLoaded) bridge.Stop(); }
        public void Seek(int second) { if (eventLoaded) bridge.Seek(second); }
        public void SeekFirst() { if (eventLoaded) bridge.SeekFirst(); }
        public void SeekLast() { if (eventLoaded) bridge.SeekLast(); }
        public void SeekNext() { if (eventLoaded) bridge.SeekNext(); }
        public void SeekPrevious() { if (eventLoaded) bridge.SeekPrevious(); }
        public void SeekNextFrame() { if (eventLoaded) bridge.SeekNextFrame(); }
        public void SeekPreviousFrame() { if (eventLoaded) bridge.SeekPreviousFrame(); }
        public void SeekImpact() { if (eventLoaded) bridge.SeekImpact(); }

        public void GetCurrentImage(out Image imgCamera1, out Image imgCamera0) { bridge.GetCurrentImage(out imgCamera1, out imgCamera0); }
        public Image GetCurrentMapImage() { return bridge.GetCurrentMapImage(); }
        public Image GetCurrentSpeedImage() { return bridge.GetCurrentSpeedImage(); }
        public Image GetCurrentGforceImage() { return bridge.GetCurrentGforceImage(); }

        #region Full screen
        internal void SwitchCameraFullScreen(int nrCamera) { bridge.SwitchCameraFullScreen(nrCamera); }
        internal void ShowHideSecondCameraFullScreen() { bridge.ShowHideSecondCameraFullScreen(); }
        internal void CloseFullScreen() { bridge.CloseFullScreen(); }
        #endregion

        #region Thumbnails of the info panel
        internal void OpenFaceRecognition() { if (eventLoaded) ShowThumbnail(bridge.faceRecognitionDriverThumbnail); }
        internal void OpenSdw() { if (eventLoaded) ShowThumbnail(bridge.sdwVehicleThumbnail); }
        internal void OpenDad() { if (eventLoaded) ShowThumbnail(bridge.hasDadAiThumbnail ? bridge.dadAiThumbnail : bridge.dadThumbnail); }

        private void ShowThumbnail(Image image)
        {
            if (image == null) return;
            if (formThumbnail != null) formThumbnail.Close();
            formThumbnail = new FormZoom();
            formThumbnail.SetImage(image);
            formThumbnail.FormClosed += delegate { formThumbnail = null; };
            formThumbnail.Show();
        }
        #endregion

        #region Camera menu
        /// <summary>Menu of an X1 camera: camera 1 or camera 0.</summary>
        internal void InitializeMenu(bool onCamera1)
        {
            InitializeMenu(onCamera1 ? 1 : 0);
        }

        /// <summary>
        /// Menu of a camera: full screen, expanded, zoom, export and e-mail of the event (when
        /// allowed), and the image items that hand their request out (when a handler is attached).
        /// </summary>
        internal void InitializeMenu(int nrCamera)
        {
            var menu = new ContextMenuStrip();
            if (bridge.playMode == PlayerBase.PlayMode.Normal)
            {
                menu.Items.Add("Full screen", null, (s, e) => bridge.OpenFullScreen(nrCamera, PlayerBase.PlayMode.FullScreen));
                menu.Items.Add("Expand", null, (s, e) => bridge.OpenFullScreen(nrCamera, PlayerBase.PlayMode.Expanded));
            }
            else
                menu.Items.Add("Close full screen", null, (s, e) => bridge.CloseFullScreen());
            menu.Items.Add("Zoom", null, (s, e) => OpenZoom(nrCamera));
            if (OnLaunchEffectsFromOutside != null)
                menu.Items.Add("Image effects", null, (s, e) =>
                {
                    if (OnLaunchEffectsFromOutside != null)
                        OnLaunchEffectsFromOutside(this, new EffectsArgs(nrCamera, isX1Player, isX1Player ? (object)imageAdjustX1 : imageAdjustX2));
                });
            if (OnLaunchImageUnsharpFromOutside != null)
                menu.Items.Add("Sharpen image", null, (s, e) =>
                {
                    if (OnLaunchImageUnsharpFromOutside != null)
                        OnLaunchImageUnsharpFromOutside(this, new ImageUnsharpArgs(nrCamera, bridge.GetCurrentImage(nrCamera)));
                });
            if (OnLaunchCustomImageFromOutside != null)
                menu.Items.Add("Custom image", null, (s, e) =>
                {
                    if (OnLaunchCustomImageFromOutside != null)
                        OnLaunchCustomImageFromOutside(this, new PlayerCustomImageArgs(nrCamera, bridge.GetCurrentImage(nrCamera)));
                });
            if (allowExport)
                menu.Items.Add("Export", null, (s, e) =>
                {
                    if (OnLaunchExportFromOutside != null) OnLaunchExportFromOutside(eventPath, allowExport, PlayerNotes);
                });
            if (allowEmail)
                menu.Items.Add("Send by e-mail", null, (s, e) =>
                {
                    if (OnLaunchEmailFromOutside != null) OnLaunchEmailFromOutside(eventPath, PlayerNotes);
                });
            menu.Show(Cursor.Position);
        }

        /// <summary>
        /// X2: the camera's video cropped to a selection, handed out when someone shows it;
        /// otherwise (and for X1) the current picture in a zoom window.
        /// </summary>
        private void OpenZoom(int nrCamera)
        {
            var x2 = bridge as PlayerBridgeX2;
            if (x2 != null && OnLaunchZoomX2FromOutside != null && x2.CanOpenZoom(nrCamera))
                OnLaunchZoomX2FromOutside(x2.OpenZoom(nrCamera));
            else
                bridge.OpenZoomScreen(nrCamera);
        }
        #endregion

        /// <summary>
        /// A click on a camera's picture: Windows passes it through the disabled video panel to
        /// the camera panel beneath (the one that opens the menu); Mono hands it to this control,
        /// which passes it on to that panel.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (Control panel in Controls)
                if (panel.Enabled && panel.Visible && panel.Bounds.Contains(e.Location))
                {
                    typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(panel, new object[] { new MouseEventArgs(e.Button, e.Clicks, e.X - panel.Left, e.Y - panel.Top, e.Delta) });
                    return;
                }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (eventLoaded) bridge.Resize();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) DisposeBridge();
            base.Dispose(disposing);
        }

        private PlayerBridge CreateBridge(bool x1)
        {
            PlayerBridge newBridge;
            if (x1)
            {
                var bridgeX1 = new PlayerBridgeX1(this);
                bridgeX1.ImageEffects = imageAdjustX1;
                newBridge = bridgeX1;
            }
            else
            {
                var bridgeX2 = new PlayerBridgeX2(this);
                bridgeX2.ImageEffects = imageAdjustX2;
                bridgeX2.OnPlayerDeadlock += (s, e) => DeadlockOccurs = true;
                newBridge = bridgeX2;
            }
            newBridge.OnPaused += RaisePaused;
            newBridge.OnStartPlay += RaiseStartPlay;
            newBridge.OnPlay += RaisePlay;
            newBridge.useMiles = _useMiles;
            newBridge.addAudio = _addAudio;
            newBridge.addStatistics = _addStatistics;
            newBridge.showInsideMovie = _showInsideMovie;
            newBridge.autoPlay = _autoPlay;
            newBridge.snapshotMap = _snapshotMap;
            newBridge.snapshotGraphicSpeed = _snapshotGraphicSpeed;
            newBridge.snapshotGraphicGforce = _snapshotGraphicGforce;
            newBridge.audioVolume = _audioVolume;
            newBridge.PlayerSpeed = playerSpeed;
            newBridge.PlayerGforce = playerGforce;
            newBridge.PlayerMap = playerMap;
            newBridge.PlayerLayout = playerLayout;
            return newBridge;
        }

        private void DisposeBridge()
        {
            if (bridge == null) return;
            bridge.OnPaused -= RaisePaused;
            bridge.OnStartPlay -= RaiseStartPlay;
            bridge.OnPlay -= RaisePlay;
            bridge.Dispose();
            bridge = null;
        }

        private void RaisePaused() { if (OnPaused != null) OnPaused(); }
        private void RaiseStartPlay() { if (OnStartPlay != null) OnStartPlay(); }
        private void RaisePlay(int second, int total, quaviVia.Gps.GpsLine gpsLine) { if (OnPlay != null) OnPlay(second, total, gpsLine); }

        /// <summary>The device number after "TYPE" at the start of an event (0 when none).</summary>
        private static int ReadDeviceType(string eventPath)
        {
            try
            {
                using (var br = new BinaryReader(File.OpenRead(eventPath)))
                    return Encoding.ASCII.GetString(br.ReadBytes(4)) == "TYPE" ? br.ReadInt32() : 0;
            }
            catch
            {
                return 0;
            }
        }
    }
}
