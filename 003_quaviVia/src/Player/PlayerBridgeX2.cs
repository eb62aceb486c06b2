using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using quaviVia.Player.ZoomX2;
using quaviVia.Player.Effects;

namespace quaviVia.Player
{
    class PlayerBridgeX2 : PlayerBridge
    {
        #region members

        private Panel CameraPanel1 = null;
        private Panel CameraPanel0 = null;

        #endregion

        #region events

        public event EventHandler<DeadlockEventArgs> OnPlayerDeadlock
        {
            // Handlers are stored on playerBaseX2, not on this bridge.
            add { playerBaseX2.OnPlayerDeadlock += value; }
            remove { playerBaseX2.OnPlayerDeadlock -= value; }
        }

        #endregion

        #region properties

        public ImageAdjustX2 ImageEffects
        {
            // This property is write-only and forwards straight to the player base.
            set { playerBaseX2.ImageEffects = value; }
        }

        #endregion

        #region constructor

        /// <summary>
        /// Panels must be assigned after InitializeCameras, because it reads Camera1, Camera0 and
        /// both overlay panels, which are only set by then.
        /// </summary>
        public PlayerBridgeX2(Control parentControl)
            : base(parentControl)
        {
            // prepare panel
            playerBaseX2 = new PlayerBaseX2();

            // create camera panel
            InitializeCameras();

            // initilize the player base with the camera panel
            playerBaseX2.Panels = new PlayerBaseX2Panels(Camera1, Camera0, CameraPanel1, CameraPanel0);
        }

        #endregion

        #region public methods

        public bool CanOpenZoom(int camera)
        {
            return playerBaseX2.CanOpenZoom(camera);
        }

        public ZoomBridge OpenZoom(int camera)
        {
            return playerBaseX2.OpenZoom(camera);
        }

        public override void OpenFullScreen(int nrCamera, PlayerBase.PlayMode playMode)
        {
            // Any zoom window is closed before switching to full screen.
            playerBaseX2.CloseZoom();
            base.OpenFullScreen(nrCamera, playMode);
        }

        public override void Dispose()
        {
            // Panels are removed from the parent before being disposed. Fields are set to null, so
            // a repeated call skips these steps.
            base.Dispose();

            // remove the camera panel
            if (CameraPanel1 != null)
            {
                parentControl.Controls.Remove(CameraPanel1);
            }

            if (CameraPanel0 != null)
            {
                parentControl.Controls.Remove(CameraPanel0);
            }


            // remove the camera objects
            if (Camera1 != null)
            {
                Camera1.Dispose();
                Camera1 = null;
            }

            if (Camera0 != null)
            {
                Camera0.Dispose();
                Camera0 = null;
            }

            // remove the camera panel objects
            if (CameraPanel1 != null)
            {
                DisposeCameraPanel(CameraPanel1);
                CameraPanel1 = null;
            }

            if (CameraPanel0 != null)
            {
                DisposeCameraPanel(CameraPanel0);
                CameraPanel0 = null;
            }
        }

        #endregion

        #region private methods

        protected override object InitializeCamera()
        {
            return new Panel()
            {
                BackColor = Color.Black,
                Enabled = false,    // this line, is the reason of preventing from displaying magenta lines
            };
        }

        protected override void InitializeCameras()
        {
            // create camera
            base.InitializeCameras();

            // create camera panels
            CameraPanel1 = InitializeCameraPanel();
            CameraPanel0 = InitializeCameraPanel();

            // add camera panels to the form
            parentControl.Controls.Add(CameraPanel1);
            parentControl.Controls.Add(CameraPanel0);
        }

        protected override void ArrangeCameras()
        {
            // arrange cameras
            base.ArrangeCameras();

            // correctly update camera visibility
            if (!CameraPanel1.Visible)
            {
                CameraPanel1.Visible = true;
            }

            if (!CameraPanel0.Visible)
            {
                CameraPanel0.Visible = true;
            }


            // resize camera panels
            CameraPanel1.Size = Camera1.Size;
            CameraPanel0.Size = Camera0.Size;

            CameraPanel1.Location = Camera1.Location;
            CameraPanel0.Location = Camera0.Location;


            // ensure correct Z value of the camera panels
            CameraPanel1.SendToBack();
            CameraPanel0.SendToBack();
        }

