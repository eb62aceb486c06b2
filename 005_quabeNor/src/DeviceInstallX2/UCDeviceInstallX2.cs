using quabeNor.DeviceInstall;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace quabeNor.DeviceInstallX2
{
    /// <summary>
    /// Install screen of an X2 device: the two port states, the step flags (bootloader and
    /// configuration), the install log and the console's log, and the start button.
    /// </summary>
    internal partial class UCDeviceInstallX2 : DevExpress.XtraEditors.XtraUserControl
    {
        public event MethodInvoker OnStartInstallation;

        public event MethodInvoker OnOpenMoreInfo;

        public bool AllowStartInstallation { set { btnStartInstallation.Enabled = value; } }

        public bool WriteInternalLog { set { layoutControlItem_InternalLog.Visibility = (value ? (DevExpress.XtraLayout.Utils.LayoutVisibility.Always) : (DevExpress.XtraLayout.Utils.LayoutVisibility.Never)); } }

        public UCDeviceInstallX2()
        {
            InitializeComponent();

            this.btnStartInstallation.Enabled = false;
            this.btnStartInstallation.Click += StartInstallation;

            this.layoutControlItem_More.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.hyperLinkEdit_More.OpenLink += (sender, e) => { OnOpenMoreInfo?.Invoke(); };

            this.uFlags.SetTextBootLoader = "Install BootLoader";
            this.uFlags.ShowKernel = false;
            this.uFlags.ShowFileSystem = false;
        }

        public void SetDeviceSettings(string deviceSettings)
        {
            this.lblDevice.Text = deviceSettings;
        }

        public void SetCommPortProgrammer(bool status, string serialPortSettings)
        {
            string commPortStatus = status ? "Programmer port opened (" + serialPortSettings + ")" : "Programmer port not opened (" + serialPortSettings + ")";
            this.lblControlPortProgrammer.Text = commPortStatus;
            this.lblControlPortProgrammer.ForeColor = status ? Color.Black : Color.Red;
        }

        public void SetCommPortX2(bool status, string serialPortSettings)
        {
            string commPortStatus = status ? "X2 port opened (" + serialPortSettings + ")" : "X2 port not opened (" + serialPortSettings + ")";
            this.lblControlPortX2.Text = commPortStatus;
            this.lblControlPortX2.ForeColor = status ? Color.Black : Color.Red;
        }

        public void WriteLog(string message)
        {
            this.memoEditLog.Text += message;
            this.memoEditLog.Select(this.memoEditLog.Text.Length, 0);
            this.memoEditLog.ScrollToCaret();
        }

        public void WriteLogInternal(string message)
        {
            this.memoEditInternalLog.Text += message;
            this.memoEditInternalLog.Select(this.memoEditInternalLog.Text.Length, 0);
            this.memoEditInternalLog.ScrollToCaret();
        }

        public void WriteFlagStatus(FlagTypeX2 flagType, FlagStatusX2 flagStatus)
        {
            if (flagType == FlagTypeX2.BootLoader)
            {
                this.uFlags.ShowFlag(DeviceInstall.FlagType.BootLoader, GetFlagStatus(flagStatus));
            }
            else if (flagType == FlagTypeX2.DeviceConfig)
            {
                this.uFlags.ShowFlag(DeviceInstall.FlagType.Config, GetFlagStatus(flagStatus));
            }
        }

        public void SetInstallFlags(InstallationStepsX2 installationType)
        {
            this.uFlags.ShowBootLoader = installationType != InstallationStepsX2.DeviceConfig;
            this.uFlags.ShowConfiguration = installationType != InstallationStepsX2.BootLoader;
        }

        public void EnableMoreInfo(bool enable)
        {
            this.layoutControlItem_More.Visibility = (enable ? (DevExpress.XtraLayout.Utils.LayoutVisibility.Always) : (DevExpress.XtraLayout.Utils.LayoutVisibility.Never));
        }

        private void StartInstallation(object sender, EventArgs e)
        {
            if (OnStartInstallation != null)
            {
                this.uFlags.ResetFlags();
                this.btnStartInstallation.Enabled = false;
                this.memoEditLog.Text = "";
                this.memoEditInternalLog.Text = "";

                OnStartInstallation();
            }
        }

        private FlagStatus GetFlagStatus(FlagStatusX2 flagStatus)
        {
            if (flagStatus == FlagStatusX2.OK)
            {
                return DeviceInstall.FlagStatus.OK;
            }
            else if (flagStatus == FlagStatusX2.Start)
            {
                return DeviceInstall.FlagStatus.Start;
            }
            else if (flagStatus == FlagStatusX2.Wait)
            {
                return DeviceInstall.FlagStatus.Wait;
            }
            return DeviceInstall.FlagStatus.Failed;
        }
    }
}
