/*
 * Runs a device configuration and lens-focus check window. Settings passed in through the
 * write-only properties go straight to a MainController. That controller raises port, log, status
 * and lens-focus events, and the form moves each one onto the UI thread with SafeInvoke to update
 * labels, log panes and buttons. A StreamController drives the three camera players and shares the
 * controller's Adb. Changing tabs or a lens-focus switch streams the selected camera, and the zoom
 * panels send their rectangles back to it. Choosing OK or Not OK uploads the result through the
 * controller and closes the window on success.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using quaviVia.Settings;
using quabeNor.DeviceSettings;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using quabeNor.DeviceInstallX3;
using quabeNor.DeviceInstallX2;
using DevExpress.XtraTab;

namespace quabeNor.DeviceConfigX3
{
    /// <summary>
    /// Window for one device run; the constructor wires everything, and OnClosing tears down both
    /// controllers.
    /// </summary>
    internal class FormDeviceConfigX3 : XtraForm
    {
        /// <summary>
        /// Holds the serial ports and installation state. Every settings property and both public
        /// events forward to it, and OnClosing disposes it.
        /// </summary>
        private MainController controller;
        private StreamController streamController;

        /// <summary>
        /// The accessors pass handlers straight through to the controller's event, so the form
        /// itself stores no subscribers.
        /// </summary>
        public event MethodInvoker OnResetSerialNumber
        {
            add { controller.OnResetSerialNumber += value; }
            remove { controller.OnResetSerialNumber -= value; }
        }

        public event MethodInvoker OnPortChanged
        {
            add { controller.OnPortChanged += value; }
            remove { controller.OnPortChanged -= value; }
        }

        public bool ConnectAdminCenter
        {
            set { controller.ConnectAdminCenter = value; }
        }

        /// <summary>
        /// One flag drives both internal log panes and both controller flags together. OnLoad's
        /// HideCommPorts can later hide the first pane again when no comm ports are configured, but
        /// it leaves the second pane alone.
        /// </summary>
        public bool WriteInternalLog
        {
            set
            {
                layoutControlItem_InternalLog.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never;
                controller.WriteInternalLog = value;
                layoutControlItem_InternalLog2.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never;
                controller.WriteInternalLog2 = value;
            }
        }

        public string ListenIP
        {
            set { controller.ListenIP = value; }
        }

        public string DeviceSerial
        {
            set { controller.DeviceSerial = value; }
        }

        public string DeviceIP
        {
            set { controller.DeviceIP = value; }
        }

        public string SubnetMask
        {
            set { controller.SubnetMask = value; }
        }

        public string ServerIP
        {
            set { controller.ServerIP = value; }
        }

        public DeviceSettings.DeviceSettings UploadSettings
        {
            get { return controller.UploadSettings; }
            // The setter reads value.EnableLogInfo with no null check, so assigning null throws.
            // The "more info" link is shown only when EnableLogInfo is true.
            set
            {
                controller.UploadSettings = value;

                layoutControlItem_More.Visibility = value.EnableLogInfo ? LayoutVisibility.Always : LayoutVisibility.Never;

            }
        }

        public bool SkipDeviceConfig
        {
            set
            {
                controller.SkipDeviceConfig = value;
                // The conditional is used only for the assignment inside it. It reads the value
                // back from the controller: false gives "Start configuration" and true gives
                // "Connect device".
                _ = controller.SkipDeviceConfig == false ? btnStartConfiguration.Text = "Start configuration" : btnStartConfiguration.Text = "Connect device";
                // False is the full configuration mode and hides the connection label. True is
                // lens focus only: it removes the configuration tab, which also silences both
                // internal log writers because they check for that tab. Nothing here adds the tab
                // back.
                if (!value)
                {
                    Text = "Device Config - AC Sync - Lens Focus";
                    layoutControlItem_DeviceConnected.Visibility = LayoutVisibility.Never;
                    ShowLensFocusButtons(false);
                }
                else
                {
                    Text = "Lens Focus";
                    xtraTabControl.TabPages.Remove(pageDeviceConfig);
                    layoutControlItem_DeviceConnected.Visibility = LayoutVisibility.Always;
                    lblDeviceConnected.Text = "Device not connected";
                    lblDeviceConnected.ForeColor = Color.Red;
                    ShowLensFocusButtons(false);
                }
            }
        }

        public bool FormatSdCard
        {
            set { controller.FormatSdCard = value; }
        }

        public int FormatSdCardTimeout
        {
            set { controller.FormatSdCardTimeout = value; }
        }

        public string SerialPortNameProgrammer
        {
            set { controller.SerialPortNameProgrammer = value; }
        }
        public string SerialPortNameX3
        {
            set { controller.SerialPortNameX3 = value; }
        }

        public DeviceTypeX3 DeviceType
        {
            set { controller.DeviceType = value; }
        }

        public FormDeviceConfigX3()
        {
            InitializeComponent();

            // The stream controller is built before the controller, so its Adb link is set only
            // after the controller exists, further down.
            streamController = new StreamController(PlayerCam0, PlayerCam1, PlayerCamBoth);
            streamController.StreamStarted += StreamStarted;

            controller = new MainController();
            // Events are subscribed here, before OnLoad opens the ports, so the first port status
            // reports reach the labels.
            controller.SerialPortOpendedProgrammer += CheckPortStatusProgrammer;
            controller.SerialPortOpendedX3 += CheckPortStatusX3;
            controller.OnWriteLog += WriteLog;
            controller.OnWriteInternalLog += WriteLogInternal;
            controller.OnWriteInternalLog2 += WriteLogInternal2;
            controller.OnWriteStatus += WriteStatus;
            controller.OnSwitchLensFocus += SwitchLensFocus;
            // Changes the title only when comm ports are configured, marshalled because disposal
            // may run off the UI thread.
            controller.OnDisposing += () => this.SafeInvoke(() =>
            {
                if (controller.CommPortsConfigured) { Text = "Closing the programmer... Please wait !"; }
            });
            streamController.Adb = controller.Adb;

            btnStartConfiguration.Click += (_, __) => StartConfiguration();

            // OK first asks the stream controller to confirm the focus. If it refuses, the wait
            // dialog closes, its status text is shown, and nothing is uploaded. If it agrees, the
            // upload label appears and the async upload starts, which hides the dialog itself.
            btnLensFocusOK.Click += (_, __) =>
            {
                WaitDialog.Show();
                LensFocusConfiguredArgs args = new LensFocusConfiguredArgs();
                args.configured = true;
                if (!(streamController.LensFocusConfigured(args, out string status)))
                {
                    WaitDialog.Hide();
                    MessageBox.Show(status);
                    return;
                }
                UploadingAdminCenterData();
                LensFocusConfigured(args);
            };

            // Not OK skips the stream check and uploads a false result straight away.
            btnLensFocusNotOK.Click += (_, __) =>
            {
                UploadingAdminCenterData();
                LensFocusConfiguredArgs args = new LensFocusConfiguredArgs();
                args.configured = false;
                LensFocusConfigured(args);
            };

            layoutControlItem_UploadingData.Visibility = LayoutVisibility.Never;
            layoutControlItem_More.Visibility = LayoutVisibility.Never;
            // The link opens the log settings at the cursor, and only when upload settings have
            // been assigned.
            hyperLinkEdit_More.OpenLink += (_, __) =>
            {
                if (UploadSettings != null) { UploadSettings.ShowLogSettings(MousePosition); }
            };

            xtraTabControl.SelectedPageChanged += xtraTabControl_SelectedPageChanged;

            // The button's Tag holds the value to pass on the next click. ShowZoom stores the
            // opposite value each time, so clicks alternate between show and hide.
            btnShowHideZoom.Click += (_, __) => ShowZoom(Conversion.ToBool(btnShowHideZoom.Tag, true));

            ZoomCam0.ZoomApplied += ZoomApplied;
            ZoomCam1.ZoomApplied += ZoomApplied;
            ZoomCamBoth.ZoomApplied += ZoomApplied;

        }

        /// <summary>
        /// With comm ports configured, the ports are opened, and from then on the CheckPortStatus
        /// handlers decide whether the start button is enabled. Without them, the port labels are
        /// hidden and the button is enabled at once.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (controller.CommPortsConfigured)
            {
                controller.OpenCommPorts();
            }
            else
            {
                HideCommPorts();
                btnStartConfiguration.Enabled = true;
            }
            lblDevice.Text = controller.DeviceSettings;
        }

        /// <summary>
        /// Closing has three outcomes. During installation the user confirms: No cancels the close,
        /// Yes disposes both controllers. During lens focus the close is always refused until OK or
        /// Not OK is chosen. Otherwise both controllers are disposed.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            if (controller.Installing)
            {
                DialogResult r = MessageBox.Show("The installation is not finished! Are you sure you want to cancel it?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (r == DialogResult.No)
                {
                    e.Cancel = true; return;
                }
                else
                {
                    controller.Dispose();
                    streamController.Dispose();
                    return;
                }
            }
            else if (controller.ConfiguringLensFocus)
            {
                const string msg = "Please decide the Lens Focus status (OK or NOT OK)";
                MessageBox.Show(msg);
                e.Cancel = true;
                return;
            }

            controller.Dispose();
            streamController.Dispose();
        }

        /// <summary>
        /// Last reported open state of each port, both false at start. The start button needs both
        /// to be true.
        /// </summary>
        private bool portOpenedProgrammer;
        private bool portOpenedX3;

        /// <summary>
        /// Ignored when comm ports are not configured. Example: the programmer reports open while
        /// the AI device port is still false, so the button stays disabled. When the AI device then
        /// reports open, the button is enabled, unless an installation is running.
        /// </summary>
        private void CheckPortStatusProgrammer(object sender, StatusEventArgs e)
        {
            if (!controller.CommPortsConfigured) { return; }

            this.SafeInvoke(() =>
            {
                portOpenedProgrammer = e.status;
                string sPort = controller.SerialPortSettingsProgrammer;
                string sStatus = e.status ? $"Programmer port opened ({sPort})" : $"Programmer port not opened ({sPort})";
                lblControlPortProgrammer.Text = sStatus;
                lblControlPortProgrammer.ForeColor = e.status ? Color.Black : Color.Red;
                if (!controller.Installing)
                {
                    btnStartConfiguration.Enabled = portOpenedProgrammer && portOpenedX3;
                }
                else
                {
                    btnStartConfiguration.Enabled = false;
                }
            });
        }
        /// <summary>
        /// Mirrors the programmer handler for the AI device port, writing to the label named X2.
        /// </summary>
        private void CheckPortStatusX3(object sender, StatusEventArgs e)
        {
            if (!controller.CommPortsConfigured) { return; }

            this.SafeInvoke(() =>
            {
                portOpenedX3 = e.status;
                string sPort = controller.SerialPortSettingsX3;
                string sStatus = e.status ? $"AI device port opened ({sPort})" : $"AI device port not opened ({sPort})";
                lblControlPortX2.Text = sStatus;
                lblControlPortX2.ForeColor = e.status ? Color.Black : Color.Red;
                if (!controller.Installing)
                {
                    btnStartConfiguration.Enabled = portOpenedProgrammer && portOpenedX3;
                }
                else
                {
                    btnStartConfiguration.Enabled = false;
                }
            });

        }

        private void ShowCommPorts()
        {
            layoutControlItem_ControlPortProgrammer.Visibility = LayoutVisibility.Always;
            layoutControlItem_ControlPortX2.Visibility = LayoutVisibility.Always;
            layoutControlItem_InternalLog.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// Also hides the first internal log pane, overriding an earlier WriteInternalLog of true.
        /// </summary>
        private void HideCommPorts()
        {
            layoutControlItem_ControlPortProgrammer.Visibility = LayoutVisibility.Never;
            layoutControlItem_ControlPortX2.Visibility = LayoutVisibility.Never;
            layoutControlItem_InternalLog.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Resets the view before handing off to the controller. The start button stays disabled
        /// until WriteStatus reports an outcome, and hiding the lens-focus buttons also closes the
        /// zoom panels.
        /// </summary>
        private void StartConfiguration()
        {
            layoutControlItem_UploadingData.Visibility = LayoutVisibility.Never;
            btnStartConfiguration.Enabled = false;
            memoEditLog.Text = string.Empty;
            memoEditInternalLog.Text = string.Empty;
            memoEditInternalLog2.Text = string.Empty;
            lblDeviceConnected.Text = "Connecting device...";
            lblDeviceConnected.ForeColor = Color.Black;
            ShowLensFocusButtons(false);
            controller.StartInstallation();
        }

        /// <summary>
        /// Appends each chunk and moves the caret to the end so the newest text stays in view.
        /// </summary>
        private void WriteLog(object sender, LogEventArgs e)
        {
            this.SafeInvoke(() =>
            {
                memoEditLog.Text += e.log;
                memoEditLog.Select(memoEditLog.Text.Length, 0);
                memoEditLog.ScrollToCaret();
            });
        }

        /// <summary>
        /// Drops messages once the configuration tab has been removed.
        /// </summary>
        private void WriteLogInternal(object sender, LogEventArgs e)
        {
            this.SafeInvoke(() =>
            {
                if (xtraTabControl.TabPages.Contains(pageDeviceConfig))
                {
                    memoEditInternalLog.Text += e.log;
                    memoEditInternalLog.Select(memoEditInternalLog.Text.Length, 0);
                    memoEditInternalLog.ScrollToCaret();
                }
            });
        }

        private void WriteLogInternal2(object sender, LogEventArgs e)
        {
            this.SafeInvoke(() =>
            {
                if (xtraTabControl.TabPages.Contains(pageDeviceConfig))
                {
                    memoEditInternalLog2.Text += e.log;
                    memoEditInternalLog2.Select(memoEditInternalLog2.Text.Length, 0);
                    memoEditInternalLog2.ScrollToCaret();
                }
            });
        }

        /// <summary>
        /// Re-enables the start button whatever the outcome. Success shows the lens-focus buttons
        /// and a green label. Failure only shows the red label and leaves the buttons as
        /// StartConfiguration hid them.
        /// </summary>
        private void WriteStatus(object sender, StatusEventArgs e)
        {
            this.SafeInvoke(() =>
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
        /// Order matters here. The stream is marked not started first, which disables OK and shows
        /// the loading labels. Then the player is pointed at the controller's remote IP, and only
        /// then is the current tab streamed.
        /// </summary>
        private void SwitchLensFocus()
        {
            StreamStarted(false);
            streamController.IpAddress = controller.RemoteIP;
            DoStream(xtraTabControl.SelectedTabPage);
        }

        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            DoStream(e.Page);
        }

        /// <summary>
        /// Maps a page to a camera mode. The configuration page matches none, so nothing is
        /// streamed while it is selected.
        /// </summary>
        private void DoStream(XtraTabPage page)
        {
            this.SafeInvoke(() =>
            {
                if (page == pageCam0) { streamController.DoStream(PlayerStreamX3.CameraDisplayType.Camera0); }
                if (page == pageCam1) { streamController.DoStream(PlayerStreamX3.CameraDisplayType.Camera1); }
                if (page == pageBothCameras) { streamController.DoStream(PlayerStreamX3.CameraDisplayType.BothCameras); }
            });
        }

        private void StreamStarted(object sender, StatusEventArgs e)
        {
            StreamStarted(e.status);
        }

        /// <summary>
        /// OK is enabled only while a stream runs. The loading labels of all three tabs copy Cam0's
        /// visibility, so they always show or hide together.
        /// </summary>
        private void StreamStarted(bool started)
        {
            this.SafeInvoke(() =>
            {
                btnLensFocusOK.Enabled = started;
                layoutControlItemCam0.Visibility = started ? LayoutVisibility.Never : LayoutVisibility.Always;
                layoutControlItemCam1.Visibility = layoutControlItemCam0.Visibility;
                layoutControlItemCamBoth.Visibility = layoutControlItemCam0.Visibility;
            });
        }

        /// <summary>
        /// Hiding also closes the zoom panels and resets the toggle button to "Show Zoom".
        /// </summary>
        private void ShowLensFocusButtons(bool show)
        {
            layoutControlItem_LensFocusOK.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem_LensFocusNotOK.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem_ShowZoom.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
            if (!show) { ShowZoom(false); }
        }

        /// <summary>
        /// Stores the opposite of show in Tag so the next click reverses this call.
        /// </summary>
        private void ShowZoom(bool show)
        {
            layoutControlItem_ZoomCam0.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem_ZoomCam1.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem_ZoomCamBoth.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;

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
        /// All three zoom panels share this handler, so a zoom from any tab goes to the one stream
        /// controller.
        /// </summary>
        private void ZoomApplied(object sender, ZoomApplyEventArgs e)
        {
            streamController.Zoom(e.ZoomRectangle, e.FrameRectangle);
        }

        /// <summary>
        /// async void, so it returns to the click handler at the first await. On failure the form
        /// stays open for another try: the label turns red and the message adds LastError when it
        /// is not empty. On success Close runs OnClosing's checks.
        /// </summary>
        private async void LensFocusConfigured(LensFocusConfiguredArgs args)
        {
            if (!(await controller.LensFocusConfiguredAsync(args)))
            {
                lblUploadingData.ForeColor = Color.Red;
                lblUploadingData.Text = "Unable to upload data in Admin Center !";
                string msg = "Unable to upload data in Admin Center !" + Environment.NewLine;
                if (controller.LastError != string.Empty)
                {
                    msg += "Error: " + controller.LastError + Environment.NewLine;
                }

                msg += "Please check your Internet Connection and try again !";
                WaitDialog.Hide();
                MessageBox.Show(msg);
                return;
            }
            WaitDialog.Hide();
            Close();
        }

        private void UploadingAdminCenterData()
        {
            layoutControlItem_UploadingData.Visibility = LayoutVisibility.Always;
            lblUploadingData.Text = "Uploading data in Admin Center...";
        }

        /// <summary>
        /// Only designer components are released here, because OnClosing already disposes the two
        /// controllers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroupMain;
        protected LabelControl lblControlPortX2;
        private LabelControl lblUploadingData;
        private SimpleButton btnLensFocusNotOK;
        private SimpleButton btnLensFocusOK;
        protected SimpleButton btnStartConfiguration;
        protected LabelControl lblControlPortProgrammer;
        private HyperLinkEdit hyperLinkEdit_More;
        private LabelControl lblDevice;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem_More;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem_ControlPortProgrammer;
        private LayoutControlItem layoutControlItem_StartConfiguration;
        private LayoutControlItem layoutControlItem_LensFocusOK;
        private LayoutControlItem layoutControlItem_LensFocusNotOK;
        private LayoutControlItem layoutControlItem_UploadingData;
        private LayoutControlItem layoutControlItem_ControlPortX2;
        private EmptySpaceItem emptySpaceItem1;
        private XtraTabControl xtraTabControl;
        private XtraTabPage pageDeviceConfig;
        private XtraTabPage pageCam0;
        private LayoutControlItem layoutControlItem4;
        private XtraTabPage pageCam1;
        private XtraTabPage pageBothCameras;
        protected MemoEdit memoEditLog;
        private PlayerStreamX3 PlayerCam0;
        private PlayerStreamX3 PlayerCam1;
        private PlayerStreamX3 PlayerCamBoth;
        protected LabelControl lblDeviceConnected;
        private LayoutControlItem layoutControlItem_DeviceConnected;
        private LayoutControl layoutControlCam0;
        private LabelControl labelControl1;
        private LayoutControlGroup layoutControlGroupCam0;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItemCam0;
        private LayoutControl layoutControlCam1;
        private LabelControl labelControl2;
        private LayoutControlGroup layoutControlGroupCam1;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItemCam1;
        private LayoutControl layoutControlCamBoth;
        private LabelControl labelControl3;
        private LayoutControlGroup layoutControlGroupCamBoth;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItemCamBoth;
        private LayoutControl layoutControl_DeviceConfig;
        private LayoutControlGroup layoutControlGroup_DeviceConfig;
        private LayoutControlItem layoutControlItem8;
        protected MemoEdit memoEditInternalLog;
        private LayoutControlItem layoutControlItem_InternalLog;
        private UCLensFocusZoomX2 ZoomCam0;
        private LayoutControlItem layoutControlItem_ZoomCam0;
        private UCLensFocusZoomX2 ZoomCam1;
        private LayoutControlItem layoutControlItem_ZoomCam1;
        private UCLensFocusZoomX2 ZoomCamBoth;
        private LayoutControlItem layoutControlItem_ZoomCamBoth;
        private SimpleButton btnShowHideZoom;
        private LayoutControlItem layoutControlItem_ShowZoom;
        private MemoEdit memoEditInternalLog2;
        private LayoutControlItem layoutControlItem_InternalLog2;

        /// <summary>
        /// Builds the layout. The internal log pane and the three loading labels start hidden, the
        /// configuration tab is selected, and the inside camera tab (pageCam1) is listed before the
        /// outside one (pageCam0).
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDeviceConfigX3));
            this.layoutControlMain = new LayoutControl();
            this.btnShowHideZoom = new SimpleButton();
            this.lblDeviceConnected = new LabelControl();
            this.xtraTabControl = new XtraTabControl();
            this.pageDeviceConfig = new XtraTabPage();
            this.layoutControl_DeviceConfig = new LayoutControl();
            this.memoEditInternalLog2 = new MemoEdit();
            this.memoEditInternalLog = new MemoEdit();
            this.memoEditLog = new MemoEdit();
            this.layoutControlGroup_DeviceConfig = new LayoutControlGroup();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem_InternalLog = new LayoutControlItem();
            this.layoutControlItem_InternalLog2 = new LayoutControlItem();
            this.pageCam0 = new XtraTabPage();
            this.layoutControlCam0 = new LayoutControl();
            this.ZoomCam0 = new UCLensFocusZoomX2();
            this.labelControl1 = new LabelControl();
            this.PlayerCam0 = new PlayerStreamX3();
            this.layoutControlGroupCam0 = new LayoutControlGroup();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItemCam0 = new LayoutControlItem();
            this.layoutControlItem_ZoomCam0 = new LayoutControlItem();
            this.pageCam1 = new XtraTabPage();
            this.layoutControlCam1 = new LayoutControl();
            this.ZoomCam1 = new UCLensFocusZoomX2();
            this.labelControl2 = new LabelControl();
            this.PlayerCam1 = new PlayerStreamX3();
            this.layoutControlGroupCam1 = new LayoutControlGroup();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItemCam1 = new LayoutControlItem();
            this.layoutControlItem_ZoomCam1 = new LayoutControlItem();
            this.pageBothCameras = new XtraTabPage();
            this.layoutControlCamBoth = new LayoutControl();
            this.ZoomCamBoth = new UCLensFocusZoomX2();
            this.labelControl3 = new LabelControl();
            this.PlayerCamBoth = new PlayerStreamX3();
            this.layoutControlGroupCamBoth = new LayoutControlGroup();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItemCamBoth = new LayoutControlItem();
            this.layoutControlItem_ZoomCamBoth = new LayoutControlItem();
            this.lblControlPortX2 = new LabelControl();
            this.lblUploadingData = new LabelControl();
            this.btnLensFocusNotOK = new SimpleButton();
            this.btnLensFocusOK = new SimpleButton();
            this.btnStartConfiguration = new SimpleButton();
            this.lblControlPortProgrammer = new LabelControl();
            this.hyperLinkEdit_More = new HyperLinkEdit();
            this.lblDevice = new LabelControl();
            this.layoutControlGroupMain = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem_More = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlItem_ControlPortProgrammer = new LayoutControlItem();
            this.layoutControlItem_StartConfiguration = new LayoutControlItem();
            this.layoutControlItem_LensFocusOK = new LayoutControlItem();
            this.layoutControlItem_LensFocusNotOK = new LayoutControlItem();
            this.layoutControlItem_UploadingData = new LayoutControlItem();
            this.layoutControlItem_ControlPortX2 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem_DeviceConnected = new LayoutControlItem();
            this.layoutControlItem_ShowZoom = new LayoutControlItem();
            ((ISupportInitialize)this.layoutControlMain).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((ISupportInitialize)this.xtraTabControl).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.pageDeviceConfig.SuspendLayout();
            ((ISupportInitialize)this.layoutControl_DeviceConfig).BeginInit();
            this.layoutControl_DeviceConfig.SuspendLayout();
            ((ISupportInitialize)this.memoEditInternalLog2.Properties).BeginInit();
            ((ISupportInitialize)this.memoEditInternalLog.Properties).BeginInit();
            ((ISupportInitialize)this.memoEditLog.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup_DeviceConfig).BeginInit();
            ((ISupportInitialize)this.layoutControlItem8).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_InternalLog).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_InternalLog2).BeginInit();
            this.pageCam0.SuspendLayout();
            ((ISupportInitialize)this.layoutControlCam0).BeginInit();
            this.layoutControlCam0.SuspendLayout();
            ((ISupportInitialize)this.layoutControlGroupCam0).BeginInit();
            ((ISupportInitialize)this.layoutControlItem5).BeginInit();
            ((ISupportInitialize)this.layoutControlItemCam0).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_ZoomCam0).BeginInit();
            this.pageCam1.SuspendLayout();
            ((ISupportInitialize)this.layoutControlCam1).BeginInit();
            this.layoutControlCam1.SuspendLayout();
            ((ISupportInitialize)this.layoutControlGroupCam1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem6).BeginInit();
            ((ISupportInitialize)this.layoutControlItemCam1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_ZoomCam1).BeginInit();
            this.pageBothCameras.SuspendLayout();
            ((ISupportInitialize)this.layoutControlCamBoth).BeginInit();
            this.layoutControlCamBoth.SuspendLayout();
            ((ISupportInitialize)this.layoutControlGroupCamBoth).BeginInit();
            ((ISupportInitialize)this.layoutControlItem7).BeginInit();
            ((ISupportInitialize)this.layoutControlItemCamBoth).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_ZoomCamBoth).BeginInit();
            ((ISupportInitialize)this.hyperLinkEdit_More.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlGroupMain).BeginInit();
            ((ISupportInitialize)this.layoutControlItem1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_More).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem2).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_ControlPortProgrammer).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_StartConfiguration).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_LensFocusOK).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_LensFocusNotOK).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_UploadingData).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_ControlPortX2).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem4).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_DeviceConnected).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_ShowZoom).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.btnShowHideZoom);
            this.layoutControlMain.Controls.Add(this.lblDeviceConnected);
            this.layoutControlMain.Controls.Add(this.xtraTabControl);
            this.layoutControlMain.Controls.Add(this.lblControlPortX2);
            this.layoutControlMain.Controls.Add(this.lblUploadingData);
            this.layoutControlMain.Controls.Add(this.btnLensFocusNotOK);
            this.layoutControlMain.Controls.Add(this.btnLensFocusOK);
            this.layoutControlMain.Controls.Add(this.btnStartConfiguration);
            this.layoutControlMain.Controls.Add(this.lblControlPortProgrammer);
            this.layoutControlMain.Controls.Add(this.hyperLinkEdit_More);
            this.layoutControlMain.Controls.Add(this.lblDevice);
            this.layoutControlMain.Dock = DockStyle.Fill;
            this.layoutControlMain.Location = new Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new Size(965, 544);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // btnShowHideZoom
            // 
            this.btnShowHideZoom.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnShowHideZoom.Appearance.Options.UseFont = true;
            this.btnShowHideZoom.Location = new Point(127, 29);
            this.btnShowHideZoom.Name = "btnShowHideZoom";
            this.btnShowHideZoom.Size = new Size(116, 31);
            this.btnShowHideZoom.StyleController = this.layoutControlMain;
            this.btnShowHideZoom.TabIndex = 34;
            this.btnShowHideZoom.Text = "Show Zoom";
            // 
            // lblDeviceConnected
            // 
            this.lblDeviceConnected.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceConnected.Appearance.ForeColor = Color.Green;
            this.lblDeviceConnected.Appearance.Options.UseFont = true;
            this.lblDeviceConnected.Appearance.Options.UseForeColor = true;
            this.lblDeviceConnected.Location = new Point(7, 521);
            this.lblDeviceConnected.Name = "lblDeviceConnected";
            this.lblDeviceConnected.Size = new Size(85, 16);
            this.lblDeviceConnected.StyleController = this.layoutControlMain;
            this.lblDeviceConnected.TabIndex = 19;
            this.lblDeviceConnected.Text = "labelControl1";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.AppearancePage.Header.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl.Location = new Point(7, 64);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.pageDeviceConfig;
            this.xtraTabControl.Size = new Size(951, 453);
            this.xtraTabControl.TabIndex = 33;
            this.xtraTabControl.TabPages.AddRange(new XtraTabPage[] {
            this.pageDeviceConfig,
            this.pageCam1,
            this.pageCam0,
            this.pageBothCameras});
            // 
            // pageDeviceConfig
            // 
            this.pageDeviceConfig.Controls.Add(this.layoutControl_DeviceConfig);
            this.pageDeviceConfig.Name = "pageDeviceConfig";
            this.pageDeviceConfig.Size = new Size(945, 419);
            this.pageDeviceConfig.Text = "Device Configuration";
            // 
            // layoutControl_DeviceConfig
            // 
            this.layoutControl_DeviceConfig.Controls.Add(this.memoEditInternalLog2);
            this.layoutControl_DeviceConfig.Controls.Add(this.memoEditInternalLog);
            this.layoutControl_DeviceConfig.Controls.Add(this.memoEditLog);
            this.layoutControl_DeviceConfig.Dock = DockStyle.Fill;
            this.layoutControl_DeviceConfig.Location = new Point(0, 0);
            this.layoutControl_DeviceConfig.Name = "layoutControl_DeviceConfig";
            this.layoutControl_DeviceConfig.Root = this.layoutControlGroup_DeviceConfig;
            this.layoutControl_DeviceConfig.Size = new Size(945, 419);
            this.layoutControl_DeviceConfig.TabIndex = 21;
            this.layoutControl_DeviceConfig.Text = "layoutControl1";
            // 
            // memoEditInternalLog2
            // 
            this.memoEditInternalLog2.Location = new Point(474, 211);
            this.memoEditInternalLog2.Name = "memoEditInternalLog2";
            this.memoEditInternalLog2.Properties.ReadOnly = true;
            this.memoEditInternalLog2.Size = new Size(467, 204);
            this.memoEditInternalLog2.StyleController = this.layoutControl_DeviceConfig;
            this.memoEditInternalLog2.TabIndex = 35;
            // 
            // memoEditInternalLog
            // 
            this.memoEditInternalLog.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.memoEditInternalLog.Location = new Point(474, 4);
            this.memoEditInternalLog.Name = "memoEditInternalLog";
            this.memoEditInternalLog.Properties.ReadOnly = true;
            this.memoEditInternalLog.Size = new Size(467, 203);
            this.memoEditInternalLog.StyleController = this.layoutControl_DeviceConfig;
            this.memoEditInternalLog.TabIndex = 34;
            // 
            // memoEditLog
            // 
            this.memoEditLog.Location = new Point(4, 4);
            this.memoEditLog.Name = "memoEditLog";
            this.memoEditLog.Properties.ReadOnly = true;
            this.memoEditLog.Size = new Size(466, 411);
            this.memoEditLog.StyleController = this.layoutControl_DeviceConfig;
            this.memoEditLog.TabIndex = 20;
            // 
            // layoutControlGroup_DeviceConfig
            // 
            this.layoutControlGroup_DeviceConfig.CustomizationFormText = "layoutControlGroup_DeviceConfig";
            this.layoutControlGroup_DeviceConfig.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_DeviceConfig.GroupBordersVisible = false;
            this.layoutControlGroup_DeviceConfig.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem_InternalLog,
            this.layoutControlItem_InternalLog2});
            this.layoutControlGroup_DeviceConfig.Location = new Point(0, 0);
            this.layoutControlGroup_DeviceConfig.Name = "layoutControlGroup_DeviceConfig";
            this.layoutControlGroup_DeviceConfig.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup_DeviceConfig.Size = new Size(945, 419);
            this.layoutControlGroup_DeviceConfig.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.memoEditLog;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(470, 415);
            this.layoutControlItem8.TextSize = new Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem_InternalLog
            // 
            this.layoutControlItem_InternalLog.Control = this.memoEditInternalLog;
            this.layoutControlItem_InternalLog.CustomizationFormText = "layoutControlItem_InternalLog";
            this.layoutControlItem_InternalLog.Location = new Point(470, 0);
            this.layoutControlItem_InternalLog.Name = "layoutControlItem_InternalLog";
            this.layoutControlItem_InternalLog.Size = new Size(471, 207);
            this.layoutControlItem_InternalLog.TextSize = new Size(0, 0);
            this.layoutControlItem_InternalLog.TextVisible = false;
            this.layoutControlItem_InternalLog.Visibility = LayoutVisibility.Never;
            // 
            // layoutControlItem_InternalLog2
            // 
            this.layoutControlItem_InternalLog2.Control = this.memoEditInternalLog2;
            this.layoutControlItem_InternalLog2.Location = new Point(470, 207);
            this.layoutControlItem_InternalLog2.Name = "layoutControlItem_InternalLog2";
            this.layoutControlItem_InternalLog2.Size = new Size(471, 208);
            this.layoutControlItem_InternalLog2.TextSize = new Size(0, 0);
            this.layoutControlItem_InternalLog2.TextVisible = false;
            // 
            // pageCam0
            // 
            this.pageCam0.Controls.Add(this.layoutControlCam0);
            this.pageCam0.Name = "pageCam0";
            this.pageCam0.Size = new Size(945, 419);
            this.pageCam0.Text = "Outside Camera";
            // 
            // layoutControlCam0
            // 
            this.layoutControlCam0.Controls.Add(this.ZoomCam0);
            this.layoutControlCam0.Controls.Add(this.labelControl1);
            this.layoutControlCam0.Controls.Add(this.PlayerCam0);
            this.layoutControlCam0.Dock = DockStyle.Fill;
            this.layoutControlCam0.Location = new Point(0, 0);
            this.layoutControlCam0.Name = "layoutControlCam0";
            this.layoutControlCam0.Root = this.layoutControlGroupCam0;
            this.layoutControlCam0.Size = new Size(945, 419);
            this.layoutControlCam0.TabIndex = 1;
            this.layoutControlCam0.Text = "layoutControl1";
            // 
            // ZoomCam0
            // 
            this.ZoomCam0.Location = new Point(4, 319);
            this.ZoomCam0.Name = "ZoomCam0";
            this.ZoomCam0.Size = new Size(626, 96);
            this.ZoomCam0.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = Color.Red;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new Point(4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(123, 13);
            this.labelControl1.StyleController = this.layoutControlCam0;
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Loading...Please wait !";
            // 
            // PlayerCam0
            // 
            this.PlayerCam0.Appearance.BackColor = Color.Gray;
            this.PlayerCam0.Appearance.Options.UseBackColor = true;
            this.PlayerCam0.Location = new Point(4, 21);
            this.PlayerCam0.Name = "PlayerCam0";
            this.PlayerCam0.Size = new Size(937, 294);
            this.PlayerCam0.TabIndex = 0;
            // 
            // layoutControlGroupCam0
            // 
            this.layoutControlGroupCam0.CustomizationFormText = "layoutControlGroupCam0";
            this.layoutControlGroupCam0.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupCam0.GroupBordersVisible = false;
            this.layoutControlGroupCam0.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItemCam0,
            this.layoutControlItem_ZoomCam0});
            this.layoutControlGroupCam0.Location = new Point(0, 0);
            this.layoutControlGroupCam0.Name = "layoutControlGroupCam0";
            this.layoutControlGroupCam0.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupCam0.Size = new Size(945, 419);
            this.layoutControlGroupCam0.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.PlayerCam0;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new Point(0, 17);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(941, 298);
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItemCam0
            // 
            this.layoutControlItemCam0.Control = this.labelControl1;
            this.layoutControlItemCam0.CustomizationFormText = "layoutControlItemCam0";
            this.layoutControlItemCam0.Location = new Point(0, 0);
            this.layoutControlItemCam0.Name = "layoutControlItemCam0";
            this.layoutControlItemCam0.Size = new Size(941, 17);
            this.layoutControlItemCam0.TextSize = new Size(0, 0);
            this.layoutControlItemCam0.TextVisible = false;
            this.layoutControlItemCam0.Visibility = LayoutVisibility.Never;
            // 
            // layoutControlItem_ZoomCam0
            // 
            this.layoutControlItem_ZoomCam0.Control = this.ZoomCam0;
            this.layoutControlItem_ZoomCam0.Location = new Point(0, 315);
            this.layoutControlItem_ZoomCam0.MaxSize = new Size(630, 100);
            this.layoutControlItem_ZoomCam0.MinSize = new Size(630, 100);
            this.layoutControlItem_ZoomCam0.Name = "layoutControlItem_ZoomCam0";
            this.layoutControlItem_ZoomCam0.Size = new Size(941, 100);
            this.layoutControlItem_ZoomCam0.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem_ZoomCam0.TextSize = new Size(0, 0);
            this.layoutControlItem_ZoomCam0.TextVisible = false;
            // 
            // pageCam1
            // 
            this.pageCam1.Controls.Add(this.layoutControlCam1);
            this.pageCam1.Name = "pageCam1";
            this.pageCam1.Size = new Size(945, 419);
            this.pageCam1.Text = "Inside Camera";
            // 
            // layoutControlCam1
            // 
            this.layoutControlCam1.Controls.Add(this.ZoomCam1);
            this.layoutControlCam1.Controls.Add(this.labelControl2);
            this.layoutControlCam1.Controls.Add(this.PlayerCam1);
            this.layoutControlCam1.Dock = DockStyle.Fill;
            this.layoutControlCam1.Location = new Point(0, 0);
            this.layoutControlCam1.Name = "layoutControlCam1";
            this.layoutControlCam1.Root = this.layoutControlGroupCam1;
            this.layoutControlCam1.Size = new Size(945, 419);
            this.layoutControlCam1.TabIndex = 1;
            this.layoutControlCam1.Text = "layoutControl1";
            // 
            // ZoomCam1
            // 
            this.ZoomCam1.Location = new Point(4, 319);
            this.ZoomCam1.Name = "ZoomCam1";
            this.ZoomCam1.Size = new Size(626, 96);
            this.ZoomCam1.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = Color.Red;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new Point(4, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(123, 13);
            this.labelControl2.StyleController = this.layoutControlCam1;
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Loading...Please wait !";
            // 
            // PlayerCam1
            // 
            this.PlayerCam1.Appearance.BackColor = Color.Gray;
            this.PlayerCam1.Appearance.Options.UseBackColor = true;
            this.PlayerCam1.Location = new Point(4, 21);
            this.PlayerCam1.Name = "PlayerCam1";
            this.PlayerCam1.Size = new Size(937, 294);
            this.PlayerCam1.TabIndex = 0;
            // 
            // layoutControlGroupCam1
            // 
            this.layoutControlGroupCam1.CustomizationFormText = "layoutControlGroupCam1";
            this.layoutControlGroupCam1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupCam1.GroupBordersVisible = false;
            this.layoutControlGroupCam1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItemCam1,
            this.layoutControlItem_ZoomCam1});
            this.layoutControlGroupCam1.Location = new Point(0, 0);
            this.layoutControlGroupCam1.Name = "layoutControlGroupCam1";
            this.layoutControlGroupCam1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupCam1.Size = new Size(945, 419);
            this.layoutControlGroupCam1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.PlayerCam1;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new Point(0, 17);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(941, 298);
            this.layoutControlItem6.TextSize = new Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItemCam1
            // 
            this.layoutControlItemCam1.Control = this.labelControl2;
            this.layoutControlItemCam1.CustomizationFormText = "layoutControlItemCam1";
            this.layoutControlItemCam1.Location = new Point(0, 0);
            this.layoutControlItemCam1.Name = "layoutControlItemCam1";
            this.layoutControlItemCam1.Size = new Size(941, 17);
            this.layoutControlItemCam1.TextSize = new Size(0, 0);
            this.layoutControlItemCam1.TextVisible = false;
            this.layoutControlItemCam1.Visibility = LayoutVisibility.Never;
            // 
            // layoutControlItem_ZoomCam1
            // 
            this.layoutControlItem_ZoomCam1.Control = this.ZoomCam1;
            this.layoutControlItem_ZoomCam1.Location = new Point(0, 315);
            this.layoutControlItem_ZoomCam1.MaxSize = new Size(630, 100);
            this.layoutControlItem_ZoomCam1.MinSize = new Size(630, 100);
            this.layoutControlItem_ZoomCam1.Name = "layoutControlItem_ZoomCam1";
            this.layoutControlItem_ZoomCam1.Size = new Size(941, 100);
            this.layoutControlItem_ZoomCam1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem_ZoomCam1.TextSize = new Size(0, 0);
            this.layoutControlItem_ZoomCam1.TextVisible = false;
            // 
            // pageBothCameras
            // 
            this.pageBothCameras.Controls.Add(this.layoutControlCamBoth);
            this.pageBothCameras.Name = "pageBothCameras";
            this.pageBothCameras.Size = new Size(945, 419);
            this.pageBothCameras.Text = "Both Cameras";
            // 
            // layoutControlCamBoth
            // 
            this.layoutControlCamBoth.Controls.Add(this.ZoomCamBoth);
            this.layoutControlCamBoth.Controls.Add(this.labelControl3);
            this.layoutControlCamBoth.Controls.Add(this.PlayerCamBoth);
            this.layoutControlCamBoth.Dock = DockStyle.Fill;
            this.layoutControlCamBoth.Location = new Point(0, 0);
            this.layoutControlCamBoth.Name = "layoutControlCamBoth";
            this.layoutControlCamBoth.Root = this.layoutControlGroupCamBoth;
            this.layoutControlCamBoth.Size = new Size(945, 419);
            this.layoutControlCamBoth.TabIndex = 1;
            this.layoutControlCamBoth.Text = "layoutControl1";
            // 
            // ZoomCamBoth
            // 
            this.ZoomCamBoth.Location = new Point(4, 319);
            this.ZoomCamBoth.Name = "ZoomCamBoth";
            this.ZoomCamBoth.Size = new Size(626, 96);
            this.ZoomCamBoth.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = Color.Red;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new Point(4, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(123, 13);
            this.labelControl3.StyleController = this.layoutControlCamBoth;
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Loading...Please wait !";
            // 
            // PlayerCamBoth
            // 
            this.PlayerCamBoth.Appearance.BackColor = Color.Gray;
            this.PlayerCamBoth.Appearance.Options.UseBackColor = true;
            this.PlayerCamBoth.Location = new Point(4, 21);
            this.PlayerCamBoth.Name = "PlayerCamBoth";
            this.PlayerCamBoth.Size = new Size(937, 294);
            this.PlayerCamBoth.TabIndex = 0;
            // 
            // layoutControlGroupCamBoth
            // 
            this.layoutControlGroupCamBoth.CustomizationFormText = "layoutControlGroupCamBoth";
            this.layoutControlGroupCamBoth.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupCamBoth.GroupBordersVisible = false;
            this.layoutControlGroupCamBoth.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItemCamBoth,
            this.layoutControlItem_ZoomCamBoth});
            this.layoutControlGroupCamBoth.Location = new Point(0, 0);
            this.layoutControlGroupCamBoth.Name = "layoutControlGroupCamBoth";
            this.layoutControlGroupCamBoth.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupCamBoth.Size = new Size(945, 419);
            this.layoutControlGroupCamBoth.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.PlayerCamBoth;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new Point(0, 17);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(941, 298);
            this.layoutControlItem7.TextSize = new Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItemCamBoth
            // 
            this.layoutControlItemCamBoth.Control = this.labelControl3;
            this.layoutControlItemCamBoth.CustomizationFormText = "layoutControlItemCamBoth";
            this.layoutControlItemCamBoth.Location = new Point(0, 0);
            this.layoutControlItemCamBoth.Name = "layoutControlItemCamBoth";
            this.layoutControlItemCamBoth.Size = new Size(941, 17);
            this.layoutControlItemCamBoth.TextSize = new Size(0, 0);
            this.layoutControlItemCamBoth.TextVisible = false;
            this.layoutControlItemCamBoth.Visibility = LayoutVisibility.Never;
            // 
            // layoutControlItem_ZoomCamBoth
            // 
            this.layoutControlItem_ZoomCamBoth.Control = this.ZoomCamBoth;
            this.layoutControlItem_ZoomCamBoth.Location = new Point(0, 315);
            this.layoutControlItem_ZoomCamBoth.MaxSize = new Size(630, 100);
            this.layoutControlItem_ZoomCamBoth.MinSize = new Size(630, 100);
            this.layoutControlItem_ZoomCamBoth.Name = "layoutControlItem_ZoomCamBoth";
            this.layoutControlItem_ZoomCamBoth.Size = new Size(941, 100);
            this.layoutControlItem_ZoomCamBoth.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem_ZoomCamBoth.TextSize = new Size(0, 0);
            this.layoutControlItem_ZoomCamBoth.TextVisible = false;
            // 
            // lblControlPortX2
            // 
            this.lblControlPortX2.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblControlPortX2.Appearance.ForeColor = Color.Green;
            this.lblControlPortX2.Appearance.Options.UseFont = true;
            this.lblControlPortX2.Appearance.Options.UseForeColor = true;
            this.lblControlPortX2.Location = new Point(873, 31);
            this.lblControlPortX2.Name = "lblControlPortX2";
            this.lblControlPortX2.Size = new Size(85, 16);
            this.lblControlPortX2.StyleController = this.layoutControlMain;
            this.lblControlPortX2.TabIndex = 20;
            this.lblControlPortX2.Text = "labelControl1";
            // 
            // lblUploadingData
            // 
            this.lblUploadingData.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblUploadingData.Appearance.Options.UseFont = true;
            this.lblUploadingData.Location = new Point(747, 31);
            this.lblUploadingData.Name = "lblUploadingData";
            this.lblUploadingData.Size = new Size(85, 16);
            this.lblUploadingData.StyleController = this.layoutControlMain;
            this.lblUploadingData.TabIndex = 24;
            this.lblUploadingData.Text = "labelControl1";
            // 
            // btnLensFocusNotOK
            // 
            this.btnLensFocusNotOK.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnLensFocusNotOK.Appearance.ForeColor = Color.Red;
            this.btnLensFocusNotOK.Appearance.Options.UseFont = true;
            this.btnLensFocusNotOK.Appearance.Options.UseForeColor = true;
            this.btnLensFocusNotOK.Location = new Point(497, 29);
            this.btnLensFocusNotOK.Name = "btnLensFocusNotOK";
            this.btnLensFocusNotOK.Size = new Size(246, 31);
            this.btnLensFocusNotOK.StyleController = this.layoutControlMain;
            this.btnLensFocusNotOK.TabIndex = 29;
            this.btnLensFocusNotOK.Text = "Lens Focus Not OK";
            // 
            // btnLensFocusOK
            // 
            this.btnLensFocusOK.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnLensFocusOK.Appearance.ForeColor = Color.Green;
            this.btnLensFocusOK.Appearance.Options.UseFont = true;
            this.btnLensFocusOK.Appearance.Options.UseForeColor = true;
            this.btnLensFocusOK.Location = new Point(247, 29);
            this.btnLensFocusOK.Name = "btnLensFocusOK";
            this.btnLensFocusOK.Size = new Size(246, 31);
            this.btnLensFocusOK.StyleController = this.layoutControlMain;
            this.btnLensFocusOK.TabIndex = 28;
            this.btnLensFocusOK.Text = "Lens Focus OK";
            // 
            // btnStartConfiguration
            // 
            this.btnStartConfiguration.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnStartConfiguration.Appearance.Options.UseFont = true;
            this.btnStartConfiguration.Location = new Point(7, 29);
            this.btnStartConfiguration.Name = "btnStartConfiguration";
            this.btnStartConfiguration.Size = new Size(116, 31);
            this.btnStartConfiguration.StyleController = this.layoutControlMain;
            this.btnStartConfiguration.TabIndex = 22;
            this.btnStartConfiguration.Text = "Start Configuration";
            // 
            // lblControlPortProgrammer
            // 
            this.lblControlPortProgrammer.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblControlPortProgrammer.Appearance.ForeColor = Color.Green;
            this.lblControlPortProgrammer.Appearance.Options.UseFont = true;
            this.lblControlPortProgrammer.Appearance.Options.UseForeColor = true;
            this.lblControlPortProgrammer.Location = new Point(873, 7);
            this.lblControlPortProgrammer.Name = "lblControlPortProgrammer";
            this.lblControlPortProgrammer.Size = new Size(85, 16);
            this.lblControlPortProgrammer.StyleController = this.layoutControlMain;
            this.lblControlPortProgrammer.TabIndex = 19;
            this.lblControlPortProgrammer.Text = "labelControl1";
            // 
            // hyperLinkEdit_More
            // 
            this.hyperLinkEdit_More.EditValue = "(more info...)";
            this.hyperLinkEdit_More.Location = new Point(96, 5);
            this.hyperLinkEdit_More.Name = "hyperLinkEdit_More";
            this.hyperLinkEdit_More.Properties.AllowFocused = false;
            this.hyperLinkEdit_More.Properties.Appearance.BackColor = Color.Transparent;
            this.hyperLinkEdit_More.Properties.Appearance.BorderColor = Color.Transparent;
            this.hyperLinkEdit_More.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.hyperLinkEdit_More.Properties.Appearance.ForeColor = Color.Black;
            this.hyperLinkEdit_More.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEdit_More.Properties.Appearance.Options.UseBorderColor = true;
            this.hyperLinkEdit_More.Properties.Appearance.Options.UseFont = true;
            this.hyperLinkEdit_More.Properties.Appearance.Options.UseForeColor = true;
            this.hyperLinkEdit_More.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEdit_More.Size = new Size(96, 20);
            this.hyperLinkEdit_More.StyleController = this.layoutControlMain;
            this.hyperLinkEdit_More.TabIndex = 32;
            // 
            // lblDevice
            // 
            this.lblDevice.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDevice.Appearance.Options.UseFont = true;
            this.lblDevice.Location = new Point(7, 7);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new Size(85, 16);
            this.lblDevice.StyleController = this.layoutControlMain;
            this.lblDevice.TabIndex = 23;
            this.lblDevice.Text = "labelControl1";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem_More,
            this.emptySpaceItem2,
            this.layoutControlItem_ControlPortProgrammer,
            this.layoutControlItem_StartConfiguration,
            this.layoutControlItem_LensFocusOK,
            this.layoutControlItem_LensFocusNotOK,
            this.layoutControlItem_UploadingData,
            this.layoutControlItem_ControlPortX2,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem_DeviceConnected,
            this.layoutControlItem_ShowZoom});
            this.layoutControlGroupMain.Location = new Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new Size(965, 544);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblDevice;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(89, 22);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem_More
            // 
            this.layoutControlItem_More.Control = this.hyperLinkEdit_More;
            this.layoutControlItem_More.CustomizationFormText = "layoutControlItem_More";
            this.layoutControlItem_More.Location = new Point(89, 0);
            this.layoutControlItem_More.MaxSize = new Size(100, 22);
            this.layoutControlItem_More.MinSize = new Size(100, 22);
            this.layoutControlItem_More.Name = "layoutControlItem_More";
            this.layoutControlItem_More.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 2);
            this.layoutControlItem_More.Size = new Size(100, 22);
            this.layoutControlItem_More.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem_More.TextSize = new Size(0, 0);
            this.layoutControlItem_More.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new Point(189, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(677, 22);
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem_ControlPortProgrammer
            // 
            this.layoutControlItem_ControlPortProgrammer.Control = this.lblControlPortProgrammer;
            this.layoutControlItem_ControlPortProgrammer.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem_ControlPortProgrammer.Location = new Point(866, 0);
            this.layoutControlItem_ControlPortProgrammer.Name = "layoutControlItem_ControlPortProgrammer";
            this.layoutControlItem_ControlPortProgrammer.Size = new Size(89, 22);
            this.layoutControlItem_ControlPortProgrammer.TextSize = new Size(0, 0);
            this.layoutControlItem_ControlPortProgrammer.TextVisible = false;
            // 
            // layoutControlItem_StartConfiguration
            // 
            this.layoutControlItem_StartConfiguration.Control = this.btnStartConfiguration;
            this.layoutControlItem_StartConfiguration.CustomizationFormText = "layoutControlItem_StartConfiguration";
            this.layoutControlItem_StartConfiguration.Location = new Point(0, 22);
            this.layoutControlItem_StartConfiguration.MaxSize = new Size(120, 35);
            this.layoutControlItem_StartConfiguration.MinSize = new Size(120, 35);
            this.layoutControlItem_StartConfiguration.Name = "layoutControlItem_StartConfiguration";
            this.layoutControlItem_StartConfiguration.Size = new Size(120, 35);
            this.layoutControlItem_StartConfiguration.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem_StartConfiguration.TextSize = new Size(0, 0);
            this.layoutControlItem_StartConfiguration.TextVisible = false;
            // 
            // layoutControlItem_LensFocusOK
            // 
            this.layoutControlItem_LensFocusOK.Control = this.btnLensFocusOK;
            this.layoutControlItem_LensFocusOK.CustomizationFormText = "layoutControlItem_LensFocusOK";
            this.layoutControlItem_LensFocusOK.Location = new Point(240, 22);
            this.layoutControlItem_LensFocusOK.MaxSize = new Size(250, 35);
            this.layoutControlItem_LensFocusOK.MinSize = new Size(250, 35);
            this.layoutControlItem_LensFocusOK.Name = "layoutControlItem_LensFocusOK";
            this.layoutControlItem_LensFocusOK.Size = new Size(250, 35);
            this.layoutControlItem_LensFocusOK.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem_LensFocusOK.TextSize = new Size(0, 0);
            this.layoutControlItem_LensFocusOK.TextVisible = false;
            // 
            // layoutControlItem_LensFocusNotOK
            // 
            this.layoutControlItem_LensFocusNotOK.Control = this.btnLensFocusNotOK;
            this.layoutControlItem_LensFocusNotOK.CustomizationFormText = "layoutControlItem_LensFocusNotOK";
            this.layoutControlItem_LensFocusNotOK.Location = new Point(490, 22);
            this.layoutControlItem_LensFocusNotOK.MaxSize = new Size(250, 35);
            this.layoutControlItem_LensFocusNotOK.MinSize = new Size(250, 35);
            this.layoutControlItem_LensFocusNotOK.Name = "layoutControlItem_LensFocusNotOK";
            this.layoutControlItem_LensFocusNotOK.Size = new Size(250, 35);
            this.layoutControlItem_LensFocusNotOK.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem_LensFocusNotOK.TextSize = new Size(0, 0);
            this.layoutControlItem_LensFocusNotOK.TextVisible = false;
            // 
            // layoutControlItem_UploadingData
            // 
            this.layoutControlItem_UploadingData.Control = this.lblUploadingData;
            this.layoutControlItem_UploadingData.CustomizationFormText = "layoutControlItem_UploadingData";
            this.layoutControlItem_UploadingData.Location = new Point(740, 22);
            this.layoutControlItem_UploadingData.Name = "layoutControlItem_UploadingData";
            this.layoutControlItem_UploadingData.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItem_UploadingData.Size = new Size(89, 35);
            this.layoutControlItem_UploadingData.TextSize = new Size(0, 0);
            this.layoutControlItem_UploadingData.TextVisible = false;
            // 
            // layoutControlItem_ControlPortX2
            // 
            this.layoutControlItem_ControlPortX2.Control = this.lblControlPortX2;
            this.layoutControlItem_ControlPortX2.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem_ControlPortX2.Location = new Point(866, 22);
            this.layoutControlItem_ControlPortX2.Name = "layoutControlItem_ControlPortX2";
            this.layoutControlItem_ControlPortX2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItem_ControlPortX2.Size = new Size(89, 35);
            this.layoutControlItem_ControlPortX2.TextSize = new Size(0, 0);
            this.layoutControlItem_ControlPortX2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(829, 22);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(37, 35);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.xtraTabControl;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new Point(0, 57);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(955, 457);
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem_DeviceConnected
            // 
            this.layoutControlItem_DeviceConnected.Control = this.lblDeviceConnected;
            this.layoutControlItem_DeviceConnected.CustomizationFormText = "layoutControlItem_DeviceConnected";
            this.layoutControlItem_DeviceConnected.Location = new Point(0, 514);
            this.layoutControlItem_DeviceConnected.Name = "layoutControlItem_DeviceConnected";
            this.layoutControlItem_DeviceConnected.Size = new Size(955, 20);
            this.layoutControlItem_DeviceConnected.TextSize = new Size(0, 0);
            this.layoutControlItem_DeviceConnected.TextVisible = false;
            // 
            // layoutControlItem_ShowZoom
            // 
            this.layoutControlItem_ShowZoom.Control = this.btnShowHideZoom;
            this.layoutControlItem_ShowZoom.Location = new Point(120, 22);
            this.layoutControlItem_ShowZoom.MaxSize = new Size(120, 35);
            this.layoutControlItem_ShowZoom.MinSize = new Size(120, 35);
            this.layoutControlItem_ShowZoom.Name = "layoutControlItem_ShowZoom";
            this.layoutControlItem_ShowZoom.Size = new Size(120, 35);
            this.layoutControlItem_ShowZoom.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem_ShowZoom.TextSize = new Size(0, 0);
            this.layoutControlItem_ShowZoom.TextVisible = false;
            // 
            // FormDeviceConfigX3
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(965, 544);
            this.Controls.Add(this.layoutControlMain);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDeviceConfigX3";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FormDeviceConfigX3";
            this.WindowState = FormWindowState.Maximized;
            ((ISupportInitialize)this.layoutControlMain).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((ISupportInitialize)this.xtraTabControl).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.pageDeviceConfig.ResumeLayout(false);
            ((ISupportInitialize)this.layoutControl_DeviceConfig).EndInit();
            this.layoutControl_DeviceConfig.ResumeLayout(false);
            ((ISupportInitialize)this.memoEditInternalLog2.Properties).EndInit();
            ((ISupportInitialize)this.memoEditInternalLog.Properties).EndInit();
            ((ISupportInitialize)this.memoEditLog.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlGroup_DeviceConfig).EndInit();
            ((ISupportInitialize)this.layoutControlItem8).EndInit();
            ((ISupportInitialize)this.layoutControlItem_InternalLog).EndInit();
            ((ISupportInitialize)this.layoutControlItem_InternalLog2).EndInit();
            this.pageCam0.ResumeLayout(false);
            ((ISupportInitialize)this.layoutControlCam0).EndInit();
            this.layoutControlCam0.ResumeLayout(false);
            ((ISupportInitialize)this.layoutControlGroupCam0).EndInit();
            ((ISupportInitialize)this.layoutControlItem5).EndInit();
            ((ISupportInitialize)this.layoutControlItemCam0).EndInit();
            ((ISupportInitialize)this.layoutControlItem_ZoomCam0).EndInit();
            this.pageCam1.ResumeLayout(false);
            ((ISupportInitialize)this.layoutControlCam1).EndInit();
            this.layoutControlCam1.ResumeLayout(false);
            ((ISupportInitialize)this.layoutControlGroupCam1).EndInit();
            ((ISupportInitialize)this.layoutControlItem6).EndInit();
            ((ISupportInitialize)this.layoutControlItemCam1).EndInit();
            ((ISupportInitialize)this.layoutControlItem_ZoomCam1).EndInit();
            this.pageBothCameras.ResumeLayout(false);
            ((ISupportInitialize)this.layoutControlCamBoth).EndInit();
            this.layoutControlCamBoth.ResumeLayout(false);
            ((ISupportInitialize)this.layoutControlGroupCamBoth).EndInit();
            ((ISupportInitialize)this.layoutControlItem7).EndInit();
            ((ISupportInitialize)this.layoutControlItemCamBoth).EndInit();
            ((ISupportInitialize)this.layoutControlItem_ZoomCamBoth).EndInit();
            ((ISupportInitialize)this.hyperLinkEdit_More.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlGroupMain).EndInit();
            ((ISupportInitialize)this.layoutControlItem1).EndInit();
            ((ISupportInitialize)this.layoutControlItem_More).EndInit();
            ((ISupportInitialize)this.emptySpaceItem2).EndInit();
            ((ISupportInitialize)this.layoutControlItem_ControlPortProgrammer).EndInit();
            ((ISupportInitialize)this.layoutControlItem_StartConfiguration).EndInit();
            ((ISupportInitialize)this.layoutControlItem_LensFocusOK).EndInit();
            ((ISupportInitialize)this.layoutControlItem_LensFocusNotOK).EndInit();
            ((ISupportInitialize)this.layoutControlItem_UploadingData).EndInit();
            ((ISupportInitialize)this.layoutControlItem_ControlPortX2).EndInit();
            ((ISupportInitialize)this.emptySpaceItem1).EndInit();
            ((ISupportInitialize)this.layoutControlItem4).EndInit();
            ((ISupportInitialize)this.layoutControlItem_DeviceConnected).EndInit();
            ((ISupportInitialize)this.layoutControlItem_ShowZoom).EndInit();
            this.ResumeLayout(false);
        }
    }
}
