/*
 * Shows live video from the device's cameras on three tab pages and collects the operator's
 * lens-focus verdict. Setting IpAddress passes the address to a StreamController, which owns the
 * three players and starts the stream for the selected tab; switching tabs restarts the stream for
 * the new page. When the controller reports that a stream has started, the OK button is enabled
 * and the loading labels are hidden. Either verdict button shows the uploading label and raises
 * OnLensFocusConfigured with true or false. The host calls DataUploadedFailed to report an upload
 * error and CloseStream to dispose the controller.
 */
#region Using Directives

using System;
using System.Drawing;
using quabeNor.DeviceInstall;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using DevExpress.XtraLayout.Utils;
using quabeNor.DeviceConfigX2;
using quaviVia.Settings;

#endregion // Using Directives

namespace quabeNor.DeviceInstallX2
{
    internal partial class UCLensFocusX2 : DevExpress.XtraEditors.XtraUserControl
    {
        #region Load Form

        public UCLensFocusX2()
        {
            InitializeComponent();

            // The controller must exist before IpAddress is set, because that setter uses it
            // without a null check.
            streamController = new StreamController(PlayerCam0, PlayerCam1, PlayerCamBoth);
            streamController.StreamStarted += new EventHandler<StatusEventArgs>(StreamStarted);
            // The handler is subscribed only after this selection, so this line cannot trigger
            // DoStream; the first stream starts from the IpAddress setter.
            xtraTabControl.SelectedTabPage = pageCam0;
            xtraTabControl.SelectedPageChanged += new TabPageChangedEventHandler(xtraTabControl_SelectedPageChanged);

            layoutControlItem_UploadingData.Visibility = LayoutVisibility.Never;
            layoutControlItem_Flags.Visibility = LayoutVisibility.Never;

            btnLensFocusOK.Click += (s, e) =>
            {
                UploadingAdminCenterData();
                LensFocusConfigured(true);
            };

            btnLensFocusNotOK.Click += (s, e) =>
            {
                UploadingAdminCenterData();
                LensFocusConfigured(false);
            };

            btnShowHideZoom.Click += (s, e) =>
            {
                // Tag holds the state the next click should apply: ShowZoom stores false after
                // showing and true after hiding, so each click toggles the zoom panels.
                ShowZoom(btnShowHideZoom.Tag.ToBool(true));
            };

            ZoomCam0.ZoomApplied += new EventHandler<ZoomApplyEventArgs>(ZoomApplied);
            ZoomCam1.ZoomApplied += new EventHandler<ZoomApplyEventArgs>(ZoomApplied);
            ZoomCamBoth.ZoomApplied += new EventHandler<ZoomApplyEventArgs>(ZoomApplied);

            // Start with zoom hidden, the OK button disabled and the loading labels visible until
            // the controller reports a started stream.
            ShowZoom(false);
            StreamStarted(false);
        }

        #endregion Load Form

        #region Properties

        StreamController streamController;

        public string IpAddress
        {
            set
            {
                streamController.IpAddress = value;
                // Setting the address restarts streaming for whichever tab is currently visible.
                DoStream(xtraTabControl.SelectedTabPage);
            }
        }

        #endregion Properties

        #region Events

        public event EventHandler<StatusEventArgs> OnLensFocusConfigured;

        #endregion Events

        #region Public Members

        public void SetDeviceSettings(string deviceSettings)
        {
            lblDevice.Text = deviceSettings;
        }

        public void DataUploadedFailed()
        {
            lblUploadingData.ForeColor = Color.Red;
            lblUploadingData.Text = "Unable to upload data in Admin Center !";
        }

        public void CloseStream()
        {
            streamController.Dispose();
        }

        #endregion // Public Members


        #region Private Members

        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            DoStream(e.Page);
        }

        private void DoStream(DevExpress.XtraTab.XtraTabPage page)
        {
            ControlExt.SafeInvoke(this, () =>
            {
                // A page that matches none of the three tabs starts no stream.
                if (page == pageCam0)
                    streamController.DoStream(PlayerStreamX2.CameraDisplayType.Camera0);
                else if (page == pageCam1)
                    streamController.DoStream(PlayerStreamX2.CameraDisplayType.Camera1);
                else if (page == pageBothCameras)
                    streamController.DoStream(PlayerStreamX2.CameraDisplayType.BothCameras);
            }
                , true);
        }

        private void StreamStarted(object sender, StatusEventArgs e)
        {
            StreamStarted(e.status);
        }

        /// <summary>
        /// Only the OK button depends on the stream, so the operator can still reject the device
        /// when no stream starts.
        /// </summary>
        private void StreamStarted(bool started)
        {
            ControlExt.SafeInvoke(this, () =>
            {
                btnLensFocusOK.Enabled = started;

                layoutControlItemCam0.Visibility = started == false ? LayoutVisibility.Always : LayoutVisibility.Never;
                // Copying the Cam0 value keeps all three loading labels in step.
                layoutControlItemCam1.Visibility = layoutControlItemCam0.Visibility;
                layoutControlItemCamBoth.Visibility = layoutControlItemCam0.Visibility;
            }
            , true);
        }

        private void UploadingAdminCenterData()
        {
            layoutControlItem_UploadingData.Visibility = LayoutVisibility.Always;
            lblUploadingData.Text = "Uploading data in Admin Center...";
        }

        private void LensFocusConfigured(bool configured)
        {
            // With no subscriber, the verdict is dropped.
            if (OnLensFocusConfigured != null)
                OnLensFocusConfigured(this, new StatusEventArgs(configured));
        }

        private void ShowZoom(bool show)
        {
            // The chained assignment shows or hides the zoom panels on all three pages together.
            layoutControlItem_ZoomCam0.Visibility =
            layoutControlItem_ZoomCam1.Visibility =
            layoutControlItem_ZoomCamBoth.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;

            if (show == true)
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

        private void ZoomApplied(object sender, ZoomApplyEventArgs e)
        {
            // All three zoom panels share this handler, so the controller receives the zoom and
            // frame rectangles without knowing which panel sent them.
            streamController.Zoom(e.ZoomRectangle, e.FrameRectangle);
        }

        #endregion // Private Members
    }
}
