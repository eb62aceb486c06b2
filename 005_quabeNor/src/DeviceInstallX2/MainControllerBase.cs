/*
 * Base for the installation controllers. It owns the two serial links, the DeviceConfig built on
 * them and the DbServer client, and passes their settings through as properties. The constructor
 * subscribes to DeviceConfig's log and finish events: its log text is raised again through
 * OnWriteLog, and its finish reaches the overridable EndInstallation. Derived classes report
 * progress through the WriteLog, WriteStatus and SwitchLensFocus helpers, each of which raises its
 * event only when a handler is attached. Dispose tears down the links and DeviceConfig, then runs
 * the serial number reset handler.
 */
using System;
using System.Windows.Forms;

using quabeNor.DeviceSettings;
using quabeNor.Util;

namespace quabeNor.DeviceInstallX2
{
    class MainControllerBase : IDisposable
    {
        protected const string C_LOG_SPACER = "--------------------";
        /// <summary>
        /// Subscriptions go straight to the programmer link; this class keeps no handler list of
        /// its own.
        /// </summary>
        public event EventHandler<StatusEventArgs> SerialPortOpendedProgrammer
        {
            add { serialCommProgrammer.SerialPortOpened += value; }
            remove { serialCommProgrammer.SerialPortOpened -= value; }
        }
        public event EventHandler<StatusEventArgs> SerialPortOpendedX2
        {
            add { serialCommX2.SerialPortOpened += value; }
            remove { serialCommX2.SerialPortOpened -= value; }
        }
        public event MethodInvoker OnSwitchLensFocus;
        public event EventHandler<LogEventArgs> OnWriteLog;
        public event EventHandler<StatusEventArgs> OnWriteStatus;
        public event MethodInvoker OnResetSerialNumber;
        public event MethodInvoker OnDisposing;

        // Class members
        public bool ConnectAdminCenter
        {
            set { connectAdminCenter = value; }
        }
        public string ListenIP
        {
            get { return deviceConfig.ListenIP; }
            set { deviceConfig.ListenIP = value; }
        }
        public string RemoteIP
        {
            get { return deviceConfig.RemoteIP; }
        }
        public string DeviceSerial
        {
            get { return deviceConfig.DeviceSerial; }
            set { deviceConfig.DeviceSerial = value; }
        }
        public string DeviceIP
        {
            get { return deviceConfig.DeviceIP; }
            set { deviceConfig.DeviceIP = value; }
        }
        public string SubnetMask
        {
            get { return deviceConfig.SubnetMask; }
            set { deviceConfig.SubnetMask = value; }
        }
        public string ServerIP
        {
            get { return deviceConfig.ServerIP; }
            set { deviceConfig.ServerIP = value; }
        }
        public quabeNor.DeviceSettings.DeviceSettings UploadSettings
        {
            get { return deviceConfig.UploadSettings; }
            set { deviceConfig.UploadSettings = value; }
        }
        public string DeviceSettings
        {
            get { return deviceConfig.DeviceSettings; }
        }

        public bool ValidateGpsConnected
        {
            set { deviceConfig.ValidateGpsConnected = value; }
        }
        public bool ValidateIOPorts
        {
            set { deviceConfig.ValidateIOPorts = value; }
        }
        public bool FormatSdCard
        {
            set { deviceConfig.FormatSdCard = value; }
        }
        public int FormatSdCardTimeout
        {
            set { deviceConfig.FormatSdCardTimeout = value; }
        }
        // Serial Ports
        public string SerialPortNameProgrammer
        {
            set { serialCommProgrammer.SerialPortName = value; }
        }

        public string SerialPortSettingsProgrammer
        {
            get { return serialCommProgrammer.SerialPortSettings; }
        }

        public string SerialPortNameX2
        {
            set { serialCommX2.SerialPortName = value; }
        }

        public string SerialPortSettingsX2
        {
            get { return serialCommX2.SerialPortSettings; }
        }

        protected bool connectAdminCenter;

