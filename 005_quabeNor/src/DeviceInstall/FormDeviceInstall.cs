using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quabeNor.Util;

namespace quabeNor.DeviceInstall
{
    /// <summary>
    /// The X1 install: the boot loader over the programmer (BootLoaderInstall), then the device
    /// configuration of DeviceConfig.MainController, the steps shown on UCInstallFlags; after a
    /// configuration that succeeded the form turns to lens focus (UCLensFocus) on the same link.
    /// </summary>
    internal class FormDeviceInstall : XtraForm
    {
        public event MethodInvoker OnResetSerialNumber
        {
            add { config.OnResetSerialNumber += value; }
            remove { config.OnResetSerialNumber -= value; }
        }

        public InstallationSteps InstallationType
        {
            set
            {
                installationType = value;
                uFlags.ShowBootLoader = value == InstallationSteps.Auto || value == InstallationSteps.BootLoader;
                uFlags.ShowFileSystem = value == InstallationSteps.FileSystem;
                uFlags.ShowKernel = value == InstallationSteps.Kernel;
                uFlags.ShowConfiguration = value == InstallationSteps.Auto || value == InstallationSteps.DeviceConfig;
                this.Text = value == InstallationSteps.Auto ? "Automatic Install" : value + " Install";
            }
        }

        public bool ConnectAdminCenter
        {
            set { connectAdminCenter = value; config.ConnectAdminCenter = value; }
        }

        public string DeviceSerial { set { config.DeviceSerial = value; } }
        public string DeviceIP { set { config.DeviceIP = value; } }
        public string SubnetMask { set { config.SubnetMask = value; } }
        public string ListenIP { set { config.ListenIP = value; } }
        public string ServerIP { set { config.ServerIP = value; } }
        public bool ValidateGpsConnected { set { config.ValidateGpsConnected = value; } }

        public string SerialPortName
        {
            set { serialPortName = value; config.SerialPortName = value; }
        }

        public DeviceSettings.DeviceSettings UploadSettings
        {
            get { return config.UploadSettings; }
            set { config.UploadSettings = value; }
        }

        readonly DeviceConfig.MainController config = new DeviceConfig.MainController();
        readonly DbServer serverObj = new DbServer();
        InstallationSteps installationType = InstallationSteps.Auto;
        bool connectAdminCenter;
        string serialPortName = string.Empty;
        SerialComm serialComm;
        BootLoaderInstall bootLoader;
        UCLensFocus uLensFocus;

        readonly UCInstallFlags uFlags = new UCInstallFlags { Dock = DockStyle.Top, Height = 90 };
        readonly SimpleButton btnStart = new SimpleButton { Text = "Start installation", Dock = DockStyle.Top, Height = 32 };
        readonly MemoEdit memoLog = new MemoEdit { Dock = DockStyle.Fill };

        public FormDeviceInstall()
        {
            this.Text = "Install";
            this.Size = new Size(1000, 700);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.Add(memoLog);
            this.Controls.Add(uFlags);
            this.Controls.Add(btnStart);

            btnStart.Click += (s, e) => StartInstallation();

            config.OnWriteConfigLog += message => Ui(() => WriteLog(message));
            config.OnWriteConfigStatus += status => Ui(() => ConfigFinished(status));
            config.OnDeviceConnected += connected => Ui(() => { if (uLensFocus != null) uLensFocus.DeviceConnected(connected); });
            config.OnGetCameraImage += (img, nr, cmd) => Ui(() => { if (uLensFocus != null) uLensFocus.GetCameraImage(img, nr, cmd); });
            config.OnSerialPortOpened += status => Ui(() =>
            {
                if (uLensFocus != null)
                    uLensFocus.CheckPortStatus(status, config.SerialPortSettings, config.DeviceSettings);
            });
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);

            if (bootLoader != null || config.Installing)
            {
                MessageBox.Show("Not now !");
                e.Cancel = true;
                return;
            }

            if (config.ConfiguringLensFocus)
            {
                MessageBox.Show("Please decide the Lens Focus status (OK or NOT OK)");
                e.Cancel = true;
                return;
            }

