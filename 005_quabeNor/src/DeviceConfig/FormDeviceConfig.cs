/*
 * A window that drives device setup and lens-focus checks through a MainController it creates and
 * owns. Write-only properties pass settings straight to the controller, and the form's events and
 * button clicks call into it. The controller calls back with port, connection, log, status and
 * camera-image events, and each handler builds its UI update as an action passed to SafeInvoke.
 * The selected tab picks which camera command the controller runs, and ArrangeCameras fits the
 * image boxes to a 4:3 frame whenever the tab or window size changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using quaviVia.Settings;

namespace quabeNor.DeviceConfig
{
    partial class FormDeviceConfig :DevExpress.XtraEditors.XtraForm
    {
        //Controller
        private MainController controller;

        /// <summary>
        /// Subscriptions go straight to the controller's event, so the form holds no handler list
        /// of its own.
        /// </summary>
        public event MethodInvoker OnResetSerialNumber
        {
            add
            {
                this.controller.OnResetSerialNumber += value;
            }
            remove
            {
                this.controller.OnResetSerialNumber -= value;
            }
        }

        public bool ConnectAdminCenter
        {
            set { this.controller.ConnectAdminCenter = value; }
        }

        public string ListenIP
        {
            set {
                this.controller.ListenIP = value;
            }
        }

        public string DeviceSerial
        {
            set
            {
                this.controller.DeviceSerial = value;
            }
        }

        public string DeviceIP
        {
            set
            {
                this.controller.DeviceIP = value;
            }
        }

        public string SubnetMask
        {
            set
            {
                this.controller.SubnetMask = value;
            }
        }

        public string ServerIP
        {
            set
            {
                this.controller.ServerIP = value;
            }
        }

        /// <summary>
        /// Setting this also shows the "more info" link only when EnableLogInfo is true; a null
        /// value throws at that check.
        /// </summary>
        public DeviceSettings.DeviceSettings UploadSettings
        {
            get { return this.controller.UploadSettings; }
            set { 
                this.controller.UploadSettings = value;
                this.layoutControlItem_More.Visibility = value.EnableLogInfo ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        public bool ValidateGpsConnected
        {
            set
            {
                this.controller.ValidateGpsConnected = value;
            }
        }

        /// <summary>
        /// Both branches hide the lens-focus buttons. True removes the configuration tab, and
        /// setting false later does not add it back.
        /// </summary>
        public bool SkipDeviceConfig
        {
            set
            {
                this.controller.SkipDeviceConfig = value;
                if (!value)
                {
                    this.Text = "Device Config - AC Sync - Lens Focus";
                    layoutControlItem_DeviceConnected.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    ShowLensFocusButtons(false);
                }
                else
                {
                    this.Text = "Lens Focus";
                    this.xtraTabControl.TabPages.Remove(pageDeviceConfig);
                    layoutControlItem_DeviceConnected.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    ShowLensFocusButtons(false);
                }
            }
        }

        public string SerialPortName
        {
            set
            {
                this.controller.SerialPortName = value;
            }
        }

        public int SerialStandardCommandSleep
        {
            set
            {
                this.controller.SerialStandardCommandSleep = value;
            }
        }

        /// <summary>
        /// InitializeComponent must run first because the handlers wired below touch the designer's
        /// controls.
        /// </summary>
        public FormDeviceConfig ()
        {
            this.InitializeComponent();

            this.controller = new MainController();
            this.controller.OnSerialPortOpened += PortOpened;
            this.controller.OnDeviceConnected += DeviceConnected;
            this.controller.OnWriteConfigStatus += WriteConfigStatus;
            this.controller.OnWriteConfigLog += WriteConfigLog;
            this.controller.OnGetCameraImage += GetCameraImage;
            this.controller.OnDisposing += () =>
            {
                System.Action action = new System.Action(() =>
                {
                    this.Text = "Closing the programmer... Please wait !";
                });
                this.SafeInvoke(action);
            };


            this.btnStartConfiguration.Click += (s, e) =>
            {
                StartConfiguration();
            };

            // The label update runs before the controller call in LensFocusConfigured, so
            // "Uploading..." is already set while that call runs.
            this.btnLensFocusOK.Click += (s, e) =>
            {
                UploadingAdminCenterData();
                LensFocusConfigured(true);
            };

            this.btnLensFocusNotOK.Click += (s, e) =>
            {
                UploadingAdminCenterData();
                LensFocusConfigured(false);
            };

            // The uploading label and the log link start hidden; UploadingAdminCenterData and the
            // UploadSettings setter reveal them.
            layoutControlItem_UploadingData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            layoutControlItem_More.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.hyperLinkEdit_More.OpenLink += (s, e) =>
            {
                // UploadSettings may never have been set, so the link does nothing in that case.
                if (this.UploadSettings != null)
                {
                    this.UploadSettings.ShowLogSettings(Control.MousePosition);
                }
            };
        }

        #region Events  
        protected override void OnLoad (System.EventArgs e)
        {
            base.OnLoad(e);

            this.ArrangeCameras();

            // The port is opened only after the cameras are laid out; its result comes back later
            // through PortOpened.
            this.controller.OpenCommPort();
        }

        /// <summary>
        /// Closing is refused while the controller reports an install or an undecided lens focus.
        /// The controller is disposed only when the close goes ahead.
        /// </summary>
        protected override void OnClosing (System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);

            if (this.controller.Installing)
            {
                MessageBox.Show("Not now !");
                e.Cancel = true;
                return;
            }

            if (this.controller.ConfiguringLensFocus)
            {
                String message = "Please decide the Lens Focus status (OK or NOT OK)";
                MessageBox.Show(message);
                e.Cancel = true;
                return;
            }

            this.controller.Dispose();
        }

        protected override void OnResize (EventArgs e)
        {
            base.OnResize(e);

            // Only the image boxes on the selected tab are resized.
            this.ArrangeCameras();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The Start button is enabled only when the port opened. The device label is reset to red
        /// "not connected" each time, and the button caption follows SkipDeviceConfig.
        /// </summary>
        private void PortOpened (bool status)
        {
            System.Action action = new System.Action(() =>
            {
                this.btnStartConfiguration.Enabled = status;
                string message = status ? "Port opened (" + this.controller.SerialPortSettings + ")" : "Port not opened (" + this.controller.SerialPortSettings + ")";
                this.lblControlPort.Text = message;
                this.lblControlPort.ForeColor = status ? Color.Black : Color.Red;
                this.lblDeviceConnected.Text = "Device not connected";
                this.lblDeviceConnected.ForeColor = Color.Red;

                this.lblDevice.Text = this.controller.DeviceSettings;
                this.btnStartConfiguration.Text = !controller.SkipDeviceConfig ? "Start configuration" : "Connect device";
            });

            // Exceptions from SafeInvoke are caught and dropped, so a failed update leaves the
            // controls unchanged. The same pattern is used by every callback below.
            try
            {
                this.SafeInvoke(action);
            }
            catch
            {
            }
        }

        private void DeviceConnected (bool connected)
        {
            System.Action action = new System.Action(() =>
            {
                if (connected)
                {
                    this.lblDeviceConnected.Text = "Device connected";
                    this.lblDeviceConnected.ForeColor = Color.Green;
                }
                else
                {
                    this.lblDeviceConnected.Text = "Device not connected";
                    this.lblDeviceConnected.ForeColor = Color.Red;
                }
            });

            try
            {
                this.SafeInvoke(action);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on the click thread. It clears the log and hides the lens buttons before starting
        /// the controller, so output from a new run does not mix with the previous one.
        /// </summary>
        private void StartConfiguration ()
        {
            this.layoutControlItem_UploadingData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.btnStartConfiguration.Enabled = false;
            this.memoEditLog.Text = string.Empty;
            this.lblDeviceConnected.Text = "Connecting device...";
            this.lblDeviceConnected.ForeColor = Color.Black;
            ShowLensFocusButtons(false);

            this.controller.Start();
        }

        /// <summary>
        /// On success the form closes, which still passes through OnClosing's checks. On failure
        /// the label turns red and the controller's error text is shown in a message box.
        /// </summary>
        private void LensFocusConfigured (bool configured)
        {
            string errorMessage = string.Empty;
            if (controller.LensFocusConfigured(configured, out errorMessage))
            {
                this.Close();
                return;
            }

            lblUploadingData.ForeColor = Color.Red;
            lblUploadingData.Text = "Unable to upload data in Admin Center !";

            string message = "Unable to upload data in Admin Center !" + Environment.NewLine;
            message += "Error: " + errorMessage + Environment.NewLine;
            message += "Please check your Internet Connection and try again !";

            MessageBox.Show(message);
        }

        private void WriteConfigLog (string message)
        {
            System.Action action = new System.Action(() =>
            {
                this.memoEditLog.Text += message;

                // Putting the caret at the end and scrolling keeps the newest log text in view.
                this.memoEditLog.Select(this.memoEditLog.Text.Length, 0);
                this.memoEditLog.ScrollToCaret();
            });

            try
            {
                this.SafeInvoke(action);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The Start button is re-enabled whether or not the write succeeded. The lens-focus
        /// buttons appear only on success.
        /// </summary>
        private void WriteConfigStatus (bool status)
        {
            System.Action action = new System.Action(() =>
            {
                this.btnStartConfiguration.Enabled = true;

                if (status)
                {
                    this.ShowLensFocusButtons(true);
                }
            });

            try
            {
                this.SafeInvoke(action);
            }
            catch
            {
            }
        }

        /// <summary>
        /// nrCamera matters only for the both-cameras command. Any other camera number, or any
        /// other command, leaves every image box unchanged.
        /// </summary>
        private void GetCameraImage (Image img, int nrCamera, Commands selectedCommand)
        {
            System.Action action = new System.Action(() =>
            {
                if (selectedCommand == Commands.ShowCamera0)
                {
                    this.pbCam0.SetImage(img);
                }
                else if (selectedCommand == Commands.ShowCamera1)
                {
                    this.pbCam1.SetImage(img);
                }
                else if (selectedCommand == Commands.ShowBothCameras)
                {
                    if (nrCamera == 0)
                    {
                        this.pbCamBoth0.SetImage(img);
                    }
                    else if (nrCamera == 1)
                    {
                        this.pbCamBoth1.SetImage(img);
                    }
                }
            });

            try
            {
                this.SafeInvoke(action);
            }
            catch
            {
            }
        }

        private void ShowLensFocusButtons (bool show)
        {
            layoutControlItem_LensFocusOK.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_LensFocusNotOK.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// The boxes are sized before the command changes, so the first image for the new tab lands
        /// in a fitted box. Selecting the configuration tab leaves the current command as it was.
        /// </summary>
        private void xtraTabControl_SelectedPageChanged (object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (this.xtraTabControl.SelectedTabPage == this.pageCam0)
            {
                this.ArrangeCameras();

                this.controller.Command = Commands.ShowCamera0;
            }
            else if (this.xtraTabControl.SelectedTabPage == this.pageCam1)
            {
                this.ArrangeCameras();

                this.controller.Command = Commands.ShowCamera1;
            }
            else if (this.xtraTabControl.SelectedTabPage == this.pageBothCameras)
            {
                this.ArrangeCameras();

                this.controller.Command = Commands.ShowBothCameras;
            }
        }

        private void ArrangeCameras ()
        {
            if (this.xtraTabControl.SelectedTabPage == this.pageCam0)
            {
                Rectangle rect = GetCameraRectangle(this.panelCamera0, true);
                this.pbCam0.Size = rect.Size;
                this.pbCam0.Location = rect.Location;
            }
            else if (this.xtraTabControl.SelectedTabPage == this.pageCam1)
            {
                Rectangle rect = GetCameraRectangle(this.panelCamera1, true);
                this.pbCam1.Size = rect.Size;
                this.pbCam1.Location = rect.Location;
            }
            else if (this.xtraTabControl.SelectedTabPage == this.pageBothCameras)
            {
                // Both boxes get the same size. pbCamBoth1 goes on the left and pbCamBoth0 sits
                // directly to its right.
                Rectangle rect = GetCameraRectangle(this.panelBothCameras, false);
                this.pbCamBoth1.Size = rect.Size;
                this.pbCamBoth0.Size = rect.Size;
                this.pbCamBoth1.Location = rect.Location;
                this.pbCamBoth0.Location = new Point(rect.Location.X + rect.Size.Width, rect.Location.Y);
            }
        }

        /// <summary>
        /// Fits a 4:3 box (two side by side when showOneCamera is false) inside the panel and
        /// centres it. For a 1013x565 panel with one camera, width shrinks to 751, giving x=131,
        /// y=0. For two cameras, 506.5x565 shrinks height to 380, giving width 506, x=0, y=92.
        /// </summary>
        private static Rectangle GetCameraRectangle (DevExpress.XtraEditors.PanelControl panel, bool showOneCamera)
        {
            int panelWidth = panel.Width;
            int panelHeight = panel.Height;

            //4:3 = 1,3333, 16:9 = 1,777
            float aspectRatio = 1.3333334F;//4:3
            // Rounding to two decimals makes the target 1.33. Formatting and parsing both use the
            // current culture, so the decimal separator matches.
            aspectRatio = float.Parse(aspectRatio.ToString("#0.00"));

            float width;
            if (showOneCamera)
            {
                width = (float) panelWidth;
            }
            else
            {
                width = (float) panelWidth / 2;
            }

            float height = (float) panelHeight;

            if (width / height > aspectRatio)
            {
                // Whole-pixel steps stop at the first width whose ratio is at or below the target.
                // For 565 high that is 751, because 752/565 is still above 1.33.
                for (; width / height > aspectRatio; width--) ;
            }
            else if (width / height < aspectRatio)
            {
                // Too tall for the width, so height steps down until the ratio reaches the target.
                // For width 506.5 it stops at 380, because 506.5/381 is below 1.33.
                for (; width / height < aspectRatio; height--) ;
            }

            int newWidth = (int) width;
            int newHeight = (int) height;

            int locationX;
            if (showOneCamera)
            {
                locationX = (panelWidth - newWidth) / 2;
            }
            else
            {
                // Two boxes of newWidth sit side by side, so the pair's total width is centred
                // rather than a single box.
                locationX = (panelWidth - (2 * newWidth)) / 2;
            }

            int locationY = (panelHeight - newHeight) / 2;

            return new Rectangle(locationX, locationY, newWidth, newHeight);
        }

        private void UploadingAdminCenterData ()
        {
            this.layoutControlItem_UploadingData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lblUploadingData.Text = "Uploading data in Admin Center...";
        }
        #endregion
    }
}
