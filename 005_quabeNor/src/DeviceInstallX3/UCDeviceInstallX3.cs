/*
 * Shows one device installation screen: a device label, a start button, a main log, two internal
 * log panes, two port status labels and a strip of step flags. The host fills it in by calling its
 * setters and Write methods, and the control calls back through two events. A button click clears
 * the flags and all three logs, disables the button and then raises OnStartInstallation. After
 * that, the button stays off until the host sets AllowStartInstallation again. X3 step and status
 * values are mapped onto the UCInstallFlags slots: Aosp goes to BootLoader, Firmware to Kernel and
 * DeviceConfig to Config.
 */
using quabeNor.DeviceInstall;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace quabeNor.DeviceInstallX3
{
    internal partial class UCDeviceInstallX3 : DevExpress.XtraEditors.XtraUserControl
    {
        #region Events

        /// <summary>
        /// Raised only by StartInstallation, after the screen has been reset.
        /// </summary>
        public event MethodInvoker OnStartInstallation;

        /// <summary>
        /// Raised when the "(more info...)" link is opened, but the constructor hides that link
        /// until EnableMoreInfo(true) is called.
        /// </summary>
        public event MethodInvoker OnOpenMoreInfo;

        #endregion

        #region UI properties

        /// <summary>
        /// Write-only. The button starts disabled and is disabled again on every click, so the host
        /// must set this to true before each run.
        /// </summary>
        public bool AllowStartInstallation { set { btnStartInstallation.Enabled = value; } }

        /// <summary>
        /// Switches the same layout item that ShowCommPorts and HideCommPorts switch, so whichever
        /// is called last decides.
        /// </summary>
        public bool WriteInternalLog { set { layoutControlItem_InternalLog.Visibility = (value ? (DevExpress.XtraLayout.Utils.LayoutVisibility.Always) : (DevExpress.XtraLayout.Utils.LayoutVisibility.Never)); } }

        public bool WriteInternalLog2 { set { layoutControlItem_InternalLog2.Visibility = (value ? (DevExpress.XtraLayout.Utils.LayoutVisibility.Always) : (DevExpress.XtraLayout.Utils.LayoutVisibility.Never)); } }

        /// <summary>
        /// True hides the Aosp (bootloader) flag. False changes nothing, so a later SetInstallFlags
        /// call can show it again.
        /// </summary>
        public bool SkipAosp { set { if (value) { uFlags.ShowBootLoader = false; } } }

        #endregion

        public UCDeviceInstallX3()
        {
            // Creates every control that the lines below configure, so it must run first.
            InitializeComponent();

            this.btnStartInstallation.Enabled = false;
            this.btnStartInstallation.Click += StartInstallation;

            this.layoutControlItem_More.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.hyperLinkEdit_More.OpenLink += (sender, e) => { OnOpenMoreInfo?.Invoke(); };

            // Gives the generic bootloader and kernel slots X3 labels and hides the file system
            // slot, which no FlagTypeX3 maps to.
            this.uFlags.SetTextBootLoader = "Install Aosp";
            this.uFlags.SetTextKernel = "Install Firmware";
            this.uFlags.ShowFileSystem = false;
        }

        public void SetDeviceSettings(string deviceSettings)
        {
            this.lblDevice.Text = deviceSettings;
        }

        public void SetCommPortProgrammer(bool status, string serialPortSettings)
        {
            // The settings text is shown in both cases. For example, false with "COM3" gives
            // "Programmer port not opened (COM3)" in red.
            string commPortStatus = status ? "Programmer port opened (" + serialPortSettings + ")" : "Programmer port not opened (" + serialPortSettings + ")";
            this.lblControlPortProgrammer.Text = commPortStatus;
            this.lblControlPortProgrammer.ForeColor = status ? Color.Black : Color.Red;
        }

        public void SetCommPortX3(bool status, string serialPortSettings)
        {
            string commPortStatus = status ? "AI Camera port opened (" + serialPortSettings + ")" : "AI Camera port not opened (" + serialPortSettings + ")";
            this.lblControlPortX3.Text = commPortStatus;
            this.lblControlPortX3.ForeColor = status ? Color.Black : Color.Red;
        }

        /// <summary>
        /// Shows both port labels and the first internal log pane together.
        /// </summary>
        public void ShowCommPorts()
        {
            this.layoutControlItem_ControlPortProgrammer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.layoutControlItem_ControlPortX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.layoutControlItem_InternalLog.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        public void HideCommPorts()
        {
            this.layoutControlItem_ControlPortProgrammer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem_ControlPortX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem_InternalLog.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Appends with no newline of its own, so callers supply their own line breaks. It then
        /// moves the caret to the end and scrolls so the newest text is visible.
        /// </summary>
        public void WriteLog(string message)
        {
            this.memoEditLog.Text += message;
            this.memoEditLog.Select(this.memoEditLog.Text.Length, 0);
            this.memoEditLog.ScrollToCaret();
        }

        /// <summary>
        /// Any FlagTypeX3 value other than these three is ignored.
        /// </summary>
        public void WriteFlagStatus(FlagTypeX3 flagType, FlagStatusX3 flagStatus)
        {
            if (flagType == FlagTypeX3.Aosp)
            {
                this.uFlags.ShowFlag(DeviceInstall.FlagType.BootLoader, GetFlagStatus(flagStatus));
            }
            else if (flagType == FlagTypeX3.Firmware)
            {
                this.uFlags.ShowFlag(DeviceInstall.FlagType.Kernel, GetFlagStatus(flagStatus));
            }
            else if (flagType == FlagTypeX3.DeviceConfig)
            {
                this.uFlags.ShowFlag(DeviceInstall.FlagType.Config, GetFlagStatus(flagStatus));
            }
        }

        #region Internal Device Log

        /// <summary>
        /// Works the same way as WriteLog, but writes into the first internal pane.
        /// </summary>
        public void WriteLogInternal(string message)
        {
            this.memoEditInternalLog.Text += message;
            this.memoEditInternalLog.Select(this.memoEditInternalLog.Text.Length, 0);
            this.memoEditInternalLog.ScrollToCaret();
        }

        public void WriteLogInternal2(string message)
        {
            this.memoEditInternalLog2.Text += message;
            this.memoEditInternalLog2.Select(this.memoEditInternalLog2.Text.Length, 0);
            this.memoEditInternalLog2.ScrollToCaret();

        }

        #endregion

        /// <summary>
        /// Only Auto shows the Config slot. Any other value leaves the current visibility
        /// unchanged.
        /// </summary>
        public void SetInstallFlags(InstallationStepsX3 installationType)
        {
            if (installationType == InstallationStepsX3.Auto)
            {
                this.uFlags.ShowBootLoader = true;
                this.uFlags.ShowKernel = true;
                this.uFlags.ShowConfiguration = true;
            }
            else if (installationType == InstallationStepsX3.Aosp)
            {
                this.uFlags.ShowBootLoader = true;
                this.uFlags.ShowKernel = false;
                this.uFlags.ShowConfiguration = false;
            }
            else if (installationType == InstallationStepsX3.Firmware)
            {
                this.uFlags.ShowBootLoader = false;
                this.uFlags.ShowKernel = true;
                this.uFlags.ShowConfiguration = false;
            }
        }

        public void EnableMoreInfo(bool enable)
        {
            this.layoutControlItem_More.Visibility = (enable ? (DevExpress.XtraLayout.Utils.LayoutVisibility.Always) : (DevExpress.XtraLayout.Utils.LayoutVisibility.Never));
        }

        #region Privates

        /// <summary>
        /// With no subscriber the click does nothing: flags, logs and the button are left as they
        /// were.
        /// </summary>
        private void StartInstallation(object sender, EventArgs e)
        {
            if (OnStartInstallation != null)
            {
                this.uFlags.ResetFlags();
                this.btnStartInstallation.Enabled = false;
                this.memoEditLog.Text = "";
                this.memoEditInternalLog.Text = "";
                this.memoEditInternalLog2.Text = "";

                OnStartInstallation();
            }
        }

        /// <summary>
        /// Every status other than OK, Start or Wait becomes Failed.
        /// </summary>
        private FlagStatus GetFlagStatus(FlagStatusX3 flagStatus)
        {
            if (flagStatus == FlagStatusX3.OK)
            {
                return DeviceInstall.FlagStatus.OK;
            }
            else if (flagStatus == FlagStatusX3.Start)
            {
                return DeviceInstall.FlagStatus.Start;
            }
            else if (flagStatus == FlagStatusX3.Wait)
            {
                return DeviceInstall.FlagStatus.Wait;
            }
            else
            {
                return DeviceInstall.FlagStatus.Failed;
            }
        }

        #endregion
    }
}
