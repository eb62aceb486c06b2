/*
 * Wraps one of two player back ends behind a single facade for a WinForms host control. It
 * forwards playback commands, settings and read-only event data to whichever back end a subclass
 * created, and it lays out two camera controls inside the host. Subclasses supply the back end and
 * the cameras through InitializeCamera and InitializeCameras. The base then sizes the cameras side
 * by side, or as one large view with an optional corner inset. Full-screen and expanded modes
 * detach the host from its container, leave a placeholder panel in its slot and hand the host to a
 * FormFullScreen; closing that form puts the host back and lays the cameras out again.
 */
using Devart.Data.MySql;
using DevExpress.XtraLayout;

using quaviVia.Events;
using quaviVia.Player.FullScreen;
using quaviVia.Player.Zoom;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace quaviVia.Player
{
    /// <summary>
    /// Subclasses must assign playerBaseX1 or playerBaseX2 and create the cameras before any member
    /// that goes through playerBase or the cameras is used.
    /// </summary>
    internal abstract class PlayerBridge : IDisposable
    {
        #region Fields

        /// <summary>
        /// The host control that holds both cameras; its size drives every layout computation, and
        /// it is the control swapped out for the full-screen form.
        /// </summary>
        protected Control parentControl = null;
        /// <summary>
        /// When both back ends are set, playerBase prefers this one.
        /// </summary>
        protected PlayerBaseX1 playerBaseX1 = null;
        protected PlayerBaseX2 playerBaseX2 = null;
        /// <summary>
        /// Typed as dynamic so a subclass can return any camera control type, but InitializeCameras
        /// adds it to a Controls collection, so it must be a Control.
        /// </summary>
        protected dynamic Camera1 = null;
        protected dynamic Camera0 = null;
        /// <summary>
        /// While false, ArrangeCameras and ArrangeCamerasFullScreen return without touching the
        /// cameras; the full-screen close handler clears it during restoration.
        /// </summary>
        protected bool arrangeCameras = true;
        /// <summary>
        /// At most one full-screen form and one zoom form are kept; opening another closes the
        /// previous one.
        /// </summary>
        private FormFullScreen frmFullScreen = null;
        private FormZoom frmZoom = null;
        /// <summary>
        /// Placeholder panel created once in the constructor and reused by every full-screen
        /// session; it takes the host's bounds and container slot while the host is away.
        /// </summary>
        private Panel cloned = null;
        /// <summary>
        /// Optional layout item whose Control is switched between the host and the placeholder so
        /// the layout keeps a control in that slot.
        /// </summary>
        private LayoutControlItem playerLayout = null;

        #endregion // Fields

        #region Events

        /// <summary>
        /// Each handler is attached to whichever back end is active at the moment of subscription,
        /// so events must be wired after a subclass has set one.
        /// </summary>
        public event OnPausedHandler OnPaused
        {
            add { playerBase.OnPaused += value; }
            remove { playerBase.OnPaused -= value; }
        }
        public event OnStartPlayHandler OnStartPlay
        {
            add { playerBase.OnStartPlay += value; }
            remove { playerBase.OnStartPlay -= value; }
        }
        public event OnPlayHandler OnPlay
        {
            add { playerBase.OnPlay += value; }
            remove { playerBase.OnPlay -= value; }
        }

        #endregion // Events

        #region Properties

        /// <summary>
        /// Write-only pass-throughs: the bridge keeps no copy, and each value goes straight to the
        /// active back end.
        /// </summary>
        public  PlayerMap    PlayerMap    { set { playerBase.PlayerMap    = value; } }
        public  PlayerSpeed  PlayerSpeed  { set { playerBase.PlayerSpeed  = value; } }
        public  PlayerGforce PlayerGforce { set { playerBase.PlayerGforce = value; } }

        public bool addStatistics
        {
            get { return playerBase.addStatistics; }
            set { playerBase.addStatistics = value; }
        }
        public System.Text.StringBuilder statisticLogs
        {
            get { return playerBase.statisticLogs; }
        }
        public System.Text.StringBuilder Camera1Log
        {
            get { return playerBase.Camera1Log; }
        }
        public System.Text.StringBuilder Camera0Log
        {
            get { return playerBase.Camera0Log; }
        }
        public bool autoPlay
        {
            set { playerBase.autoPlay = value; }
        }
        public bool addAudio
        {
            get { return playerBase.addAudio; }
            set { playerBase.addAudio = value; }
        }
        public bool useMiles
        {
            get { return playerBase.useMiles; }
            set { playerBase.useMiles = value; }
        }
        public bool showInsideMovie
        {
            get { return playerBase.showInsideMovie; }
            set { playerBase.showInsideMovie = value; }
        }
        public bool snapshotMap
        {
            set { playerBase.snapshotMap = value; }
        }
        public bool snapshotGraphicSpeed { set { playerBase.snapshotGraphicSpeed = value; } }
        public bool snapshotGraphicGforce { set { playerBase.snapshotGraphicGforce = value; } }
        public int audioVolume
        {
            get { return playerBase.audioVolume; }
            set { playerBase.audioVolume = value; }
        }
        public string eventPath
        {
            get { return playerBase.eventPath; }
        }
        public bool eventLoaded
        {
            get { return playerBase.eventLoaded; }
        }
        public bool isPlaying
        {
            get { return playerBase.isPlaying; }
        }
        public int currentSecond
        {
            get { return playerBase.currentSecond; }
        }
        public int currentFrame
        {
            get { return playerBase.currentFrame; }
        }
        public int impactSecond
        {
            get { return playerBase.impactSecond; }
        }
        public int totalSeconds
        {
            get { return playerBase.totalSeconds; }
        }
        /// <summary>
        /// Null when the back end has no value for the loaded event.
        /// </summary>
        public Nullable<double> maxGforce
        {
            get { return playerBase.maxGforce; }
        }
        public Nullable<double> triggerGforce
        {
            get { return playerBase.triggerGforce; }
        }
        public Nullable<double> maxSpeed
        {
            get { return playerBase.maxSpeed; }
        }
        public string driverID
        {
            get { return playerBase.driverID; }
        }
        public PlayerBase.PlayMode playMode
        {
            get { return playerBase.playMode; }
        }
        /// <summary>
        /// Forwarded to the back end's PlaybackRate property.
        /// </summary>
        public PlayerBase.PlaybackSpeedType playbackRate
        {
            set { playerBase.PlaybackRate = value; }
        }
        public bool fullScreenShowSecondCamera
        {
            get { return playerBase.fullScreenShowSecondCamera; }
        }
        /// <summary>
        /// Width divided by height of a camera picture; both layout methods fit the cameras to this
        /// ratio.
        /// </summary>
        public float aspectRation
        {
            get { return playerBase.aspectRation; }
        }
        public Size bitmapSize
        {
            get { return playerBase.bitmapSize; }
        }
        public bool isContinuousRecording
        {
            get { return playerBase.isContinuousRecording; }
        }
        public bool hasFaceRecognitionDriverThumbnail
        {
            get { return playerBase.hasFaceRecognitionDriverThumbnail; }
        }
        public Image faceRecognitionDriverThumbnail
        {
            get { return playerBase.faceRecognitionDriverThumbnail; }
        }
        public bool hasSdwVehicleThumbnail
        {
            get { return playerBase.hasSdwVehicleThumbnail; }
        }
        public Image sdwVehicleThumbnail
        {
            get { return playerBase.sdwVehicleThumbnail; }
        }
        public bool hasDadThumbnail
        {
            get { return playerBase.hasDadThumbnail; }
        }
        public Image dadThumbnail
        {
            get { return playerBase.dadThumbnail; }
        }
        public DadType dadType
        {
            get { return playerBase.dadType; }
        }
        public bool hasDadAiThumbnail
        {
            get { return playerBase.hasDadAiThumbnail; }
        }
        public Image dadAiThumbnail
        {
            get { return playerBase.dadAiThumbnail; }
        }
        public DadType dadAiType
        {
            get { return playerBase.dadAiType; }
        }
        public bool hasSeatbeltThumbnail
        {
            get { return playerBase.hasSeatbeltThumbnail; }
        }
        public Image seatbeltThumbnail
        {
            get { return playerBase.seatbeltThumbnail; }
        }
        public bool hasCoveredCameraThumbnail
        {
            get { return playerBase.hasCoveredCameraThumbnail; }
        }
        public Image coveredCameraThumbnail
        {
            get { return playerBase.coveredCameraThumbnail; }
        }

        #endregion // Properties

        #region Internal properties

        /// <summary>
        /// Resolves to playerBaseX1 when it is set, otherwise to playerBaseX2, and is null when
        /// neither exists.
        /// </summary>
        private PlayerBase playerBase { get { return playerBaseX1 ?? (PlayerBase)playerBaseX2; } }

        public LayoutControlItem PlayerLayout { set { playerLayout = value; } }

        #endregion // Internal properties

        #region Constructor, destructor

        /// <summary>
        /// Only stores the host and creates the placeholder; the back end and the cameras come from
        /// the subclass.
        /// </summary>
        public PlayerBridge(Control parentControl)
        {
            this.parentControl = parentControl;
            cloned = new Panel();
        }

        #endregion // Constructor, destructor

        #region Public methods

        /// <summary>
        /// After a successful load the cameras are laid out side by side; an exception raised
        /// during that layout is caught and ignored.
        /// </summary>
        public void LoadEvent(string eventPath)
        {
            playerBase.LoadEvent(eventPath);

            if (playerBase != null) {
                try {
                    if (eventLoaded) {
                        ArrangeCameras();
                    }
                }
                catch (Exception) { }
            }
        }
        public void Play()
        {
            playerBase.Play();
        }
        public void Pause()
        {
            playerBase.Pause();
        }
        public void Stop()
        {
            playerBase.Stop();
        }
        public void Seek(int second)
        {
            playerBase.Seek(second);
        }
        public void SeekFirst()
        {
            playerBase.SeekFirst();
        }
        public void SeekLast()
        {
            playerBase.SeekLast();
        }
        public void SeekNext()
        {
            playerBase.SeekNext();
        }
        public void SeekPrevious()
        {
            playerBase.SeekPrevious();
        }
        public void SeekNextFrame()
        {
            playerBase.SeekNextFrame();
        }
        public void SeekPreviousFrame()
        {
            playerBase.SeekPreviousFrame();
        }
        public void SeekImpact()
        {
            playerBase.SeekImpact();
        }

        /// <summary>
        /// Normal and Expanded modes both use the side-by-side layout, and every other mode uses
        /// the full-screen layout with the stored camera number and inset flag. Layout is suspended
        /// on the host around the change so the moves are applied together.
        /// </summary>
        public void Resize()
        {
            parentControl.SuspendLayout();

            if (playerBase.playMode == PlayerBase.PlayMode.Normal || playerBase.playMode == PlayerBase.PlayMode.Expanded) {
                ArrangeCameras();
            }
            else {
                ArrangeCamerasFullScreen(playerBase.fullScreenCameraNumber, playerBase.fullScreenShowSecondCamera);
            }

            parentControl.ResumeLayout();
        }
        /// <summary>
        /// Returns without effect when no event is loaded, when Normal is requested, or when the
        /// player is already out of Normal mode, so only one session runs at a time. The camera
        /// number is stored only for FullScreen, so Expanded keeps the previous one.
        /// </summary>
        public virtual void OpenFullScreen(int nrCamera, PlayerBase.PlayMode playMode)
        {
            if (!playerBase.eventLoaded || playMode == PlayerBase.PlayMode.Normal || playerBase.playMode != PlayerBase.PlayMode.Normal) {
                return;
            }

            if (frmFullScreen != null) {
                frmFullScreen.Close();
                frmFullScreen = null;
            }

            // The host is detached and the placeholder is put in its slot before the form takes
            // the host.
            BackupPlayer();

            if (playMode == PlayerBase.PlayMode.FullScreen) {
                playerBase.fullScreenCameraNumber = nrCamera;
            }

            playerBase.playMode = playMode;

            Player parentControl = (Player)this.parentControl;
            frmFullScreen = new FormFullScreen(parentControl);
            frmFullScreen.isFullScreen = (playMode == PlayerBase.PlayMode.FullScreen);
            frmFullScreen.nrCameraFullScreen = nrCamera;
            // Restoration runs with arrangeCameras cleared, so any layout call made while the host
            // is being reattached returns early. The flag is then set again and one explicit
            // ArrangeCameras lays the cameras out side by side.
            frmFullScreen.FormClosed += delegate {
                arrangeCameras = false;
                frmFullScreen = null;
                playerBase.playMode = PlayerBase.PlayMode.Normal;
                playerBaseX2?.PlayModeChanged();
                RestorePlayer();
                arrangeCameras = true;
                ArrangeCameras();
            };

            frmFullScreen.Show();
            // The X2 back end is told of the new mode only after the form is shown.
            playerBaseX2?.PlayModeChanged();
        }
        /// <summary>
        /// Takes a still frame of one camera at the back end's bitmap size and shows it in a zoom
        /// form reset to the origin at a setting of 100. Nothing opens when there is no event or no
        /// frame.
        /// </summary>
        public void OpenZoomScreen(int nrCamera)
        {
            if (!playerBase.eventLoaded) {
                return;
            }

            Size imageSize = playerBase.bitmapSize;
            Image image = playerBase.GetCurrentImage(nrCamera, imageSize.Width, imageSize.Height);
            if (image == null) {
                return;
            }

            if (frmZoom != null) {
                frmZoom.Close();
                frmZoom = null;
            }

            frmZoom = new FormZoom();
            frmZoom.SetImage(image);
            frmZoom.FormClosed += delegate {
                frmZoom = null;
            };
            frmZoom.Show();
            frmZoom.SetDefaultSettings(new Point(0, 0), 100);
        }
        /// <summary>
        /// Applies only in FullScreen mode with showInsideMovie set. The stored camera becomes the
        /// other one: an argument of 1 selects 0, and any other value selects 1.
        /// </summary>
        public void SwitchCameraFullScreen(int nrCamera)
        {
            if (!playerBase.eventLoaded || playerBase.playMode != PlayerBase.PlayMode.FullScreen || !playerBase.showInsideMovie) {
                return;
            }

            playerBase.fullScreenCameraNumber = (nrCamera == 1 ? 0 : 1);
            playerBaseX2?.PlayModeChanged();
            ArrangeCamerasFullScreen(playerBase.fullScreenCameraNumber, playerBase.fullScreenShowSecondCamera);
        }
        /// <summary>
        /// Toggles the corner inset of the non-main camera and re-lays out immediately.
        /// </summary>
        public void ShowHideSecondCameraFullScreen()
        {
            if (!playerBase.eventLoaded || playerBase.playMode != PlayerBase.PlayMode.FullScreen) {
                return;
            }

            playerBase.fullScreenShowSecondCamera = !playerBase.fullScreenShowSecondCamera;
            ArrangeCamerasFullScreen(playerBase.fullScreenCameraNumber, playerBase.fullScreenShowSecondCamera);
        }
        /// <summary>
        /// Only closes the form; the form's FormClosed handler restores the host and sets Normal
        /// mode.
        /// </summary>
        public void CloseFullScreen()
        {
            if (!playerBase.eventLoaded || playerBase.playMode == PlayerBase.PlayMode.Normal) {
                return;
            }

            if (frmFullScreen != null) {
                frmFullScreen.Close();
            }
        }
        /// <summary>
        /// Both frames use the same bitmap size; camera 1 is fetched before camera 0.
        /// </summary>
        public void GetCurrentImage(out Image imgCamera1, out Image imgCamera0)
        {
            Size imageSize = playerBase.bitmapSize;

            imgCamera1 = playerBase.GetCurrentImage(1, imageSize.Width, imageSize.Height);
            imgCamera0 = playerBase.GetCurrentImage(0, imageSize.Width, imageSize.Height);
        }
        public Image GetCurrentImage(int nrCamera)
        {
            Size imageSize = playerBase.bitmapSize;
            return playerBase.GetCurrentImage(nrCamera, imageSize.Width, imageSize.Height);
        }
        public Image GetCurrentMapImage()
        {
            return playerBase.GetCurrentMapImage();
        }
        public Image GetCurrentSpeedImage()
        {
            return playerBase.GetCurrentSpeedImage();
        }
        public Image GetCurrentGforceImage()
        {
            return playerBase.GetCurrentGforceImage();
        }

        /// <summary>
        /// X1 uses CleanUp while X2 uses CleanUpSafe; either back end may be absent.
        /// </summary>
        public void CleanUp()
        {
            playerBaseX1?.CleanUp();
            playerBaseX2?.CleanUpSafe();
        }

        /// <summary>
        /// Both back ends are released and nulled, and the cameras are taken off the host; the host
        /// itself is left to its owner.
        /// </summary>
        public virtual void Dispose()
        {
            if (playerBaseX1 != null) {
                playerBaseX1.Dispose();
                playerBaseX1 = null;
            }

            if (playerBaseX2 != null) {
                playerBaseX2.Dispose();
                playerBaseX2 = null;
            }

            parentControl.Controls.Remove(Camera1);
            parentControl.Controls.Remove(Camera0);
        }

        #endregion // Public methods

        #region Protected methods

        protected abstract dynamic InitializeCamera();
        /// <summary>
        /// Both cameras come from the same factory method and are added to the host, where both
        /// layout methods position them.
        /// </summary>
        protected virtual void InitializeCameras()
        {
            Camera1 = InitializeCamera();
            Camera0 = InitializeCamera();

            parentControl.Controls.Add(Camera1);
            parentControl.Controls.Add(Camera0);
        }
        /// <summary>
        /// Both cameras are made visible and given the same size. Camera 1 sits at the rectangle's
        /// origin and camera 0 directly to its right, so together they span twice the rectangle's
        /// width. The back end receives that size as cameraSize.
        /// </summary>
        protected virtual void ArrangeCameras()
        {
            if (!arrangeCameras) {
                return;
            }

            Rectangle r = GetCameraRectangle(false, aspectRation);

            if (!Camera1.Visible) {
                Camera1.Visible = true;
            }
            if (!Camera0.Visible) {
                Camera0.Visible = true;
            }

            Camera1.Size = r.Size;
            Camera0.Size = r.Size;
            Camera1.Location = r.Location;
            Camera0.Location = new Point(r.Location.X + r.Size.Width, r.Location.Y);

            playerBase.cameraSize = r.Size;
        }
        protected virtual void ArrangeCamerasFullScreen(int nrCamera, bool showSecondCamera)
        {
            if (!arrangeCameras) {
                return;
            }

            // The main camera fills the full-width rectangle. The inset is fixed at 200 pixels
            // wide with a height that keeps the aspect ratio: at 16/9 that is 112 after
            // truncation. The inset is pinned to the rectangle's bottom-right corner and brought
            // to the front so it draws over the main camera.
            Rectangle r = GetCameraRectangle(true, aspectRation);
            int width = 200;
            int height = (int)(width / aspectRation);

            if (nrCamera == 1) {
                Camera1.Size = r.Size;
                Camera1.Location = r.Location;
                Camera1.Visible = true;

                if (showSecondCamera) {
                    Camera0.Size = new Size(width, height);
                    Camera0.Location = new Point((r.Location.X + r.Width) - width, (r.Location.Y + r.Height) - height);
                    Camera0.Visible = true;
                    Camera0.BringToFront();
                }
                else {
                    Camera0.Visible = false;
                }
            }
            else {
                Camera0.Size = r.Size;
                Camera0.Location = r.Location;
                Camera0.Visible = true;

                if (showSecondCamera) {
                    Camera1.Size = new Size(width, height);
                    Camera1.Location = new Point((r.Location.X + r.Width) - width, (r.Location.Y + r.Height) - height);
                    Camera1.Visible = true;
                    Camera1.BringToFront();
                }
                else {
                    Camera1.Visible = false;
                }
            }

            playerBase.cameraSize = r.Size;
        }

        #endregion // Protected methods

        #region Private methods

        /// <summary>
        /// Fits the largest rectangle of the given aspect ratio into the host, or into half of its
        /// width when not full screen, by whole-pixel steps. A host of 1000 by 400 at 16/9, not
        /// full screen, starts at 500 by 400 with a ratio of 1.25, below 1.78. The height drops to
        /// 281, where 500/281 is about 1.779, which gives x = (1000 - 1000)/2 = 0 and y = (400 -
        /// 281)/2 = 59.
        /// </summary>
        private Rectangle GetCameraRectangle(bool isFullScreen, float aspectRatio)
        {
            int totalWidth = parentControl.Width;
            int totalHeight = parentControl.Height;

            float tempWidth = 0;
            if (isFullScreen) {
                tempWidth = totalWidth;
            }
            else {
                tempWidth = totalWidth / 2.0f;
            }
            float tempHeight = totalHeight;

            // A box that is too wide loses width and one that is too tall loses height, one pixel
            // at a time, until the ratio crosses the target; an exact match skips both loops.
            if (tempWidth / tempHeight > aspectRatio) {
                while (tempWidth / tempHeight > aspectRatio) {
                    tempWidth--;
                }
            }
            else if (tempWidth / tempHeight < aspectRatio) {
                while (tempWidth / tempHeight < aspectRatio) {
                    tempHeight--;
                }
            }

            int width = (int)tempWidth;
            int height = (int)tempHeight;

            int x;
            if (isFullScreen) {
                x = (totalWidth - width) / 2;
            }
            else {
                // In split mode the pair of cameras is centred, so x is half of what remains after
                // two widths.
                x = (totalWidth - (2 * width)) / 2;
            }

            int y = (totalHeight - height) / 2;

            return new Rectangle(x, y, width, height);
        }

        /// <summary>
        /// Copies the host's bounds, anchoring, docking and back colour to the placeholder and
        /// swaps it into the host's container inside one layout suspension. The host must have a
        /// parent at this point.
        /// </summary>
        private void BackupPlayer()
        {
            cloned.Location = parentControl.Location;
            cloned.Size = parentControl.Size;
            cloned.Anchor = parentControl.Anchor;
            cloned.Dock = parentControl.Dock;
            cloned.BackColor = parentControl.BackColor;

            Control parent = parentControl.Parent;
            parent.SuspendLayout();
            parent.Controls.Remove(parentControl);
            parent.Controls.Add(cloned);

            if (playerLayout != null) {
                playerLayout.BeginInit();
                // Rebinding between BeginInit and EndInit makes the layout item show the
                // placeholder in the host's place.
                playerLayout.Control = cloned;
                playerLayout.EndInit();
            }

            parent.ResumeLayout();
        }
        /// <summary>
        /// Reverses BackupPlayer. The player is taken out of the full-screen form first: docked to
        /// fill it there, it would keep its full-screen bounds (Mono puts an undocked control's
        /// bounds back in its fields only, not on its window). The placeholder's parent is used.
        /// </summary>
        private void RestorePlayer()
        {
            // The host is detached from whatever parent it has now before its saved bounds and
            // docking are copied back from the placeholder.
            if (parentControl.Parent != null) {
                parentControl.Parent.Controls.Remove(parentControl);
            }
            parentControl.Location = cloned.Location;
            parentControl.Size = cloned.Size;
            parentControl.Anchor = cloned.Anchor;
            parentControl.Dock = cloned.Dock;

            // The container is taken from the placeholder, because the host's own parent was
            // cleared just above.
            Control parent = cloned.Parent;
            parent.SuspendLayout();
            parent.Controls.Remove(cloned);
            parent.Controls.Add(parentControl);

            if (playerLayout != null) {
                playerLayout.BeginInit();
                playerLayout.Control = parentControl;
                playerLayout.EndInit();
            }

            parent.ResumeLayout();
        }

        #endregion // Private methods
    }
}
