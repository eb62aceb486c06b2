/*
 * Connects a PlayerBaseX1 source to two camera views, Camera1 and Camera0, inside a parent Player
 * control. The constructor subscribes to the source's play and image-request events; their
 * handlers push frames into the cameras through the parent control or read back effect-adjusted
 * images. When PlayerBaseX1.CanDraw is true each camera is a CameraHost with mouse handlers for
 * the menu and cursor. Dispose unhooks everything and forces garbage collection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using quaviVia.Player.Camera;
using quaviVia.Player.Effects;
using quaviVia.Settings;

namespace quaviVia.Player
{
    class PlayerBridgeX1 : PlayerBridge
    {
        public ImageAdjustX1 ImageEffects
        {
            // Both cameras share one adjustment object. Without drawing support the cameras are
            // placeholder panels, so the value is dropped.
            set 
            {
                if (!PlayerBaseX1.CanDraw)
                    return;
                Camera1.ImageEffects = value;
                Camera0.ImageEffects = value;
            }
        }
        #region Constructor
        public PlayerBridgeX1(Control parentControl)
            : base(parentControl)
        {
            playerBaseX1 = new PlayerBaseX1();

            playerBaseX1.OnPlayCameras += new OnPlayCamerasHandler(DoPlay);
            playerBaseX1.OnPlayCamera += new OnPlayCameraHandler(DoPlay);
            playerBaseX1.OnRequestCameraImage += new OnRequestCameraImageHandler(GetCameraImage);

            InitializeCameras();
        }

        public override void Dispose()
        {
            if (playerBaseX1 != null)
            {
                // A new delegate instance still removes the handler, because delegates compare
                // equal when they wrap the same method on the same target.
                playerBaseX1.OnPlayCameras -= new OnPlayCamerasHandler(DoPlay);
                playerBaseX1.OnPlayCamera -= new OnPlayCameraHandler(DoPlay);
                playerBaseX1.OnRequestCameraImage -= new OnRequestCameraImageHandler(GetCameraImage);
            }

            base.Dispose();

            // Setting the fields to null keeps a second Dispose from disposing the panels again.
            // Without WPF the cameras are plain panels (see InitializeCamera).
            if (Camera1 != null)
            {
                if (PlayerBaseX1.CanDraw) DisposeCamera(Camera1); else Camera1.Dispose();
                Camera1 = null;
            }

            if (Camera0 != null)
            {
                if (PlayerBaseX1.CanDraw) DisposeCamera(Camera0); else Camera0.Dispose();
                Camera0 = null;
            }

            // The first collection queues finalizers, the wait lets them run, and the second
            // reclaims what they released.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        protected override object InitializeCamera()
        {
            // Where WPF can't run, a black panel holds the camera's place and nothing is drawn.
            if (!PlayerBaseX1.CanDraw)
                return new Panel { BackColor = Color.Black };
            return InitializeCameraHost();
        }

        private object InitializeCameraHost()
        {
            CameraHost Camera = new CameraHost();

            Camera.MouseClick += new EventHandler(CameraMouseClick);
            Camera.MouseMove += new EventHandler(CameraMouseMove);
            Camera.MouseLeave += new EventHandler(CameraMouseLeave);

            return Camera;
        }

        private void DoPlay(object sourceCamera1, object sourceCamera0, string cameraText)
        {
            Action playAction = () =>
            {
                // The dynamic cast picks the SetImage overload at run time from each source's
                // actual type. Camera1 always gets an empty caption; only Camera0 shows
                // cameraText.
                this.Camera1.SetImage((dynamic)sourceCamera1, string.Empty);
                this.Camera0.SetImage((dynamic)sourceCamera0, cameraText);
            };

            parentControl.SafeInvoke(playAction, true);
        }
        private void DoPlay(object sourceCamera, int nrCamera, string cameraText)
        {
            Action playAction = () =>
                {
                    // Only 1 selects Camera1; any other number, such as 0 or 2, goes to Camera0.
                    if (nrCamera == 1)
                        this.Camera1.SetImage((dynamic)sourceCamera, cameraText);
                    else
                        this.Camera0.SetImage((dynamic)sourceCamera, cameraText);
                };

            parentControl.SafeInvoke(playAction, true);
        }

        private Image GetCameraImage(int nrCamera, int width, int height)
        {
            // Uses the same numbering rule as DoPlay; width and height are passed to the camera
            // unchanged.
            if (nrCamera == 1)
                return Camera1.GetImageEffects(width, height);
            else
                return Camera0.GetImageEffects(width, height);
        }
        #endregion

        #region Events
        void CameraMouseClick(object sender, EventArgs e)
        {

            // Clicks are ignored until the source reports its events are loaded.
            if (!playerBaseX1.eventLoaded)
                return;

            bool onCamera1 = sender.Equals(Camera1);

            // A click on Camera0 counts only when showInsideMovie is set, while a click on Camera1
            // always opens the menu for the camera that was hit.
            if (!(onCamera1 || playerBaseX1.showInsideMovie))
                return;

            Player Player = (Player)parentControl;

            Player.InitializeMenu(onCamera1);

            return;
        }

        void CameraMouseMove(object sender, EventArgs e)
        {
            if (!playerBaseX1.eventLoaded)
                return;

            bool onCamera1 = sender.Equals(Camera1);

            // Uses the same filter as a click, so the hand cursor appears only where a click would
            // open the menu.
            if (!onCamera1 && !playerBaseX1.showInsideMovie)
                return;

            Player prgBase = (Player)parentControl;

            prgBase.Cursor = Cursors.Hand; 
        }

        void CameraMouseLeave(object sender, EventArgs e)
        {
            // Without an eventLoaded check, leaving a camera always restores the default cursor.
            Player prgBase = (Player)parentControl;

            prgBase.Cursor = Cursors.Default; 
        }

        #endregion

        private void DisposeCamera(CameraHost Camera)
        {
            // These are the three handlers attached in InitializeCameraHost.
            Camera.MouseClick -= new EventHandler(CameraMouseClick);
            Camera.MouseMove -= new EventHandler(CameraMouseMove);
            Camera.MouseLeave -= new EventHandler(CameraMouseLeave);

            Camera.Dispose();
        }
    }
}
