/*
 * A DevExpress form that sits over a MainController, which configures the device, and a
 * StreamController, which plays the camera streams. The setters pass settings to the controller.
 * The constructor ties controller, stream and button events to handlers that do their UI work
 * through ControlExt.SafeInvoke. OnLoad opens the serial ports. Once both ports report open, Start
 * runs the installation. A successful status shows the lens-focus buttons. SwitchLensFocus aims
 * the players at the device's address. Choosing OK or Not OK uploads the result and closes the
 * form only when the upload succeeds.
 */
using quaviVia.Settings;
using quabeNor.DeviceInstallX2;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace quabeNor.DeviceConfigX2
{
    internal partial class FormDeviceConfigX2 : DevExpress.XtraEditors.XtraForm
    {
        #region EventHandler

        /// <summary>
        /// Both accessors forward straight to the controller built in the constructor, so
        /// subscribers attach to that controller instance rather than to the form.
        /// </summary>
        public event MethodInvoker OnResetSerialNumber
        {
            add
            {
                controller.OnResetSerialNumber += value;
            }
            remove
            {
                controller.OnResetSerialNumber -= value;
            }
        }

        public event MethodInvoker OnPortChanged
        {
            add
            {
                controller.OnPortChanged += value;
            }
            remove
            {
                controller.OnPortChanged -= value;
            }
        }

        #endregion EventHandler

        #region data members

        private MainController controller;

        private StreamController streamController;

        /// <summary>
        /// These hold the last open/closed status reported for each serial port. The start button
        /// is enabled only when both are true and no installation is running.
        /// </summary>
        private bool portOpenedProgrammer;
        private bool portOpenedX2;

        #endregion data members

        #region public properties

        public bool ConnectAdminCenter { set { controller.ConnectAdminCenter = value; } }

        /// <summary>
        /// Showing the internal log column has an effect only while the device configuration tab
        /// exists, because WriteLogInternal discards text once that page is removed.
        /// </summary>
        public bool WriteInternalLog
        {
            set
            {
                layoutControlItem_InternalLog.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                controller.WriteInternalLog = value;
            }
        }

        public string ListenIP { set { controller.ListenIP = value; } }

        public string DeviceSerial { set { controller.DeviceSerial = value; } }

        public string DeviceIP { set { controller.DeviceIP = value; } }

        public string SubnetMask { set { controller.SubnetMask = value; } }

        public string ServerIP { set { controller.ServerIP = value; } }

        /// <summary>
        /// The setter shows the "(more info...)" link only when EnableLogInfo is set. Clicking that
        /// link opens the log settings at the mouse position.
        /// </summary>
        public DeviceSettings.DeviceSettings UploadSettings
        {
            get
            {
                return controller.UploadSettings;
            }
            set
            {
                controller.UploadSettings = value;
                layoutControlItem_More.Visibility = value.EnableLogInfo ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        public bool ValidateGpsConnected
        {
            set
            {
                controller.ValidateGpsConnected = value;
            }
        }

        public bool ValidateIOPorts
        {
            set
            {
                controller.ValidateIOPorts = value;
            }
        }

        /// <summary>
        /// When true, the form becomes lens-focus only. The device configuration tab is removed,
        /// and nothing in this class adds it back. The connection label starts red. Either way, the
        /// lens-focus buttons and zoom panels start hidden until WriteStatus reports success.
        /// </summary>
        public bool SkipDeviceConfig
        {
            set
            {
                controller.SkipDeviceConfig = value;
                btnStartConfiguration.Text = controller.SkipDeviceConfig ? "Connect device" : "Start configuration";
                if (!value)
                {
                    Text = "Device Config - AC Sync - Lens Focus";
                    layoutControlItem_DeviceConnected.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    ShowLensFocusButtons(false);
                }
                else
                {
                    Text = "Lens Focus";
                    xtraTabControl.TabPages.Remove(pageDeviceConfig);
                    layoutControlItem_DeviceConnected.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lblDeviceConnected.Text = "Device not connected";
                    lblDeviceConnected.ForeColor = Color.Red;
                    ShowLensFocusButtons(false);
                }
            }
        }

        public bool FormatSdCard
        {
            set
            {
                controller.FormatSdCard = value;
            }
        }

        public int FormatSdCardTimeout
        {
            set
            {
                controller.FormatSdCardTimeout = value;
            }
        }

        public string SerialPortNameProgrammer
        {
            set
            {
                controller.SerialPortNameProgrammer = value;
            }
        }

        public string SerialPortNameX2
        {
            set
            {
                controller.SerialPortNameX2 = value;
            }
        }

        #endregion public properties

        #region constructor

        /// <summary>
        /// InitializeComponent must run first because the stream controller and the event hookups
        /// use the designer's controls. The controller handlers are attached here, before OnLoad
        /// opens the ports, so the first port status events reach the labels.
        /// </summary>
        public FormDeviceConfigX2()
        {
            InitializeComponent();

            streamController = new StreamController(PlayerCam0, PlayerCam1, PlayerCamBoth);
            streamController.StreamStarted += StreamStarted;

            controller = new MainController();
            controller.SerialPortOpendedProgrammer += CheckPortStatusProgrammer;
            controller.SerialPortOpendedX2 += CheckPortStatusX2;
            controller.OnWriteLog += WriteLog;
            controller.OnWriteInternalLog += WriteLogInternal;
            controller.OnWriteStatus += WriteStatus;
            controller.OnSwitchLensFocus += SwitchLensFocus;
            controller.OnDisposing += () => ControlExt.SafeInvoke(this, () => { Text = "Closing the programmer... Please wait !"; });

            btnStartConfiguration.Click += (o, args) => { StartConfiguration(); };
            // The uploading label is shown before LensFocusConfigured runs, because a successful
            // upload closes the form straight away.
            btnLensFocusOK.Click += (o, args) => { UploadingAdminCenterData(); LensFocusConfigured(true); };
            btnLensFocusNotOK.Click += (o, args) => { UploadingAdminCenterData(); LensFocusConfigured(false); };

            layoutControlItem_UploadingData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The "more info" link stays hidden until UploadSettings is assigned with
            // EnableLogInfo set.
            layoutControlItem_More.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            hyperLinkEdit_More.OpenLink += (o, args) =>
            {
                UploadSettings?.ShowLogSettings(Control.MousePosition);
            };

            xtraTabControl.SelectedPageChanged += xtraTabControl_SelectedPageChanged;

            // The button's Tag holds the next action to take. For example, Tag true calls
            // ShowZoom(true), which sets the text to "Hide Zoom" and Tag to false, so the next
            // click hides the zoom panels.
            btnShowHideZoom.Click += (o, args) => { ShowZoom(Conversion.ToBool(btnShowHideZoom.Tag)); };

            ZoomCam0.ZoomApplied += ZoomApplied;
            ZoomCam1.ZoomApplied += ZoomApplied;
            ZoomCamBoth.ZoomApplied += ZoomApplied;
        }

        #endregion constructor

        #region form event

        /// <summary>
        /// The ports are opened once the form loads. The device description label is then filled
        /// from the controller's DeviceSettings text.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            controller.OpenCommPorts();
            lblDevice.Text = controller.DeviceSettings;
        }

        /// <summary>
        /// Closing is refused while an installation runs or while the lens-focus decision is
        /// pending. Only a close that is let through disposes the controller and then the stream
        /// controller.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);

            if (controller.Installing)
            {
                MessageBox.Show("Not now !");
                e.Cancel = true;
                return;
            }

            if (controller.ConfiguringLensFocus)
            {
                string message = "Please decide the Lens Focus status (OK or NOT OK)";
                MessageBox.Show(message);
                e.Cancel = true;
                return;
            }

            controller.Dispose();
            streamController.Dispose();
        }

        #endregion form event

        #region private methods

        /// <summary>
        /// Each port callback records its own flag and then recomputes the button from both flags.
        /// For example, programmer true with X2 still false keeps Start disabled until the X2 port
        /// also reports true. During an installation the button stays disabled whatever the ports
        /// report.
        /// </summary>
        private void CheckPortStatusProgrammer(object sender, StatusEventArgs e)
        {
            ControlExt.SafeInvoke(this, () =>
            {
                portOpenedProgrammer = e.status;
                string port = controller.SerialPortSettingsProgrammer;
                string status = e.status ? "Programmer port opened (" + port + ")" : "Programmer port not opened (" + port + ")";
                lblControlPortProgrammer.Text = status;
                lblControlPortProgrammer.ForeColor = e.status ? Color.Black : Color.Red;
                if (!controller.Installing) btnStartConfiguration.Enabled = portOpenedProgrammer && portOpenedX2;
                else btnStartConfiguration.Enabled = false;
            });
        }

        /// <summary>
        /// This mirrors CheckPortStatusProgrammer for the X2 port and uses the same rule for the
        /// start button.
        /// </summary>
        private void CheckPortStatusX2(object sender, StatusEventArgs e)
        {
            ControlExt.SafeInvoke(this, () =>
            {
                portOpenedX2 = e.status;
                string port = controller.SerialPortSettingsX2;
                string status = e.status ? "X2 port opened (" + port + ")" : "X2 port not opened (" + port + ")";
                lblControlPortX2.Text = status;
                lblControlPortX2.ForeColor = e.status ? Color.Black : Color.Red;
                if (!controller.Installing) btnStartConfiguration.Enabled = portOpenedProgrammer && portOpenedX2;
                else btnStartConfiguration.Enabled = false;
            });
        }

        /// <summary>
        /// The UI is reset before the installation starts: the upload label and lens-focus buttons
        /// are hidden, the log is cleared and Start is disabled. Start stays disabled until
        /// WriteStatus enables it again.
        /// </summary>
        private void StartConfiguration()
        {
            layoutControlItem_UploadingData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            btnStartConfiguration.Enabled = false;
            memoEditLog.Text = string.Empty;
            lblDeviceConnected.Text = "Connecting device...";
            lblDeviceConnected.ForeColor = Color.Black;
            ShowLensFocusButtons(false);
            controller.StartInstallation();
        }

        /// <summary>
        /// The log text is appended as received, with no separator added. The caret then moves to
        /// the end so the newest text stays in view.
        /// </summary>
        private void WriteLog(object sender, LogEventArgs e)
        {
            ControlExt.SafeInvoke(this, () =>
            {
                memoEditLog.Text += e.log;
                memoEditLog.Select(memoEditLog.Text.Length, 0);
                memoEditLog.ScrollToCaret();
            });
        }

        /// <summary>
        /// Internal log text is dropped when SkipDeviceConfig has removed the device configuration
        /// page.
        /// </summary>
        private void WriteLogInternal(object sender, LogEventArgs e)
        {
            ControlExt.SafeInvoke(this, () =>
            {
                if (xtraTabControl.TabPages.Contains(pageDeviceConfig))
                {
                    memoEditInternalLog.Text += e.log;
                    memoEditInternalLog.Select(memoEditInternalLog.Text.Length, 0);
                    memoEditInternalLog.ScrollToCaret();
                }
            });
        }

        /// <summary>
        /// Start is enabled again whatever the outcome. Only a true status shows the lens-focus
        /// buttons. A false status leaves them hidden, as StartConfiguration hid them.
        /// </summary>
        private void WriteStatus(object sender, StatusEventArgs e)
        {
            ControlExt.SafeInvoke(this, () =>
            {
                btnStartConfiguration.Enabled = true;
                if (e.status)
                {
                    ShowLensFocusButtons(true);
                }
                if (e.status)
                {
                    lblDeviceConnected.Text = "Device connected";
                    lblDeviceConnected.ForeColor = Color.Green;
                }
                else
                {
                    lblDeviceConnected.Text = "Device not connected";
                    lblDeviceConnected.ForeColor = Color.Red;
                }
            });
        }

        /// <summary>
        /// The stream is first marked not started, which disables OK and shows the loading labels.
        /// The players are then pointed at the controller's RemoteIP, and the stream for the
        /// current tab begins. If the device configuration tab is selected, nothing plays until a
        /// camera tab is chosen.
        /// </summary>
        private void SwitchLensFocus()
        {
            StreamStarted(false);
            streamController.IpAddress = controller.RemoteIP;
            DoStream(xtraTabControl.SelectedTabPage);
        }

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            DoStream(e.Page);
        }

        /// <summary>
        /// Each camera tab maps to one display type. Any other page, such as device configuration,
        /// starts no stream.
        /// </summary>
        private void DoStream(DevExpress.XtraTab.XtraTabPage page)
        {
            ControlExt.SafeInvoke(this, () =>
            {
                if (page == pageCam0) streamController.DoStream(PlayerStreamX2.CameraDisplayType.Camera0);
                else if (page == pageCam1) streamController.DoStream(PlayerStreamX2.CameraDisplayType.Camera1);
                else if (page == pageBothCameras) streamController.DoStream(PlayerStreamX2.CameraDisplayType.BothCameras);
            });
        }

        /// <summary>
        /// This adapts the stream controller's event to the bool overload.
        /// </summary>
        private void StreamStarted(object sender, StatusEventArgs e)
        {
            StreamStarted(e.status);
        }

        /// <summary>
        /// OK is enabled only while a stream is running, so focus cannot be approved without video.
        /// Not OK is left as it is. The three "Loading" labels share one visibility: they show when
        /// the stream is not started.
        /// </summary>
        private void StreamStarted(bool started)
        {
            ControlExt.SafeInvoke(this, () =>
            {
                btnLensFocusOK.Enabled = started;
                layoutControlItemCam0.Visibility = started ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItemCam1.Visibility = layoutControlItemCam0.Visibility;
                layoutControlItemCamBoth.Visibility = layoutControlItemCam0.Visibility;
            });
        }

        /// <summary>
        /// The zoom toggle appears together with the lens-focus buttons. Hiding them also closes
        /// the zoom panels and resets the toggle to "Show Zoom".
        /// </summary>
        private void ShowLensFocusButtons(bool show)
        {
            layoutControlItem_LensFocusOK.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_LensFocusNotOK.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_ShowZoom.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (!show) ShowZoom(false);
        }

        private void ShowZoom(bool show)
        {
            layoutControlItem_ZoomCam0.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_ZoomCam1.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_ZoomCamBoth.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (show)
            {
                btnShowHideZoom.Text = "Hide Zoom";
                btnShowHideZoom.Tag = false;
            }
            else
            {
                btnShowHideZoom.Text = "Show Zoom";
                btnShowHideZoom.Tag = true;
            }
        }

        /// <summary>
        /// All three zoom panels share this handler. Each passes its selected rectangle and frame
        /// rectangle to the stream controller, whichever tab raised it.
        /// </summary>
        private void ZoomApplied(object sender, ZoomApplyEventArgs e)
        {
            streamController.Zoom(e.ZoomRectangle, e.FrameRectangle);
        }

        /// <summary>
        /// On failure, the label turns red and the error is shown, and the form stays open so the
        /// user can press a button again. On success, Close runs OnClosing, which still cancels if
        /// the controller reports Installing or ConfiguringLensFocus.
        /// </summary>
        private void LensFocusConfigured(bool configured)
        {
            string error = string.Empty;
            if (!controller.LensFocusConfigured(configured, out error))
            {
                lblUploadingData.ForeColor = Color.Red;
                lblUploadingData.Text = "Unable to upload data in Admin Center !";
                string message = "Unable to upload data in Admin Center !" + Environment.NewLine;
                message += "Error: " + error + Environment.NewLine;
                message += "Please check your Internet Connection and try again !";
                MessageBox.Show(message);
            }
            else Close();
        }

        /// <summary>
        /// This only makes the upload label visible and sets its text. LensFocusConfigured replaces
        /// the text if the upload fails.
        /// </summary>
        private void UploadingAdminCenterData()
        {
            layoutControlItem_UploadingData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lblUploadingData.Text = "Uploading data in Admin Center...";
        }

        #endregion private methods

    }
}
