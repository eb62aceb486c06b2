/*
 * Wraps an inner Player with transport buttons, a video track bar, a volume slider and info
 * labels, and passes most settings and events straight through to that player. Loading always goes
 * through DoLoadEvent. It disables the controls, asks the player to load, re-enables them on
 * success, and then writes load details either into the built-in labels or into an attached
 * PlayerInfo, depending on whether one is set. During playback the player raises OnStartPlay,
 * OnPaused and OnPlay. The handlers wrap their UI work in SafeInvoke to refresh the play button,
 * the track bar and the position text. An optional second event path lets the Switch button toggle
 * between two events. The Snapshot button combines the current camera frames, map, speed chart and
 * label texts into one JPEG.
 */
using DevExpress.XtraEditors;
using quaviVia.DevExpressEx;
using quaviVia.Gps;
using quaviVia.Player.Effects;
using quaviVia.Player.Notes;
using quaviVia.Properties;
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;

namespace quaviVia.Player
{
    public partial class PlayerControl : UserControl
    {
        /// <summary>
        /// Classifies the loaded event. Undefined is reported whenever the player has no event
        /// loaded (see playerEventType).
        /// </summary>
        public enum PlayerEventType
        {
            Undefined = 0,
            X1Event = 1,
            X2Event = 2
        }

        /// <summary>
        /// Subscriptions are forwarded straight to the inner player, so handlers end up attached to
        /// player rather than to this control. The other Launch events below follow the same
        /// pattern.
        /// </summary>
        public event OnLaunchExportFromOutsideHandler OnLaunchExportFromOutside
        {
            add { player.OnLaunchExportFromOutside += value; }
            remove { player.OnLaunchExportFromOutside -= value; }
        }

        public event OnLaunchEmailFromOutsideHandler OnLaunchEmailFromOutside
        {
            add { player.OnLaunchEmailFromOutside += value; }
            remove { player.OnLaunchEmailFromOutside -= value; }
        }

        public event EventHandler<EffectsArgs> OnLaunchEffectsFromOutside
        {
            add { player.OnLaunchEffectsFromOutside += value; }
            remove { player.OnLaunchEffectsFromOutside -= value; }
        }

        public event EventHandler<ImageUnsharpArgs> OnLaunchImageUnsharpFromOutside
        {
            add { player.OnLaunchImageUnsharpFromOutside += value; }
            remove { player.OnLaunchImageUnsharpFromOutside -= value; }
        }

        public event OnLaunchZoomX2FromOutsideHandler OnLaunchZoomX2FromOutside
        {
            add { player.OnLaunchZoomX2FromOutside += value; }
            remove { player.OnLaunchZoomX2FromOutside -= value; }
        }
     
        public event EventHandler<PlayerCustomImageArgs> OnLaunchCustomImageFromOutside
        {
            add { player.OnLaunchCustomImageFromOutside += value; }
            remove { player.OnLaunchCustomImageFromOutside -= value; }
        }

        /// <summary>
        /// Write-only pass-through; this control keeps no copy and only hands the value to the
        /// inner player.
        /// </summary>
        public PlayerMap PlayerMap
        {
            set { player.PlayerMap = value; }
        }

        public PlayerSpeed PlayerSpeed
        {
            set { player.PlayerSpeed = value; }
        }

        public PlayerGforce PlayerGforce
        {
            set { player.PlayerGforce = value; }
        }

        /// <summary>
        /// Setting PlayerInfo switches between two display modes. With null, the top and bottom
        /// label panels are shown and the button row keeps a 1-pixel top padding. With a value,
        /// both panels are hidden, the padding is removed and the PlayerInfo shows the details
        /// instead. The getter is private and reads back from the player.
        /// </summary>
        public PlayerInfo PlayerInfo
        {
            private get { return player.PlayerInfo; }
            set
            {
                player.PlayerInfo = value;
                panelInfoTopLayout.Visibility = value == null ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                panelInfoBottomLayout.Visibility = value == null ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                panelButtonsLayout.Padding = value == null ? new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 0) : new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);

