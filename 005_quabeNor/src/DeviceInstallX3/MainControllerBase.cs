/*
 * Shared base for installer controllers. It owns the two serial links, the Adb helper, the
 * DeviceConfig that uses them and the DbServer client, and turns their activity into its own log,
 * status and phase events. The constructor builds everything and wires deviceConfig's log and
 * completion events to WriteLog and the overridable EndInstallation, so a subclass reacts to the
 * end of a run by overriding that method. Dispose raises OnDisposing, stops and disposes the
 * hardware links and deviceConfig, then lets OnResetSerialNumber run.
 */
using quabeNor.DeviceInstallX2;
using quabeNor.DeviceSettings;
using quabeNor.Util;
using System;
using System.Windows.Forms;

namespace quabeNor.DeviceInstallX3
{
    internal class MainControllerBase : IDisposable
    {
        protected const string C_LOG_SPACER = "--------------------";

        /// <summary>
        /// Set only through ConnectAdminCenter; subclasses read it to decide whether to report to
        /// the server.
        /// </summary>
        protected bool connectAdminCenter;

        protected SerialCommProgrammer serialCommProgrammer;
        protected SerialCommX3 serialCommX3;

        /// <summary>
        /// Built from the same serial and adb instances held here, so this class and deviceConfig
        /// act on one set of connections.
        /// </summary>
        protected DeviceConfig deviceConfig;

        protected Adb adb;

        protected DbServer serverObj;

        protected bool disposed = false;

        #region EventHandler

        /// <summary>
        /// Handlers go straight onto the serial object's SerialPortOpened event; that object exists
        /// from construction onward.
        /// </summary>
        public event EventHandler<StatusEventArgs> SerialPortOpendedProgrammer
        {
            add { serialCommProgrammer.SerialPortOpened += value; }
            remove { serialCommProgrammer.SerialPortOpened -= value; }
        }

        public event EventHandler<StatusEventArgs> SerialPortOpendedX3
        {
            add { serialCommX3.SerialPortOpened += value; }
            remove { serialCommX3.SerialPortOpened -= value; }
        }

        public event MethodInvoker OnSwitchLensFocus;

        public event EventHandler<LogEventArgs> OnWriteLog;

        public event EventHandler<StatusEventArgs> OnWriteStatus;

        public event MethodInvoker OnResetSerialNumber;

        public event MethodInvoker OnDisposing;

        #endregion

        #region Public Properties

        public bool ConnectAdminCenter
        {
            set
            { this.connectAdminCenter = value; }
        }
        
        public string ListenIP
        {
            get { return this.deviceConfig.ListenIP; }
            set { this.deviceConfig.ListenIP = value; }
        }

        public string RemoteIP
        {
            get { return this.deviceConfig.RemoteIP; }
        }

        public string DeviceSerial
        {
            get { return deviceConfig.DeviceSerial; }
            set { this.deviceConfig.DeviceSerial = value; }
        }

        public string DeviceIP
        {
            get { return this.deviceConfig.DeviceIP; }
            set { this.deviceConfig.DeviceIP = value; }
        }

        public string SubnetMask
        {
            get { return this.deviceConfig.SubnetMask; }
            set { this.deviceConfig.SubnetMask = value; }
        }

        public string ServerIP
        {
            get { return this.deviceConfig.ServerIP; }
            set { this.deviceConfig.ServerIP = value; }
        }

        public DeviceSettings.DeviceSettings UploadSettings
        {
            get { return this.deviceConfig.UploadSettings; }
            set { this.deviceConfig.UploadSettings = value; }
        }

        public string DeviceSettings
        {
            get { return this.deviceConfig.DeviceSettings; }
        }

        public bool FormatSdCard
        {
            set { this.deviceConfig.FormatSdCard = value; }
        }

        public int FormatSdCardTimeout
        {
            set { this.deviceConfig.FormatSdCardTimeout = value; }
        }

        public string SerialPortNameProgrammer
        {
            set { this.serialCommProgrammer.SerialPortName = value; }
        }

        public string SerialPortSettingsProgrammer
        {
            get { return this.serialCommProgrammer.SerialPortSettings; }
        }

        public string SerialPortNameX3
        {
            set { this.serialCommX3.SerialPortName = value; }
        }

