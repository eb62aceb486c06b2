/*
 * A user control for checking lens focus. It plays live camera video on three tabs: one camera,
 * the other camera, or both together. A StreamController owns the three players and handles
 * streaming, zoom and the lens-focus check, and its StreamStarted event turns the OK button and
 * the loading labels on and off. Both verdict buttons raise OnLensFocusConfigured, but only the OK
 * path validates through the controller first. The host receives the verdict, can then call
 * DataUploadedFailed to allow a retry, and calls CloseStream to release the controller.
 */
using quaviVia.Settings;
using quabeNor.DeviceConfigX3;
using quabeNor.DeviceInstallX2;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace quabeNor.DeviceInstallX3
{
    internal partial class UCLensFocusX3 : DevExpress.XtraEditors.XtraUserControl
    {
        public event EventHandler<LensFocusConfiguredArgs> OnLensFocusConfigured;

        private StreamController streamController;

        /// <summary>
        /// Setting the address at once starts the stream for whichever tab is selected. The
        /// property has no getter.
        /// </summary>
        public string IpAddress { set { streamController.IpAddress = value; DoStream(xtraTabControl.SelectedTabPage); } }
        public Adb Adb { set { streamController.Adb = value; } }

        public UCLensFocusX3()
        {
            InitializeComponent();

            // The controller takes the three players in the order camera 0, camera 1, both
            // cameras.
            streamController = new StreamController(PlayerCam0, PlayerCam1, PlayerCamBoth);
            streamController.StreamStarted += new EventHandler<StatusEventArgs>(StreamStarted);

            // The handler is attached only after this selection, so selecting the page here cannot
            // start a stream before an address is set.
            xtraTabControl.SelectedTabPage = pageCam0;
            xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl_SelectedPageChanged);

            // The upload label stays hidden until UploadingAdminCenterData shows it. No code in
            // this class makes the flags panel visible.
            layoutControlItem_UploadingData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_Flags.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // On the OK path, a failed controller check returns early. LensFocusConfigured has
            // already closed the wait dialog and shown the error, and both buttons stay enabled.
            btnLensFocusOK.Click += new EventHandler((s, e) =>
            {
                LensFocusConfiguredArgs args = new LensFocusConfiguredArgs();
                args.configured = true;

                WaitDialog.Show("");
                if (!LensFocusConfigured(args))
                    return;
                UploadingAdminCenterData();

                if (OnLensFocusConfigured != null)
                    OnLensFocusConfigured(this, args);
            });

            // The Not OK path skips the controller check and raises the event with configured set
            // to false.
            btnLensFocusNotOK.Click += new EventHandler((s, e) =>
            {
                WaitDialog.Show("");
                UploadingAdminCenterData();

                LensFocusConfiguredArgs args = new LensFocusConfiguredArgs();
                args.configured = false;
                if (OnLensFocusConfigured != null)
                    OnLensFocusConfigured(this, args);
            });

            // Tag holds the state the next click applies, and ShowZoom sets it. For example, after
            // ShowZoom(false) Tag is true, so the next click shows the zoom panels.
            btnShowHideZoom.Click += new EventHandler((s, e) => { ShowZoom(Conversion.ToBool(btnShowHideZoom.Tag, true)); });

            ZoomCam0.ZoomApplied += new EventHandler<ZoomApplyEventArgs>(ZoomApplied);
            ZoomCam1.ZoomApplied += new EventHandler<ZoomApplyEventArgs>(ZoomApplied);
            ZoomCamBoth.ZoomApplied += new EventHandler<ZoomApplyEventArgs>(ZoomApplied);

            // The control starts with zoom hidden, OK disabled and the loading labels shown, until
            // StreamStarted reports true.
            ShowZoom(false);
            StreamStarted(false);
        }

        public void SetDeviceSettings(string deviceSettings)
        {
            lblDevice.Text = deviceSettings;
        }

        /// <summary>
        /// Re-enables both verdict buttons so the user can choose again. The upload label stays
        /// visible and shows the failure in red.
        /// </summary>
        public void DataUploadedFailed()
        {
            btnLensFocusOK.Enabled = true;
            btnLensFocusNotOK.Enabled = true;
            lblUploadingData.ForeColor = Color.Red;
            lblUploadingData.Text = "Unable to upload data in Admin Center !";
        }

        /// <summary>
        /// Disposes the controller. Nothing in this class creates a new one afterwards.
        /// </summary>
        public void CloseStream()
        {
            streamController.Dispose();
        }

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            DoStream(e.Page);
        }

        /// <summary>
        /// Maps the tab to a camera display type. Any other page leaves the stream unchanged.
        /// </summary>
        private void DoStream(DevExpress.XtraTab.XtraTabPage page)
        {
            Action action = new Action(() =>
            {
                if (page == pageCam0)
                    streamController.DoStream(PlayerStreamX3.CameraDisplayType.Camera0);
                else if (page == pageCam1)
                    streamController.DoStream(PlayerStreamX3.CameraDisplayType.Camera1);
                else if (page == pageBothCameras)
                    streamController.DoStream(PlayerStreamX3.CameraDisplayType.BothCameras);
            });

            this.SafeInvoke(action, true);
        }

        private void StreamStarted(object sender, StatusEventArgs e)
        {
            StreamStarted(e.status);
        }

        /// <summary>
        /// A true value enables OK and hides the loading label on all three tabs. A false value
        /// does the opposite. The Not OK button is not affected.
        /// </summary>
        private void StreamStarted(bool started)
        {
            Action action = new Action(() =>
            {
                btnLensFocusOK.Enabled = started;

                layoutControlItemCam0.Visibility = layoutControlItemCam1.Visibility = layoutControlItemCamBoth.Visibility = started ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            });

            this.SafeInvoke(action, true);
        }

        /// <summary>
        /// Disables both verdict buttons so a second upload cannot start while one is running. The
        /// wait dialog is left as it is.
        /// </summary>
        private void UploadingAdminCenterData()
        {
            Action action = new Action(() =>
            {
                btnLensFocusOK.Enabled = false;
                btnLensFocusNotOK.Enabled = false;

                layoutControlItem_UploadingData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lblUploadingData.Text = "Uploading data in Admin Center...";
            });

            this.SafeInvoke(action, true);
        }

        private bool LensFocusConfigured(LensFocusConfiguredArgs args)
        {
            string error;
            if (!streamController.LensFocusConfigured(args, out error))
            {
                WaitDialog.Hide();
                MessageBox.Show(error);

                return false;
            }

            return true;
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
        /// All three zoom panels share this handler, and each passes its zoom and frame rectangles
        /// straight to the controller.
        /// </summary>
        private void ZoomApplied(object sender, ZoomApplyEventArgs e)
        {
            streamController.Zoom(e.ZoomRectangle, e.FrameRectangle);
        }
    }
}