                // Only handlers that are still null get filled in. Handlers the caller already
                // wired on the PlayerInfo are kept, and setting the same PlayerInfo again does not
                // replace them.
                if (player.PlayerInfo != null)
                {
                    // More-info clicks go to LaunchStatistics, which does nothing unless
                    // addStatistics is true.
                    if (player.PlayerInfo.MoreInfoEventHandler == null) player.PlayerInfo.MoreInfoEventHandler = (s, e) => LaunchStatistics();
               
                    if (player.PlayerInfo.FaceRecognitionEventHandler == null) player.PlayerInfo.FaceRecognitionEventHandler = (s, e) => player.OpenFaceRecognition();

                    if (player.PlayerInfo.SdwEventHandler == null) player.PlayerInfo.SdwEventHandler = (s, e) => player.OpenSdw();

                    if (player.PlayerInfo.DadEventHandler == null) player.PlayerInfo.DadEventHandler = (s, e) => player.OpenDad();
                }
            }
        }

        /// <summary>
        /// The setter refreshes the track bar's notes after handing the list to the player, so the
        /// marks on the bar follow the new list.
        /// </summary>
        public List<PlayerNote> PlayerNotes
        {
            get { return player.PlayerNotes; }
            set
            {
                player.PlayerNotes = value;
                videoTrackBar.RefreshNotes();
            }
        }

        public bool useMiles
        {
            set { player.useMiles = value; }
        }

        public bool autoPlay
        {
            set { player.autoPlay = value; }
        }

        /// <summary>
        /// Turning audio off hides the volume button and slider at once. Turning it on shows
        /// nothing here; the next DoLoadEvent shows them when player.addAudio is true.
        /// </summary>
        public bool addAudio
        {
            set
            {
                player.addAudio = value;
                if (!value) HideAudioTrackBar(false);
            }
        }

        public bool showInsideMovie
        {
            set { player.showInsideMovie = value; }
        }

        public bool snapshotMap
        {
            set { player.snapshotMap = value; }
        }

        public bool snapshotGraphicSpeed
        {
            set { player.snapshotGraphicSpeed = value; }
        }

        public bool snapshotGraphicGforce
        {
            set { player.snapshotGraphicGforce = value; }
        }

        public bool allowExport
        {
            set { player.allowExport = value; }
        }

        public bool allowEmail
        {
            set { player.allowEmail = value; }
        }

        public bool addStatistics
        {
            get { return player.addStatistics; }
            set { player.addStatistics = value; }
        }

        public string brivedorID
        {
            set { player.brivedorID = value; }
        }

        /// <summary>
        /// A player position of 0 is reported as null, so callers cannot tell second 0 apart from
        /// having no position.
        /// </summary>
        public int? currentSecond
        {
            get { return player.currentSecond == 0 ? (int?)null : player.currentSecond; }
        }

        public string eventPath
        {
            get { return player.eventPath; }
        }

        public PlayerEventType playerEventType
        {
            // Gives Undefined when no event is loaded. Otherwise it gives X1Event when
            // player.isX1Player is true and X2Event when it is not.
            get { return !player.eventLoaded ? PlayerEventType.Undefined : player.isX1Player ? PlayerEventType.X1Event : PlayerEventType.X2Event; }
        }

        /// <summary>
        /// eventDate is set to DateTime.MinValue in the constructor. The play-info methods treat
        /// MinValue as no date and then leave out the wall-clock time.
        /// </summary>
        public DateTime eventDate { private get; set; }

        /// <summary>
        /// These strings are only read while the load info is being built, so they must be set
        /// before LoadEvent to appear for that event.
        /// </summary>
        public string eventType { private get; set; }

        public string serialNumber { private get; set; }

        public string vehicleName { private get; set; }

        public string driverName { private get; set; }

        /// <summary>
        /// True only when both paths are non-empty. That happens after the two-argument LoadEvent
        /// with a non-empty additional path, and stops after CleanUp or a one-argument LoadEvent.
        /// </summary>
        private bool allowSwitchEvent
        {
            get { return !string.IsNullOrEmpty(additionalEventPath) && !string.IsNullOrEmpty(originalEventPath); }
        }

        /// <summary>
        /// The paths for the two switchable events. playAdditionalEvent is true while the
        /// additional event is the one loaded.
        /// </summary>
        private string originalEventPath = string.Empty;
        private string additionalEventPath = string.Empty;
        private bool playAdditionalEvent;

        public PlayerControl()
        {
            // Runs before InitializeComponent, whose buttons use the UltraFlat look-and-feel
            // style.
            DevExpressEx.UltraFlatPainters.SetUltraFlatPainter(Color.DarkGray);

            InitializeComponent();

            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);

            // Button handlers are wired here in code rather than in the designer file.
            btnPlay.Click += btnPlay_Click;
            btnStop.Click += btnStop_Click;
            btnSeekStart.Click += btnSeekStart_Click;
            btnBack.Click += btnBack_Click;
            btnBackFrame.Click += btnBackFrame_Click;
            btnNext.Click += btnNext_Click;
            btnNextFrame.Click += btnNextFrame_Click;
            btnSeekEnd.Click += btnSeekEnd_Click;
            btnImpact.Click += btnImpact_Click;
            btnSnapshot.Click += btnSnapshot_Click;
            btnSwitch.Click += btnSwitch_Click;
            btnSwitch.MouseHover += btnSwitch_MouseHover;
            // The switch button starts hidden. EnableButtons shows it again only when
            // allowSwitchEvent is true.
            layoutControlItemSwitch.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            btnVolume.Click += btnVolume_Click;

            // The track bar gets the inner player, btnPlay as the control to focus, and the shared
            // tooltip.
            this.videoTrackBar.Player = player;
            this.videoTrackBar.SetFocusControl = btnPlay;
            this.videoTrackBar.SetToolTip = toolTip;

            // The volume range is 0 to 100, starting at the maximum, which matches the designer's
            // player.audioVolume of 100.
            this.audioTrackBar.Minimum = 0;
            this.audioTrackBar.Maximum = 100;
            this.audioTrackBar.Value = this.audioTrackBar.Maximum;

            this.audioTrackBar.MouseHover += audioTrackBar_MouseHover;
            this.audioTrackBar.MouseLeave += audioTrackBar_MouseLeave;
            this.audioTrackBar.Scroll += audioTrackBar_Scroll;

            // Player events are routed to handlers that wrap their UI updates in SafeInvoke.
            player.PlayerLayout = playerLayout;
            player.OnPaused += DoPause;
            player.OnStartPlay += DoStartPlay;
            player.OnPlay += DoPlay;

            // Everything starts disabled until an event loads. eventDate begins at MinValue,
            // meaning no date.
            DisablePlayer();
            eventDate = DateTime.MinValue;
        }

        /// <summary>
        /// A single-path load clears both switch paths, so allowSwitchEvent is false and the Switch
        /// button stays hidden for this event.
        /// </summary>
        public void LoadEvent(string eventPath)
        {
            originalEventPath = string.Empty;
            additionalEventPath = string.Empty;
            playAdditionalEvent = false;
            DoLoadEvent(eventPath);
        }

        /// <summary>
        /// A two-path load remembers both paths and starts on the first one; playAdditionalEvent
        /// false marks the original as loaded.
        /// </summary>
        public void LoadEvent(string eventPath, string additionalEventPath)
        {
            this.originalEventPath = eventPath;
            this.additionalEventPath = additionalEventPath;
            playAdditionalEvent = false;
            DoLoadEvent(eventPath);
        }

        /// <summary>
        /// CleanUp clears only the additional path. originalEventPath stays set, but
        /// allowSwitchEvent is still false because it needs both paths.
        /// </summary>
        public void CleanUp()
        {
            additionalEventPath = string.Empty;
            playAdditionalEvent = false;
            DisablePlayer();
            player.CleanUp();
        }

        /// <summary>
        /// Shared load path for LoadEvent and DoSwitchEvent; the disable, load, enable and
        /// show-info steps below must keep this order.
        /// </summary>
        private void DoLoadEvent(string eventPath)
        {
            // Disables the controls first so they cannot be used during the load. The play button
            // image goes back to Play, because a new event starts unplayed.
            DisablePlayer();
            btnPlay.Image = Resources.player_play;

            // The loading status appears either in the PlayerInfo, made visible if needed, or in
            // lblBottomLeft. DisableLabels leaves lblBottomLeft visible for this purpose.
            if (this.PlayerInfo != null)
            {
                if (!this.PlayerInfo.Visible) this.PlayerInfo.Visible = true;
                this.PlayerInfo.LoadingEvent();
            }
            else
            {
                lblBottomLeft.Text = "Loading event...";
                lblBottomLeft.Visible = true;
            }

            // eventLoaded is read right after this call, so the result must be known by the time
            // LoadEvent returns.
            player.LoadEvent(eventPath);

            if (player.eventLoaded)
            {
                EnablePlayer();

                // With checkControlState true, the volume controls are only toggled when their
                // current visibility differs from the wanted one.
                if (player.addAudio)
                    ShowAudioTrackBar(true);
                else
                    HideAudioTrackBar(true);
            }

            // Info is written even when loading fails; eventLoaded false selects the failure text
            // or flags.
            if (this.PlayerInfo == null)
                ShowLoadInfoInPlayer(player.eventLoaded);
            else
                ShowLoadInfoInControl(player.eventLoaded);
        }

        /// <summary>
        /// Toggles between the two stored events. Starting with playAdditionalEvent false, one
        /// click loads the additional path and sets the flag to true, and the next click loads the
        /// original and sets it back to false. The flag flips whether or not the load succeeded.
        /// </summary>
        private void DoSwitchEvent()
        {
            if (!allowSwitchEvent)
                return;

            if (!playAdditionalEvent) DoLoadEvent(additionalEventPath);
            else DoLoadEvent(originalEventPath);

            playAdditionalEvent = !playAdditionalEvent;
        }

        /// <summary>
        /// Called by the player's OnPlay with the current second, the total seconds and the GPS
        /// line. The track bar and the text are updated inside SafeInvoke.
        /// </summary>
        private void DoPlay(Int32 currentSecond, Int32 totalSeconds, GpsLine gpsLine)
        {
            Action action = () =>
            {
                videoTrackBar.DoPlay(currentSecond, totalSeconds);

                if (this.PlayerInfo == null)
                    ShowPlayInfoInPlayer(currentSecond, totalSeconds, gpsLine);
                else
                    ShowPlayInfoInControl(currentSecond, totalSeconds, gpsLine);
            };

            this.SafeInvoke(action, true);
        }

        /// <summary>
        /// Shows the Play image and tooltip once the player reports a pause.
        /// </summary>
        private void DoPause()
        {
            Action action = () =>
            {
                btnPlay.Image = Resources.player_play;
                toolTip.SetToolTip(btnPlay, "Play");
            };

            this.SafeInvoke(action, true);
        }

        /// <summary>
        /// Shows the Pause image and tooltip once the player reports that playback has started.
        /// </summary>
        private void DoStartPlay()
        {
            Action action = () =>
            {
                btnPlay.Image = Resources.player_pause;
                toolTip.SetToolTip(btnPlay, "Pause");
            };
 
            this.SafeInvoke(action, true);
        }

        #region Info
        /// <summary>
        /// Builds lblTopLeft from eventType, max speed and max G-force, joined by " | " and
        /// skipping empty parts. For example, eventType "Brake", maxSpeed 42.5 and useMiles give
        /// "Brake | Max speed: 42.50 MPH", with the G-force part appended when present.
        /// </summary>
        private void ShowLoadInfoInPlayer(Boolean eventLoaded)
        {
            if (eventLoaded)
            {
                String centerLabel = String.Empty;

                if (!String.IsNullOrEmpty(eventType))
                    centerLabel = eventType;

                if (player.maxSpeed != null)
                {
                    String maxSpeedString = "Max speed: " + player.maxSpeed.Value.ToString("N2") + " ";
                    maxSpeedString = maxSpeedString + (player.useMiles ? "MPH" : "KM/H");

                    if (centerLabel == String.Empty)
                        centerLabel = maxSpeedString;
                    else
                        centerLabel = centerLabel + " | " + maxSpeedString;
                }

                if (player.maxGforce != null)
                {
                    String maxGfString = "Max G-Force: " + player.maxGforce.Value.ToString("N2") + " G";
                    
                    if (centerLabel == String.Empty)
                        centerLabel = maxGfString;
                    else
                        centerLabel = centerLabel + " | " + maxGfString;
                }

                lblTopLeft.Text = centerLabel;

                String rightLabel = string.Empty;
                // The driver, device and vehicle text is written into lblBottomLeft. A fixed
                // default text is used only when all three fields are empty.
                if (string.IsNullOrEmpty(serialNumber) && string.IsNullOrEmpty(driverName) && string.IsNullOrEmpty(vehicleName))
                {
                    rightLabel = "brivedor player";
                }
                else
                {
                    if (!string.IsNullOrEmpty(serialNumber))
                        rightLabel = "brivedor: " + serialNumber;

                    if (!string.IsNullOrEmpty(driverName))
                        rightLabel = rightLabel == string.Empty ? "Driver: " + driverName : rightLabel + " | Driver: " + driverName;

                    if (!string.IsNullOrEmpty(vehicleName))
                        rightLabel = rightLabel == string.Empty ? "Vehicle: " + vehicleName : rightLabel + " | Vehicle: " + vehicleName;
                }

                // With statistics on, " ->" is appended and the link label is placed just past
                // lblBottomLeft's right edge, on the same line.
                if (player.addStatistics) rightLabel += " ->";
                lblBottomLeft.Text = rightLabel;

                if (player.addStatistics)
                    linkLabelStatistics.Location = new Point(lblBottomLeft.Location.X + lblBottomLeft.Width, lblBottomLeft.Location.Y);
            }
            else
            {
                // On failure, lblBottomLeft shows the failure text. The statistics link is made
                // visible and positioned only when addStatistics is true.
                lblBottomLeft.Text = "Unable to load the event";

                if (player.addStatistics)
                {
                    lblBottomLeft.Text += " ->";
                    linkLabelStatistics.Visible = player.addStatistics;

                    if (player.addStatistics)
                        linkLabelStatistics.Location = new Point(lblBottomLeft.Location.X + lblBottomLeft.Width, lblBottomLeft.Location.Y);
                }
            }
        }

        /// <summary>
        /// Event details are copied into the PlayerInfo only on a successful load. The thumbnail
        /// flags, showMoreInfo and eventLoaded are set in both cases, so a failed load still
        /// refreshes them.
        /// </summary>
        private void ShowLoadInfoInControl(Boolean eventLoaded)
        {
            if (eventLoaded)
            {
                if (eventType != String.Empty)
                    this.PlayerInfo.eventType = eventType;

                if (player.maxSpeed != null)
                {
                    String maxSpeedString = player.maxSpeed.Value.ToString("N2") + " ";
                    maxSpeedString = maxSpeedString + (player.useMiles ? "MPH" : "KM/H");
                    this.PlayerInfo.maxSpeed = maxSpeedString;
                }

                if (player.maxGforce != null)
                    this.PlayerInfo.maxGforce = player.maxGforce.Value.ToString("N2");

                if (!String.IsNullOrEmpty(serialNumber)) this.PlayerInfo.device = serialNumber;
                if (!String.IsNullOrEmpty(driverName)) this.PlayerInfo.driver = driverName;
                if (!String.IsNullOrEmpty(player.driverID) && player.driverID != "000000000000") this.PlayerInfo.driverID = player.driverID;
                if (!String.IsNullOrEmpty(vehicleName)) this.PlayerInfo.vehicle = vehicleName;
            }

            this.PlayerInfo.hasFaceRecognition = player.hasFaceRecognitionDriverThumbnail;
            this.PlayerInfo.hasSdw = player.hasSdwVehicleThumbnail;
            this.PlayerInfo.hasDad = player.hasDadThumbnail || player.hasDadAiThumbnail;

            // When the DadAi thumbnail is present, its type takes precedence over dadType.
            if (player.hasDadAiThumbnail)
                this.PlayerInfo.dadType = player.dadAiType;
            else
                this.PlayerInfo.dadType = player.dadType;

            this.PlayerInfo.hasCoveredCamera = player.hasCoveredCameraThumbnail;
            this.PlayerInfo.hasSeatbelt = player.hasSeatbeltThumbnail;

            this.PlayerInfo.showMoreInfo = player.addStatistics;
            this.PlayerInfo.eventLoaded = eventLoaded;
        }

        /// <summary>
        /// The wall-clock time is eventDate plus (currentSecond − impactSecond) seconds, so the
        /// impact second maps exactly to eventDate. For example, impactSecond 10 and currentSecond
        /// 7 give eventDate minus 3 s, shown as "… | 7 of 20 sec". Continuous recordings format
        /// both positions with UtilsDateTime.GetFromTimeSeconds instead.
        /// </summary>
        private void ShowPlayInfoInPlayer(Int32 currentSecond, Int32 totalSeconds,GpsLine gpsLine)
        {
            if (!player.isContinuousRecording)
            {
                if (eventDate != DateTime.MinValue)
                    lblBottomRight.Text = eventDate.AddSeconds((currentSecond - player.impactSecond)).ToString() + " | " + currentSecond.ToString() + " of " + totalSeconds.ToString() + " sec";
                else
                    lblBottomRight.Text = currentSecond.ToString() + " of " + totalSeconds.ToString() + " sec";
            }
            else
            {
                String nowTime = UtilsDateTime.GetFromTimeSeconds(currentSecond);
                String endTime = UtilsDateTime.GetFromTimeSeconds(totalSeconds);
                if (eventDate != DateTime.MinValue)
                    lblBottomRight.Text = eventDate.AddSeconds((currentSecond - player.impactSecond)).ToString() + " | " + nowTime + " of " + endTime;
                else
                    lblBottomRight.Text = nowTime + " of " + endTime;
            }

            // gpsLine.speed is used for miles and speedKm otherwise. The speed is shown even
            // without a GPS fix; in that case the label turns red and reads "no signal".
            Double currentSpeed = player.useMiles ? gpsLine.speed : gpsLine.speedKm;
            String speedString = player.useMiles ? "MPH" : "KM/H";

            if (gpsLine.validLine)
            {
                lblTopRight.ForeColor = Color.White;
                lblTopRight.Text = currentSpeed.ToString() + " " + speedString + " | GPS: " + gpsLine.longitudeFormatted.ToString() + " / " + gpsLine.latitudeFormatted.ToString();
            }
            else
            {
                lblTopRight.ForeColor = Color.Red;
                lblTopRight.Text = currentSpeed.ToString() + " " + speedString + " | GPS: no signal";
            }
        }

        /// <summary>
        /// Uses the same date arithmetic as ShowPlayInfoInPlayer. currentDate is only assigned when
        /// eventDate is known, so otherwise it keeps whatever value it had.
        /// </summary>
        private void ShowPlayInfoInControl(Int32 currentSecond, Int32 totalSeconds, GpsLine gpsLine)
        {
            if (eventDate != DateTime.MinValue)
                this.PlayerInfo.currentDate = eventDate.AddSeconds((currentSecond - player.impactSecond)).ToString();

            if (!player.isContinuousRecording)
            {
                this.PlayerInfo.currentSecond = currentSecond.ToString() + " of " + totalSeconds.ToString();
            }
            else
            {
                String nowTime = UtilsDateTime.GetFromTimeSeconds(currentSecond);
                String endTime = UtilsDateTime.GetFromTimeSeconds(totalSeconds);
                this.PlayerInfo.currentSecond = nowTime + " of " + endTime;
            }

            Double currentSpeed = player.useMiles ? gpsLine.speed : gpsLine.speedKm;
            String speedString = player.useMiles ? "MPH" : "KM/H";
            this.PlayerInfo.currentSpeed = currentSpeed.ToString() + " " + speedString;
            this.PlayerInfo.hasGpsSignal = gpsLine.validLine;
        }
        #endregion

        #region Buttons - Enable/Disable
        /// <summary>
        /// Re-enables buttons, labels and both track bars once an event has loaded.
        /// </summary>
        private void EnablePlayer()
        {
            EnableButtons();
            EnableLabels();
            videoTrackBar.Enable();
            EnableAudioTrackBar();
        }

        /// <summary>
        /// Counterpart of EnablePlayer, used before each load, after CleanUp and in the
        /// constructor.
        /// </summary>
        private void DisablePlayer()
        {
            DisableButtons();
            DisableLabels();
            videoTrackBar.Disable();
            DisableAudioTrackBar();
        }
        #endregion

        /// <summary>
        /// Picks Play or Pause from player.isPlaying. The button image changes later, through
        /// OnStartPlay or OnPaused, not here.
        /// </summary>
        private void btnPlay_Click(Object sender, EventArgs e)
        {
            if (!player.isPlaying)
                player.Play();
            else
                player.Pause();
        }

        private void btnStop_Click(Object sender, EventArgs e)
        {
            player.Stop();
        }

        private void btnSeekStart_Click(Object sender, EventArgs e)
        {
            player.SeekFirst();
        }

        private void btnBack_Click(Object sender, EventArgs e)
        {
            player.SeekPrevious();
        }

        private void btnBackFrame_Click(Object sender, EventArgs e)
        {
            player.SeekPreviousFrame();
        }

        private void btnNext_Click(Object sender, EventArgs e)
        {
            player.SeekNext();
        }

        private void btnNextFrame_Click(Object sender, EventArgs e)
        {
            player.SeekNextFrame();
        }

        private void btnSeekEnd_Click(Object sender, EventArgs e)
        {
            player.SeekLast();
        }

        private void btnImpact_Click(Object sender, EventArgs e)
        {
            player.SeekImpact();
        }

        /// <summary>
        /// Pauses before the dialog opens, so the frame captured after the dialog closes matches
        /// the paused position. The player stays paused if the dialog is cancelled.
        /// </summary>
        private void btnSnapshot_Click(Object sender, EventArgs e)
        {
            player.Pause();

            SaveFileDialog snapDialog = new SaveFileDialog();
            snapDialog.DefaultExt = "jpg";
            snapDialog.Filter = "JPEG files (*.jpg)|*.jpg";
            snapDialog.RestoreDirectory = true;

            if (snapDialog.ShowDialog() == DialogResult.OK)
            {
                WaitDialog.Show("");

                Image imgCam0;
                Image imgCam1; 

                player.GetCurrentImage(out imgCam0, out imgCam1);
                Image imgMap = player.GetCurrentMapImage();
                Image imgGraphicSpeed = player.GetCurrentSpeedImage();

                // Geometry uses W and H from player.bitmapSize, with a 5 px border and 100 px text
                // strips. Width is 2W + 5 when a map or chart exists and W otherwise; height is 2H
                // + 215. For example, W=640 and H=480 with charts give 1285 × 1175.
                Int32 tbWidth = player.bitmapSize.Width;
                Int32 spaceBorder = 5;
                Int32 layoutHeight = 100; //height of top/bottom layout
                Int32 bitmapChartWidth = tbWidth;

                // One chart alone is scaled to W × 2H so it spans both camera frames. Two charts
                // are each scaled to W × H and stacked.
                if (imgMap == null && imgGraphicSpeed == null)
                    bitmapChartWidth = 0;
                else if ((imgMap != null && imgGraphicSpeed == null))
                    imgMap = new Bitmap(imgMap, bitmapChartWidth, 2 * player.bitmapSize.Height);
                else if ((imgMap == null && imgGraphicSpeed != null))
                    imgGraphicSpeed = new Bitmap(imgGraphicSpeed, bitmapChartWidth, 2 * player.bitmapSize.Height);
                else
                {
                    imgMap = new Bitmap(imgMap, bitmapChartWidth, player.bitmapSize.Height);
                    imgGraphicSpeed = new Bitmap(imgGraphicSpeed, bitmapChartWidth, player.bitmapSize.Height);
                }

                Int32 newWidth = 0;
                if (bitmapChartWidth != 0) //imgMap or imgGraphicSpeed is / are visible
                    newWidth = player.bitmapSize.Width + bitmapChartWidth + spaceBorder;
                else
                    newWidth = player.bitmapSize.Width;

                Int32 newHeight = 2 * player.bitmapSize.Height + 2 * layoutHeight + 3 * spaceBorder;

                Image imgResult = new Bitmap(newWidth, newHeight);
                Graphics grResult = Graphics.FromImage(imgResult);
                grResult.Clear(Color.White);
                grResult.SmoothingMode = SmoothingMode.HighQuality;
                grResult.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;

                String fontName = "Tahoma";
                Single fontSizeInfo = 10F;

                String info = "";
                // Both text strips use a 25 pt font. fontSizeInfo (10) serves as the left and
                // right margin, and text is centred vertically in the 100 px strip.
                Font font = new Font(fontName, 25, FontStyle.Bold, GraphicsUnit.Point);
                SizeF strSize;
                Single posX, posY;

                //top layout
                grResult.FillRectangle(Brushes.Black, 0, 0, newWidth, layoutHeight);

                // The text comes from the on-screen labels, or from the PlayerInfo getters when
                // one is attached.
                if (this.PlayerInfo == null)
                    info = lblTopLeft.Text;
                else
                    info = this.PlayerInfo.getTopLeft;

                strSize = grResult.MeasureString(info, font);
                posX = fontSizeInfo;
                posY = (layoutHeight - strSize.Height) / 2;
                grResult.DrawString(info, font, Brushes.White, posX, posY);

                if (this.PlayerInfo == null)
                    info = lblTopRight.Text;
                else
                    info = this.PlayerInfo.getTopRight;

                strSize = grResult.MeasureString(info, font);
                // The right-hand text is right-aligned by subtracting its measured width. It
                // reuses posY from the left-hand text, which can differ slightly if the heights
                // differ.
                posX = newWidth - fontSizeInfo - strSize.Width;
                grResult.DrawString(info, font, Brushes.White, posX, posY);

                //bottom layout
                grResult.FillRectangle(Brushes.Black, 0, layoutHeight + 2 * player.bitmapSize.Height + 3 * spaceBorder, newWidth, layoutHeight);

                if (this.PlayerInfo == null)
                    info = lblBottomLeft.Text;
                else
                    info = this.PlayerInfo.getBottomLeft;

                strSize = grResult.MeasureString(info, font);
                posX = fontSizeInfo;
                // The bottom strip starts at 100 + 2H + 15, and posY centres the text inside it.
                posY = 2 * player.bitmapSize.Height + layoutHeight + 3 * spaceBorder + (layoutHeight - strSize.Height) / 2;
                grResult.DrawString(info, font, Brushes.White, posX, posY);

                if (this.PlayerInfo == null)
                    info = lblBottomRight.Text;
                else
                    info = this.PlayerInfo.getBottomRight;

                strSize = grResult.MeasureString(info, font);
                posX = newWidth - fontSizeInfo - strSize.Width;
                grResult.DrawString(info, font, Brushes.White, posX, posY);

                //pictures
                grResult.DrawImage(imgCam0, new Point(0, layoutHeight + spaceBorder));
                // Camera 1 is drawn under camera 0 with a 5 px gap. With H=480, camera 0 sits at
                // y=105 and camera 1 at y=590.
                grResult.DrawImage(imgCam1, new Point(0, layoutHeight + player.bitmapSize.Height + 2 * spaceBorder));

                // The watermark is drawn with an 80 pt font, first as a 4 px-offset translucent
                // black shadow and then in goldenrod, 15 px below the top of the first frame.
                posX = 25;
                posY = 15 + layoutHeight + spaceBorder;
                const String watermark = "brivedor Player";
                info = watermark;

                font = new Font(fontName, 80, FontStyle.Bold, GraphicsUnit.Point);
                SolidBrush watermarkBrush = new SolidBrush(Color.FromArgb(150, Color.Black));
                grResult.DrawString(watermark, font, watermarkBrush, posX + 4, posY + 4, StringFormat.GenericTypographic);

                SolidBrush goldenrodBrush = new SolidBrush(Color.Goldenrod);
                grResult.DrawString(watermark, font, goldenrodBrush, posX, posY, StringFormat.GenericTypographic);

                posY = layoutHeight + player.bitmapSize.Height + 2 * spaceBorder + 15;
                // The second frame gets the same watermark, or "No camera" when showInsideMovie is
                // false.
                if (!player.showInsideMovie)
                    info = "No camera";

                grResult.DrawString(info, font, watermarkBrush, posX + 4, posY + 4, StringFormat.GenericTypographic);
                grResult.DrawString(info, font, goldenrodBrush, posX, posY, StringFormat.GenericTypographic);

                //map & graphic
                if (imgMap != null && imgGraphicSpeed == null)
                    grResult.DrawImage(imgMap, new Point(player.bitmapSize.Width + spaceBorder, layoutHeight + spaceBorder));
                else if (imgMap == null && imgGraphicSpeed != null)
                    grResult.DrawImage(imgGraphicSpeed, new Point(player.bitmapSize.Width + spaceBorder, layoutHeight + spaceBorder));
                else if (imgMap != null && imgGraphicSpeed != null)
                {
                    grResult.DrawImage(imgMap, new Point(player.bitmapSize.Width + spaceBorder, layoutHeight + spaceBorder));                   
                    grResult.DrawImage(imgGraphicSpeed, new Point(player.bitmapSize.Width + spaceBorder, layoutHeight + player.bitmapSize.Height +  2 * spaceBorder));
                }

                watermarkBrush.Dispose();
                goldenrodBrush.Dispose();
                font.Dispose();
                grResult.Dispose();

                // Saved as JPEG under the chosen file name, after which the wait dialog is hidden.
                imgResult.Save(snapDialog.FileName, ImageFormat.Jpeg);

                WaitDialog.Hide();
            }
        }

        private void btnSwitch_Click(Object sender, EventArgs e)
        {
            DoSwitchEvent();
        }

        /// <summary>
        /// The tooltip names the event the next click will load. It is not set when switching is
        /// unavailable.
        /// </summary>
        private void btnSwitch_MouseHover(Object sender, EventArgs e)
        {
            if (!allowSwitchEvent) return;
            if (!playAdditionalEvent) toolTip.SetToolTip(btnSwitch, "Switch to backup event");
            else toolTip.SetToolTip(btnSwitch, "Switch to event");
        }

        private void EnableButtons()
        {
            // Switch visibility is re-evaluated on every successful load, since the stored paths
            // may have changed.
            layoutControlItemSwitch.Visibility = allowSwitchEvent ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            EnableDisableButtons(true);
        }

        private void DisableButtons()
        {
            EnableDisableButtons(false);
        }

        private void EnableDisableButtons(Boolean isButtonEnable)
        {
            EnableDisableButton(btnSeekStart, isButtonEnable);
            EnableDisableButton(btnBack, isButtonEnable);
            EnableDisableButton(btnBackFrame, isButtonEnable);
            EnableDisableButton(btnPlay, isButtonEnable);
            EnableDisableButton(btnStop, isButtonEnable);
            EnableDisableButton(btnNext, isButtonEnable);
            EnableDisableButton(btnNextFrame, isButtonEnable);
            EnableDisableButton(btnSeekEnd, isButtonEnable);

            // Impact is enabled only when the event is not a continuous recording.
            if (isButtonEnable && !player.isContinuousRecording)
                EnableDisableButton(btnImpact, true);
            else
                EnableDisableButton(btnImpact, false);

            EnableDisableButton(btnSwitch, isButtonEnable);
            EnableDisableButton(btnSnapshot, isButtonEnable);
            EnableDisableButton(btnVolume, isButtonEnable);
        }

        /// <summary>
        /// Sets Enabled and a matching back colour: lighter grey (93) when enabled, darker (63)
        /// when disabled.
        /// </summary>
        private static void EnableDisableButton(SimpleButton button, Boolean isButtonEnable)
        {
            if (isButtonEnable)
            {
                button.Enabled = true;
                button.Appearance.BackColor = Color.FromArgb(93, 93, 93);
            }
            else
            {
                button.Enabled = false;
                button.Appearance.BackColor = Color.FromArgb(63, 63, 63);
            }
        }
     
        /// <summary>
        /// Clears all four labels and hides every one except lblBottomLeft, which stays visible for
        /// loading and failure text.
        /// </summary>
        private void DisableLabels()
        {
            lblBottomLeft.Text = "";
            lblBottomRight.Text = "";
            lblTopLeft.Text = "";
            lblTopRight.Text = "";

            lblBottomRight.Visible = false;
            lblTopLeft.Visible = false;
            lblTopRight.Visible = false;
            linkLabelStatistics.Visible = false;
        }

        /// <summary>
        /// lblBottomLeft is left alone here. The link's visibility follows addStatistics.
        /// </summary>
        private void EnableLabels()
        {
            lblTopLeft.Visible = true;
            lblTopRight.Visible = true;
            lblBottomRight.Visible = true;
            linkLabelStatistics.Visible = player.addStatistics;
        }

        private void audioTrackBar_MouseHover(Object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void audioTrackBar_MouseLeave(Object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The icon and tooltip show Mute while the slider is above its minimum, and Sound at 0.
        /// The value is pushed to the player right away and shown as the slider's tooltip.
        /// </summary>
        private void audioTrackBar_Scroll(Object sender, ScrollEventArgs e)
        {
            if (audioTrackBar.Value != audioTrackBar.Minimum)
            {
                btnVolume.Image = Resources.player_volume;
                toolTip.SetToolTip(btnVolume, "Mute");
            }
            else
            {
                btnVolume.Image = Resources.player_volume_mute;
                toolTip.SetToolTip(btnVolume, "Sound");
            }

            player.audioVolume = audioTrackBar.Value;
            toolTip.SetToolTip(audioTrackBar, audioTrackBar.Value.ToString());
        }

        /// <summary>
        /// Does nothing while the slider is at 0. Otherwise it toggles the player volume between 0
        /// and the slider value without moving the slider. For example, slider 60: one click mutes
        /// to 0 and the next click restores 60.
        /// </summary>
        private void btnVolume_Click(Object sender, EventArgs e)
        {
            if (audioTrackBar.Value == audioTrackBar.Minimum) return;

            if (player.audioVolume == 0)
            {
                btnVolume.Image = Resources.player_volume;
                toolTip.SetToolTip(btnVolume, "Mute");
                player.audioVolume = audioTrackBar.Value;
            }
            else
            {
                btnVolume.Image = Resources.player_volume_mute;
                toolTip.SetToolTip(btnVolume, "Sound");
                player.audioVolume = 0;
            }
        }

        /// <summary>
        /// The Enabled guard makes repeated calls a no-op. Disabling greys the bar colours, and
        /// layout is suspended while the colours change.
        /// </summary>
        private void DisableAudioTrackBar()
        {
            if (audioTrackBar.Enabled)
            {
                audioTrackBar.SuspendLayout();
                audioTrackBar.Enabled = false;
                audioTrackBar.BarInnerColor = Color.Gray;
                audioTrackBar.BarOuterColor = Color.Black;
                audioTrackBar.ElapsedInnerColor = Color.Gray;
                audioTrackBar.ElapsedOuterColor = Color.Black;
                audioTrackBar.ResumeLayout(false);
                audioTrackBar.PerformLayout();
            }
        }

        /// <summary>
        /// Mirror of DisableAudioTrackBar; it restores the white bar colours set in the designer.
        /// </summary>
        private void EnableAudioTrackBar()
        {
            if (!audioTrackBar.Enabled)
            {
                audioTrackBar.SuspendLayout();
                audioTrackBar.Enabled = true;
                audioTrackBar.BarInnerColor = Color.White;
                audioTrackBar.BarOuterColor = Color.Black;
                audioTrackBar.ElapsedInnerColor = Color.White;
                audioTrackBar.ElapsedOuterColor = Color.Black;
                audioTrackBar.ResumeLayout(false);
                audioTrackBar.PerformLayout();
            }
        }
        
        /// <summary>
        /// With checkControlState false, both items are hidden unconditionally. With true, they are
        /// hidden only if the volume item is currently visible. The slider item always follows the
        /// volume item's state.
        /// </summary>
        private void HideAudioTrackBar(Boolean checkControlState)
        {
            if ((checkControlState && layoutControlItemVolume.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always) || !checkControlState)
            {
                layoutControlItemVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemAudioTrackBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Same rule as HideAudioTrackBar, in reverse: with true, it acts only when the volume item
        /// is currently hidden.
        /// </summary>
        private void ShowAudioTrackBar(Boolean checkControlState)
        {
            if ((checkControlState && layoutControlItemVolume.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never) || !checkControlState)
            {
                layoutControlItemVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItemAudioTrackBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        private void linkLabelStatistics_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            LaunchStatistics();
        }

        /// <summary>
        /// Does nothing unless addStatistics is true. The form receives statisticLogs, then
        /// Camera1Log, then Camera0Log (held in cam2String), plus DeadlockOccurs. It is shown
        /// modally and closed once ShowDialog returns.
        /// </summary>
        private void LaunchStatistics()
        {
            if (!player.addStatistics) return;

            String cameraString = player.statisticLogs.ToString();
            String cam1String = player.Camera1Log.ToString();
            String cam2String = player.Camera0Log.ToString();

            PlayerStatisticsForm playerStatisticsForm = new PlayerStatisticsForm();
            playerStatisticsForm.DisplayLogs(cameraString, cam1String, cam2String, player.DeadlockOccurs);
            playerStatisticsForm.ShowDialog();
            playerStatisticsForm.Close();
        }
    }
}