            config.Dispose();
        }

        private void StartInstallation()
        {
            btnStart.Enabled = false;
            memoLog.Text = string.Empty;
            uFlags.ResetFlags();

            if (installationType == InstallationSteps.Auto || installationType == InstallationSteps.BootLoader)
            {
                StartBootLoader();
            }
            else if (installationType == InstallationSteps.DeviceConfig)
            {
                StartConfig();
            }
            else
            {
                FlagType flag = installationType == InstallationSteps.FileSystem ? FlagType.FileSystem : FlagType.Kernel;
                WriteLog(installationType + " install is not available for this device" + Environment.NewLine);
                uFlags.ShowFlag(flag, FlagStatus.Failed);
                btnStart.Enabled = true;
            }
        }

        private void StartBootLoader()
        {
            WriteLog("------ Installing boot loader ------" + Environment.NewLine);
            uFlags.ShowFlag(FlagType.BootLoader, FlagStatus.Start);

            serialComm = new SerialComm { SerialPortName = serialPortName };
            bootLoader = new BootLoaderInstall(serialComm);
            bootLoader.OnInstallProgress += () => Ui(() => WriteLog("."));
            bootLoader.OnInstallFinsihed += status => Ui(() => BootLoaderFinished(status));
            bootLoader.StartInstallation();
        }

        private void BootLoaderFinished(bool status)
        {
            string error = bootLoader.LastError;

            bootLoader.Dispose();
            bootLoader = null;
            serialComm.Dispose();
            serialComm = null;

            uFlags.ShowFlag(FlagType.BootLoader, status ? FlagStatus.OK : FlagStatus.Failed);
            WriteLog(Environment.NewLine + (status ? "Boot loader installed" : "Boot loader install failed !") + Environment.NewLine);

            if (error != string.Empty)
                WriteLog(error + Environment.NewLine);

            // The boot loader is installation step 1 in the admin center.
            if (connectAdminCenter && !serverObj.SendInstallationStep(1, status, error))
                WriteLog("Unable to upload data in Admin Center: " + serverObj.LastError + Environment.NewLine);

            if (status && installationType == InstallationSteps.Auto)
                StartConfig();
            else
                btnStart.Enabled = true;
        }

        private void StartConfig()
        {
            uFlags.ShowFlag(FlagType.Config, FlagStatus.Start);
            config.OpenCommPort();
            config.Start();
        }

        private void ConfigFinished(bool status)
        {
            uFlags.ShowFlag(FlagType.Config, status ? FlagStatus.OK : FlagStatus.Failed);

            if (!status)
            {
                btnStart.Enabled = true;
                return;
            }

            SwitchLensFocus();
        }

        private void SwitchLensFocus()
        {
            if (uLensFocus != null)
                return;

            this.Controls.Clear();

            uLensFocus = new UCLensFocus { Dock = DockStyle.Fill };
            this.Controls.Add(uLensFocus);

            uLensFocus.WriteFlags();
            uLensFocus.CheckPortStatus(true, config.SerialPortSettings, config.DeviceSettings);
            uLensFocus.DeviceConnected(true);
            uLensFocus.OnCameraChanged += command => config.Command = command;
            uLensFocus.OnConnectDevice += () => config.Start();
            uLensFocus.OnLensFocusConfigured += LensFocusConfigured;

            this.Text = "Lens Focus";
        }

        private void LensFocusConfigured(bool configured)
        {
            string error;

            if (config.LensFocusConfigured(configured, out error))
            {
                this.Close();
                return;
            }

            uLensFocus.DataUploadedFailed();
            MessageBox.Show("Unable to upload data in Admin Center !" + Environment.NewLine + "Error: " + error + Environment.NewLine +
                "Please check your Internet Connection and try again !");
        }

        private void WriteLog(string message)
        {
            memoLog.Text += message;
            memoLog.Select(memoLog.Text.Length, 0);
            memoLog.ScrollToCaret();
        }

        private void Ui(Action action)
        {
            try
            {
                if (this.InvokeRequired)
                    this.BeginInvoke(action);
                else
                    action();
            }
            catch { }
        }
    }
}