        protected override void ArrangeCamerasFullScreen(int nrCamera, bool showSecondCamera)
        {
            // arrange cameras fullscreen
            base.ArrangeCamerasFullScreen(nrCamera, showSecondCamera);

            // resize camera panels
            if (nrCamera == 1)
            {
                CameraPanel1.Size = Camera1.Size;
                CameraPanel1.Location = Camera1.Location;
                CameraPanel1.Visible = true;
                CameraPanel1.SendToBack();

                if (showSecondCamera)
                {
                    CameraPanel0.Size = Camera0.Size;
                    CameraPanel0.Location = Camera0.Location;
                    CameraPanel0.Visible = true;
                    CameraPanel0.SendToBack();
                }
                else
                {
                    // A hidden panel gets no mouse input, so no menu or hand cursor appears for
                    // the camera that is not shown.
                    CameraPanel0.Visible = false;
                }
            }
            else
            {
                CameraPanel0.Size = Camera0.Size;
                CameraPanel0.Location = Camera0.Location;
                CameraPanel0.Visible = true;
                CameraPanel0.SendToBack();

                if (showSecondCamera)
                {
                    CameraPanel1.Size = Camera1.Size;
                    CameraPanel1.Location = Camera1.Location;
                    CameraPanel1.Visible = true;
                    CameraPanel1.SendToBack();
                }
                else
                {
                    // Same as above, for camera 1 when camera 0 is full screen.
                    CameraPanel1.Visible = false;
                }
            }
        }

        private Panel InitializeCameraPanel()
        {
            // create an own panel
            Panel CameraPanel = new Panel()
            {
                BackColor = Color.Transparent,
            };

            // add mouse events to be able to catch mouse movement
            CameraPanel.MouseClick += CameraMouseClick;
            CameraPanel.MouseMove += CameraMouseMove;
            CameraPanel.MouseLeave += CameraMouseLeave;

            // done
            return CameraPanel;
        }

        private void CameraMouseClick(object sender, MouseEventArgs e)
        {
            // if there's nothing to show, don't bother
            if (!playerBaseX2.eventLoaded)
            {
                return;
            }

            // detect the camera number
            int camNr = sender.Equals(CameraPanel1) ? 1 : 0;

            // if it's first camera or we have inside movie, we to show menu
            if ((camNr == 0) && (!playerBaseX2.showInsideMovie))
            {
                return;
            }

            // initialize menus
            Player player = (Player)parentControl;
            player.InitializeMenu(camNr);
        }

        private void CameraMouseMove(object sender, MouseEventArgs e)
        {
            // if there's nothing to show, don't bother
            if (!playerBaseX2.eventLoaded)
            {
                return;
            }

            // detect the camera number
            int camNr = sender.Equals(CameraPanel1) ? 1 : 0;

            // if it's first camera or we have inside movie, we to show cursor
            if ((camNr == 0) && (!playerBaseX2.showInsideMovie))
            {
                return;
            }

            // show cursor
            Player player = (Player)parentControl;
            player.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// This runs without the eventLoaded check, so the cursor is reset even after the event is
        /// unloaded.
        /// </summary>
        private void CameraMouseLeave(object sender, EventArgs e)
        {
            // restore cursor to default
            // always, whether a menu exists or not
            Player player = (Player)parentControl;
            player.Cursor = Cursors.Default;
        }

        private void DisposeCameraPanel(Panel CameraPanel)
        {
            // detach mouse events from camera panel
            CameraPanel.MouseClick -= CameraMouseClick;
            CameraPanel.MouseMove -= CameraMouseMove;
            CameraPanel.MouseLeave -= CameraMouseLeave;

            // dispose the link
            CameraPanel.Dispose();
        }

        #endregion
    }
}