        protected SerialCommProgrammer serialCommProgrammer;
        protected SerialCommX2 serialCommX2;
        protected DeviceConfig deviceConfig;
        protected DbServer serverObj;

        protected bool disposed;

        public MainControllerBase()
        {
            serialCommProgrammer = new SerialCommProgrammer();
            serialCommX2 = new SerialCommX2();

            // Both serial links are created first because DeviceConfig receives them here.
            deviceConfig = new DeviceConfig(serialCommProgrammer, serialCommX2);
            deviceConfig.OnWriteLog += WriteLog;
            // EndInstallation is virtual, so this subscription reaches the derived controller's
            // override.
            deviceConfig.OnInstallFinsihed += EndInstallation;

            serverObj = new DbServer();
        }

        /// <summary>
        /// Opens the programmer link before the X2 link; the constructor opens neither.
        /// </summary>
        public void OpenCommPorts()
        {
            serialCommProgrammer.Open();
            serialCommX2.Open();
        }

        /// <summary>
        /// Does nothing here; derived controllers start the run.
        /// </summary>
        public virtual void StartInstallation() { }

        protected virtual void EndInstallation(object sender, StatusEventArgs e)
        {
            if (disposed)
                return;
        }


        /// <summary>
        /// With the Admin Center off, it reports success without contacting the server. Otherwise,
        /// when sending the lens focus status fails, error receives the server's LastError.
        /// </summary>
        public virtual bool LensFocusConfigured(bool configured, out string error)
        {
            error = string.Empty;
            if (!connectAdminCenter)
                return true;

            if (!serverObj.SendLensFocusStatus(configured))
            {
                error = serverObj.LastError;
                return false;
            }

            return true;
        }

        public void Dispose()
        {
            Disposing();
        }
        /// <summary>
        /// Order matters: OnDisposing handlers run before the links are disposed, and the
        /// programmer receives its stop command before its link is disposed.
        /// </summary>
        protected virtual void Disposing()
        {
            if (OnDisposing != null)
                OnDisposing();

            serialCommProgrammer.WriteStopProgrammer();
            serialCommProgrammer.Dispose();
            serialCommX2.Dispose();
            deviceConfig.Dispose();

            // Runs after the links are disposed; exceptions from the handler are swallowed so they
            // cannot interrupt disposal.
            ResetSerialNumberIfNeeded();

            // Set last; from then on the base EndInstallation returns immediately.
            disposed = true;
        }

        protected void SwitchLensFocus()
        {
            if (OnSwitchLensFocus != null)
                OnSwitchLensFocus();
        }

        protected virtual void ResetSerialNumberIfNeeded()
        {
            if (OnResetSerialNumber == null)
                return;

            try
            {
                OnResetSerialNumber();
            }
            catch
            {
                // NO EXCEPTIONS IN THIS CASE PLEASE
            }
        }

        protected void WriteProgress()
        {
            // A single x with no newline, so repeated calls build a row of marks on one line.
            const string progress = "x";
            WriteLog(progress, false);
        }

        /// <summary>
        /// Appends Environment.NewLine when useNewLine is true. The one-argument overload below
        /// passes the text unchanged, which lets later calls continue the same line.
        /// </summary>
        protected void WriteLog(string message, bool useNewLine)
        {
            string log = message;
            if (useNewLine)
                log = log + Environment.NewLine;

            if (OnWriteLog != null)
                OnWriteLog(this, new LogEventArgs(log));
        }
        protected void WriteLog(string message)
        {
            if (OnWriteLog != null)
                OnWriteLog(this, new LogEventArgs(message));
        }
        /// <summary>
        /// Handler for DeviceConfig.OnWriteLog; passes its text on without adding a newline.
        /// </summary>
        protected void WriteLog(object sender, LogEventArgs e)
        {
            WriteLog(e.log);
        }
        protected void WriteEmptyLine()
        {
            WriteLog(Environment.NewLine, false);
        }

        protected void WriteStatus(bool status)
        {
            if (OnWriteStatus != null)
                OnWriteStatus(this, new StatusEventArgs(status));
        }
    }
}
