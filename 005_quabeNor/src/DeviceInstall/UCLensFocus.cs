/*
 * Shows live images from a device's two cameras on three tabs and lets an operator connect the
 * device and mark the lens focus as OK or not OK. The host pushes state in through the public
 * methods (port status, connection result, camera frames, flags, upload failure), and the control
 * reports operator actions back through three events. Switching tabs resizes the visible camera
 * views to the largest 1.33:1 rectangle centered in their panel and then tells the host which
 * camera command to use. Resizing the control repeats that layout for the current tab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.MySql;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Wizards.Templates;
using DevExpress.XtraReports.Wizards;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Layout;
using System.Net.NetworkInformation;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using quabeNor.DeviceConfig;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraWaitForm;
using DevExpress.XtraGrid.Views.Card;
using System.Reflection;
using quabeNor.DeviceInstall;

namespace quabeNor.DeviceInstall
{
    internal partial class UCLensFocus : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised on every tab switch with ShowCamera0, ShowCamera1 or ShowBothCameras, so the host
        /// can change which frames it sends to GetCameraImage.
        /// </summary>
        public delegate void OnCameraChangedHandler(Commands command);
        public event OnCameraChangedHandler OnCameraChanged;

        /// <summary>
        /// Raised by the Connect button only when a handler is attached; the host is expected to
        /// answer through DeviceConnected.
        /// </summary>
        public event MethodInvoker OnConnectDevice;

        /// <summary>
        /// Carries true from the OK button and false from the Not OK button.
        /// </summary>
        public delegate void OnLensFocusConfiguredHandler(bool configured);
        public event OnLensFocusConfiguredHandler OnLensFocusConfigured;

        public UCLensFocus()
        {
            InitializeComponent();

            btnConnectDevice.Click += (param1, param2) =>
            {
                ConnectDevice();
            };

            // Both focus buttons show the uploading label before raising the event, so the host's
            // upload runs with the label already visible.
            btnLensFocusOK.Click += (param1, param2) =>
            {
                UploadingAdminCenterData();
                LensFocusConfigured(true);
            };

            btnLensFocusNotOK.Click += (param1, param2) =>
            {
                UploadingAdminCenterData();
                LensFocusConfigured(false);
            };

            // The uploading label stays hidden until a focus button is pressed.
            layoutControlItem_UploadingData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Check port status
        /// </summary>
        public void CheckPortStatus(bool status, string serialPortSettings, string deviceSettings)
        {
            // The port settings text is shown in both states; only the prefix and colour differ.
            string portStatus = status ? "Port opened (" + serialPortSettings + ")" : "Port not opened (" + serialPortSettings + ")";
            lblControlPort.Text = portStatus;
            lblControlPort.ForeColor = status ? Color.Black : Color.Red;

            lblDevice.Text = deviceSettings;
        }

        /// <summary>
        /// Device is connected
        /// </summary>
        public void DeviceConnected(bool connected)
        {
            // The Connect button is re-enabled only on failure, undoing the disabling done in
            // ConnectDevice.
            if (connected)
            {
                lblDeviceConnected.Text = "Device connected";
                lblDeviceConnected.ForeColor = Color.Green;
                btnConnectDevice.Enabled = false;
            }
            else
            {
                lblDeviceConnected.Text = "Device not connected";
                lblDeviceConnected.ForeColor = Color.Red;
                btnConnectDevice.Enabled = true;
            }
        }

        /// <summary>
        /// Get device camera image
        /// </summary>
        public void GetCameraImage(Image img, int nrCamera, Commands selectedCommand)
        {
            // The command decides which view gets the frame; nrCamera matters only in both-camera
            // mode, and any other command drops the image.
            if (selectedCommand == Commands.ShowCamera0)
                this.pbCam0.SetImage(img);
            else if (selectedCommand == Commands.ShowCamera1)
                this.pbCam1.SetImage(img);
            else if (selectedCommand == Commands.ShowBothCameras)
            {
                if (nrCamera == 0)
                    this.pbCamBoth0.SetImage(img);
                else if (nrCamera == 1)
                    this.pbCamBoth1.SetImage(img);
            }
        }

        /// <summary>
        /// Write flags
        /// </summary>
        public void WriteFlags()
        {
            // All four flag rows are made visible and marked OK together, with no status input.
            uFlags.ShowBootLoader = true;
            uFlags.ShowKernel = true;
            uFlags.ShowFileSystem = true;
            uFlags.ShowConfiguration = true;

            uFlags.ShowFlag(FlagType.BootLoader, FlagStatus.OK);
            uFlags.ShowFlag(FlagType.Kernel, FlagStatus.OK);
            uFlags.ShowFlag(FlagType.FileSystem, FlagStatus.OK);
            uFlags.ShowFlag(FlagType.Config, FlagStatus.OK);
        }

        /// <summary>
        /// Data uploaded failed
        /// </summary>
        public void DataUploadedFailed()
        {
            // This only changes the text and colour; the label is visible only if a focus button
            // has already been pressed.
            this.lblUploadingData.ForeColor = Color.Red;
            this.lblUploadingData.Text = "Unable to upload data in Admin Center !";
        }

        /// <summary>
        /// Connect device
        /// </summary>
        private void ConnectDevice()
        {
            if (OnConnectDevice != null)
            {
                // A new connection attempt hides any earlier upload message.
                layoutControlItem_UploadingData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.btnConnectDevice.Enabled = false;
                this.lblDeviceConnected.Text = "Connecting device...";
                this.lblDeviceConnected.ForeColor = Color.Black;

                OnConnectDevice();
            }
        }

        /// <summary>
        /// Change camera
        /// </summary>
        private void ChangeCamera(Commands command)
        {
            if (OnCameraChanged != null)
                OnCameraChanged(command);
        }

        /// <summary>
        /// Lens focus configured
        /// </summary>
        private void LensFocusConfigured(bool configured)
        {
            if (OnLensFocusConfigured != null)
                OnLensFocusConfigured(configured);
        }

        /// <summary>
        /// Selected page changed
        /// </summary>
        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Views are arranged before the host is notified, so the first frame for the new tab
            // lands in an already sized view.
            if (this.xtraTabControl.SelectedTabPage == pageCam0)
            {
                ArrangeCameras();
                ChangeCamera(Commands.ShowCamera0);
            }
            else if (this.xtraTabControl.SelectedTabPage == pageCam1)
            {
                ArrangeCameras();
                ChangeCamera(Commands.ShowCamera1);
            }
            else if (this.xtraTabControl.SelectedTabPage == pageBothCameras)
            {
                ArrangeCameras();
                ChangeCamera(Commands.ShowBothCameras);
            }
        }

        /// <summary>
        /// Arrange cameras
        /// </summary>
        private void ArrangeCameras()
        {
            if (this.xtraTabControl.SelectedTabPage == pageCam0)
            {
                Rectangle picSize = GetCameraRectangle(panelCamera0, true);

                pbCam0.Size = picSize.Size;
                pbCam0.Location = picSize.Location;
            }
            else if (this.xtraTabControl.SelectedTabPage == pageCam1)
            {
                Rectangle picSize = GetCameraRectangle(panelCamera1, true);

                pbCam1.Size = picSize.Size;
                pbCam1.Location = picSize.Location;
            }
            else if (this.xtraTabControl.SelectedTabPage == pageBothCameras)
            {
                // Both views get the same size from half the panel width; pbCamBoth1 sits on the
                // left and pbCamBoth0 directly to its right.
                Rectangle picSize = GetCameraRectangle(panelBothCameras, false);

                this.pbCamBoth1.Size = picSize.Size;
                this.pbCamBoth0.Size = picSize.Size;

                this.pbCamBoth1.Location = picSize.Location;
                // With the designer panel of 1113x473, each view is 556x418, so pbCamBoth1 is at
                // (0,27) and pbCamBoth0 at (556,27).
                this.pbCamBoth0.Location = new Point(picSize.Location.X + picSize.Size.Width, picSize.Location.Y);
            }
        }

        /// <summary>
        /// Get camera rectangle settings
        /// </summary>
        private static Rectangle GetCameraRectangle(PanelControl panel, bool showOneCamera)
        {
            int panelW = panel.Width;
            int panelH = panel.Height;

            // The 4:3 ratio is rounded to 1.33 by formatting and parsing in the same culture.
            float rate = 4f / 3f;
            rate = float.Parse(rate.ToString("#0.00"));

            float w = showOneCamera ? panelW : panelW / 2.0f;
            float h = panelH;

            // The wider side shrinks one pixel at a time until the ratio crosses 1.33; for a
            // 1113x458 single panel, w falls to 609 (609/458 ≈ 1.3297), giving x = (1113-609)/2 =
            // 252 and y = 0. A zero width or height runs down to a zero-size rectangle, because
            // 0/0 is NaN and ends the loop.
            if (w / h > rate)
                while (w / h > rate) w--;
            else if (w / h < rate)
                while (w / h < rate) h--;

            // Truncation can drop the half pixel left by halving an odd panel width, for example
            // 556.5 to 556.
            int _w = (int)w;
            int _h = (int)h;

            // In two-camera mode the pair of views, not one view, is centered horizontally.
            int _x = showOneCamera ? (panelW - _w) / 2 : (panelW - (2 * _w)) / 2;
            int _y = (panelH - _h) / 2;

            return new Rectangle(_x, _y, _w, _h);
        }

        /// <summary>
        /// Uploading admin center data
        /// </summary>
        private void UploadingAdminCenterData()
        {
            // Visibility is set before the text so the label appears with the new message.
            layoutControlItem_UploadingData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lblUploadingData.Text = "Uploading data in Admin Center...";
        }

        /// <summary>
        /// On resize
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Only the views on the selected tab are resized; other tabs are laid out when they
            // are next selected.
            ArrangeCameras();
        }
    }
}