        public string SerialPortSettingsX3
        {
            get { return this.serialCommX3.SerialPortSettings; }
        }

        public bool CommPortsConfigured
        {
            get { return this.serialCommProgrammer.Configured; }
        }

        /// <summary>
        /// The setter ignores the value here; subclasses can override it.
        /// </summary>
        public virtual DeviceTypeX3 DeviceType
        {
            set { }
        }

        public Adb Adb
        {
            get { return this.adb; }
        }

        #endregion

        #region Constructor

        public MainControllerBase()
        {
            this.serialCommProgrammer = new SerialCommProgrammer();
            this.serialCommX3 = new SerialCommX3();
            this.adb = new Adb();

            this.deviceConfig = new DeviceConfig(serialCommProgrammer, serialCommX3, adb);

            this.deviceConfig.OnWriteLog += WriteLog;
            this.deviceConfig.OnInstallFinsihed += EndInstallation;

            this.serverObj = new DbServer();
        }

        #endregion
        
        #region Public Methods

        /// <summary>
        /// Both ports open only when the programmer link reports Configured; the X3 link's own
        /// state is not consulted.
        /// </summary>
        public void OpenCommPorts()
        {
            if (CommPortsConfigured)
            {
                this.serialCommProgrammer.Open();
                this.serialCommX3.Open();
            }
        }
        
        public virtual void StartInstallation()
        { }

        #endregion

        #region Protected Methods

        protected virtual void EndInstallation(object sender, StatusEventArgs e)
        {
        }

        #endregion
        
        #region IDisposable members

        public void Dispose()
        {
            Disposing();
        }

        /// <summary>
        /// Listeners hear OnDisposing before anything closes. The stop command goes to the
        /// programmer while its link is still open, and only if it is configured.
        /// ResetSerialNumberIfNeeded runs after every connection is disposed, and disposed is set
        /// last.
        /// </summary>
        protected virtual void Disposing()
        {
            if (OnDisposing != null)
                OnDisposing();

            if(serialCommProgrammer.Configured)
                this.serialCommProgrammer.WriteStopProgrammer();

            this.serialCommProgrammer.Dispose();

            this.serialCommX3.Dispose();

            this.deviceConfig.Dispose();

            this.adb.Dispose();

            ResetSerialNumberIfNeeded();

            this.disposed = true;
        }

        protected void SwitchLensFocus()
        {
            if (OnSwitchLensFocus != null)
                OnSwitchLensFocus();
        }

        /// <summary>
        /// Any exception from the handler is swallowed, so disposal still completes and disposed is
        /// set.
        /// </summary>
        protected virtual void ResetSerialNumberIfNeeded()
        {
            if (OnResetSerialNumber == null)
                return;

            try
            {
                OnResetSerialNumber();
            }
            catch { }
        }

        #endregion

        #region Write Log

        /// <summary>
        /// Writes a single x with no line break, so repeated calls build a row of marks on one
        /// line.
        /// </summary>
        protected void WriteProgress()
        {
            WriteLog("x", false);
        }
        
        /// <summary>
        /// With useNewLine, ("OK", true) reaches handlers as "OK" followed by Environment.NewLine;
        /// with false the text passes as is, so consecutive writes join on one line.
        /// </summary>
        protected void WriteLog(string message, bool useNewLine)
        {
            string tmp = (useNewLine) ? message + Environment.NewLine : message;

            if (OnWriteLog != null)
            {
                OnWriteLog(this, new LogEventArgs(tmp));
            }
        }

        protected void WriteLog(string message)
        {
            if (OnWriteLog != null)
            {
                OnWriteLog(this, new LogEventArgs(message));
            }
        }

        /// <summary>
        /// Handler for deviceConfig.OnWriteLog; it relays the text unchanged, with no line break
        /// added.
        /// </summary>
        protected void WriteLog(object sender, LogEventArgs e)
        {
            this.WriteLog(e.log);
        }

        protected void WriteEmptyLine()
        {
            WriteLog(Environment.NewLine, false);
        }

        /// <summary>
        /// Raises OnWriteStatus with the overall result; nothing happens when no handler is
        /// attached.
        /// </summary>
        protected void WriteStatus(bool status)
        {
            if (OnWriteStatus != null)
            {
                OnWriteStatus(this, new StatusEventArgs(status));
            }
        }

        #endregion
    }
}
