/*
 * Runs one test session for a device on an accepted socket. A BackgroundWorker executes
 * RunConnection, which uses a WlanBridge to read the device's type, firmware, identity, cellular,
 * GPS and accelerometer data and its SD card file list, then downloads the files and checks the
 * results. During the download, bridge callbacks update the progress properties, and each update
 * raises PropertyChanged so a bound view can follow. After a passing test that allows a label, the
 * worker keeps the device awake for a countdown while PrintLabel shows the label form; the shared
 * keepAlive flag ends that countdown. CloseConnection then closes the bridge, optionally uploads
 * the results, sets the final status and raises OnConnectionClosed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Windows.Forms;

namespace quabeNor.EventTest
{
    /// <summary>
    /// One device test session with bindable status. Construct it, subscribe to PropertyChanged and
    /// OnConnectionClosed, then call Run once; the private-set properties change only from inside
    /// the session.
    /// </summary>
    class WlanConnection : INotifyPropertyChanged
    {
        #region Private declarations

        /// <summary>
        /// A serial number equal to this constant marks the device as not configured. RunConnection
        /// fails the test for it, and CloseConnection skips the upload for it.
        /// </summary>
        private const string C_NOT_CONFIGURED_SERIAL_NUMBER = "111122223333";

        /// <summary>
        /// Raised once, at the end of CloseConnection. CloseConnection runs from RunConnection
        /// inside DoWork, so handlers execute on the worker's thread-pool thread and must marshal
        /// any UI work themselves.
        /// </summary>
        public event MethodInvoker OnConnectionClosed;
        /// <summary>
        /// Raised through NotifyPropertyChanged from the worker thread, from bridge callbacks, from
        /// tasks started in TransferProgress and from PrintLabel, so subscribers can be called off
        /// the UI thread.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// These initial values are placeholders only; the constructor overwrites all of them.
        /// </summary>
        private bool validateShockEventsNumber = true;
        private bool validateGpsConnected = true;
        private bool allowPrintLabel = true;
        /// <summary>
        /// Length in seconds of the label-print countdown that KeepAlive runs down in 5-second
        /// steps.
        /// </summary>
        private int keepAliveSeconds = 240;

        //Label Settings X1
        private int labelsPerLine = 3;
        private string labelCustomText1 = "";
        private string labelCustomText2 = "";
        private string labelCustomImage1 = "";
        private string labelCustomImage2 = "";

        //Label settings X3
        private int labelsPerLine_X3 = 1;
        private string labelCustomText1_X3 = "";
        private string labelCustomText2_X3 = "";
        private string labelCustomImage1_X3 = "";
        private string labelCustomImage2_X3 = "";
        

        //device status
        private WlanConnectionStatusType connectionStatus;
        /// <summary>
        /// Passed through unchanged to InspectCellConnectionStatus.
        /// </summary>
        private bool allowUnknownNetworkType;
        /// <summary>
        /// When true, CloseConnection uploads the results, provided a usable serial number was
        /// read.
        /// </summary>
        private bool connectAdminCenter;
        private string deviceIP;
        /// <summary>
        /// An empty value means the serial number was never read. canPrintLabel and the upload
        /// check compare against string.Empty.
        /// </summary>
        private string serialNumber = string.Empty;
        private string deviceMac = string.Empty;
        private string deviceImei = string.Empty;
        private string deviceImsi = string.Empty;
        private string deviceIccid = string.Empty;
        private string cellNetworkType = string.Empty;
        private string cellSignalStrength = string.Empty;
        private string cellOperators = string.Empty;
        /// <summary>
        /// Stays null unless the device reports an SD card size above zero.
        /// </summary>
        private long? deviceDiskSize = null;
        private int? deviceType;
        private decimal? firmwareVersion = null;
        private int? totalFiles = null;
        private int? totalEvents = null;
        private int? totalEventsShock = null;
        private int? currentFile = null;
        /// <summary>
        /// These two hold megabyte values for display, computed as bytes / 1048576. The byte
        /// counters below are used for the percentages.
        /// </summary>
        private decimal? currentSizeMb = null;
        private decimal? totalSizeMb = null;
        /// <summary>
        /// Bytes of the files finished so far. AfterTransferFile adds to it, and TransferProgress
        /// adds the bytes of the file in flight.
        /// </summary>
        private long currentSize;
        private long totalSize;
        private int currentPercent;
        private int totalPercent;
        private float? currentRate = null;
        /// <summary>
        /// Null means unknown. It is set from the device unless the device reports a simulated
        /// value; after the download it may be inferred from the downloaded events instead.
        /// </summary>
        private bool? gpsConnected = null;
        /// <summary>
        /// Stays null when the device reports a simulated value or firmware is below 10.0. While it
        /// is null, the shock-event check applies instead.
        /// </summary>
        private bool? accConnected = null;
        private string adminCenterUploadStatus = string.Empty;
        private PrintLabelStatusType printLabelStatus;
        /// <summary>
        /// Seconds left in the KeepAlive countdown, published so a view can show it.
        /// </summary>
        private int printLabelRemainingTime;

        /// <summary>
        /// Owns the socket and performs every device command and the file download.
        /// </summary>
        private WlanBridge wlanBridge;
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Filled by InspectSdCard with the device's files; event entries carry the flags that the
        /// counts and the GPS inference query.
        /// </summary>
        private List<Event> FileList;
        private Logger logger;
        /// <summary>
        /// Shared between threads. KeepAlive sets it true on the worker, while PrintLabel's tasks
        /// and Clear set it false to end the countdown early.
        /// </summary>
        private bool keepAlive;

        #endregion

        /// <summary>
        /// Stores the settings, derives the device IP, wires the bridge callbacks and prepares the
        /// worker. Nothing is sent to the device until Run is called.
        /// </summary>
        public WlanConnection(Socket socket, bool _connectAdminCenter,
            bool _validateShockEventsNumber, bool _validateGpsConnected, bool _allowUnknownNetworkType, bool _allowPrintLabel,
            int _labelsPerLine, string _labelCustomText1, string _labelCustomText2, string _labelCustomImage1, string _labelCustomImage2,
            int _labelsPerLine_X3, string _labelCustomText1_X3, string _labelCustomText2_X3, string _labelCustomImage1_X3, string _labelCustomImage2_X3,
            int _keepAliveSeconds)
        {
            this.connectAdminCenter = _connectAdminCenter;
            this.validateShockEventsNumber = _validateShockEventsNumber;
            this.validateGpsConnected = _validateGpsConnected;
            this.allowUnknownNetworkType = _allowUnknownNetworkType;
            this.allowPrintLabel = _allowPrintLabel;
            
            //Label settings X1
            this.labelsPerLine = _labelsPerLine;
            this.labelCustomText1 = _labelCustomText1;
            this.labelCustomText2 = _labelCustomText2;
            this.labelCustomImage1 = _labelCustomImage1;
            this.labelCustomImage2 = _labelCustomImage2;

            //Label settings X3
            this.labelsPerLine_X3 = _labelsPerLine_X3;
            this.labelCustomText1_X3 = _labelCustomText1_X3;
            this.labelCustomText2_X3 = _labelCustomText2_X3;
            this.labelCustomImage1_X3 = _labelCustomImage1_X3;
            this.labelCustomImage2_X3 = _labelCustomImage2_X3;

            this.keepAliveSeconds = _keepAliveSeconds;

            // The status stays Running until CloseConnection sets it to Passed or Failed.
            // PrintLabel sends device commands only while it is Running.
            this.connectionStatus = WlanConnectionStatusType.Running;
            this.printLabelStatus = PrintLabelStatusType.None;

            // RemoteEndPoint text has the form host:port, and the split keeps the part before the
            // first colon.
            string IPAddress = socket.RemoteEndPoint.ToString();
            try
            {
                IPAddress = IPAddress.Split(':')[0];
            }
            catch
            {
            }
            this.deviceIP = IPAddress;

            FileList = new List<Event>();
            this.logger = new Logger();
            this.wlanBridge = new WlanBridge(socket);

            // These callbacks fire while DoDownload runs and feed the progress, rate and
            // file-count properties.
            this.wlanBridge.OnTransferProgress += TransferProgress;
            this.wlanBridge.OnRateProgress += RateProgress;
            this.wlanBridge.OnGetCurrentFile += GetCurrentFile;
            this.wlanBridge.OnAfterTransferFile += AfterTransferFile;

            this.backgroundWorker = new BackgroundWorker();
            this.backgroundWorker.WorkerReportsProgress = true;
            // Cancellation support is enabled so that Clear can call CancelAsync on the worker.
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
        }

        /// <summary>
        /// Starts RunConnection on a thread-pool thread and returns at once. BackgroundWorker
        /// throws InvalidOperationException if RunWorkerAsync is called while it is still busy.
        /// </summary>
        public void Run()
        {
            this.backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Has no setter, so no PropertyChanged is raised when the status changes; readers learn of
        /// the final status through OnConnectionClosed.
        /// </summary>
        public WlanConnectionStatusType ConnectionStatus
        {
            get { return this.connectionStatus; }
        }

        public string DeviceIP
        {
            get { return this.deviceIP; }
        }

        /// <summary>
        /// Like most properties below, the private setter stores the value and raises
        /// PropertyChanged with the property's own name, so the string must match the property
        /// name.
        /// </summary>
        public string SerialNumber
        {
            get {
                return this.serialNumber;
            }
            private set {
                this.serialNumber = value;
                this.NotifyPropertyChanged("SerialNumber");
            }
        }

        public string DeviceMac
        {
            get
            {
                return this.deviceMac;
            }
            private set
            {
                this.deviceMac = value;
                this.NotifyPropertyChanged("DeviceMac");
            }
        }

        public string DeviceImei
        {
            get
            {
                return this.deviceImei;
            }
            private set
            {
                this.deviceImei = value;
                this.NotifyPropertyChanged("DeviceImei");
            }
        }

        public string DeviceImsi
        {
            get
            {
                return this.deviceImsi;
            }
            private set
            {
                this.deviceImsi = value;
                this.NotifyPropertyChanged("DeviceImsi");
            }
        }

        public string DeviceIccid
        {
            get
            {
                return this.deviceIccid;
            }
            private set
            {
                this.deviceIccid = value;
                this.NotifyPropertyChanged("DeviceIccid");
            }
        }

        public string CellNetworkType
        {
            get
            {
                return this.cellNetworkType;
            }
            private set
            {
                this.cellNetworkType = value;
                this.NotifyPropertyChanged("CellNetworkType");
            }
        }

        public string CellSignalStrength
        {
            get
            {
                return this.cellSignalStrength;
            }
            private set
            {
                this.cellSignalStrength = value;
                this.NotifyPropertyChanged("CellSignalStrength");
            }
        }

        public string CellOperators
        {
            get
            {
                return this.cellOperators;
            }
            private set
            {
                this.cellOperators = value;
                this.NotifyPropertyChanged("CellOperators");
            }
        }

        public long? DeviceDiskSize
        {
            get {
                return this.deviceDiskSize;
            }
            private set {
                this.deviceDiskSize = value;
                this.NotifyPropertyChanged("DeviceDiskSize");
            }
        }

        /// <summary>
        /// 1 - X1, 2 - X2, 3 - X3
        /// </summary>
        public int? DeviceType
        {
            // Unlike its neighbours, this setter raises no PropertyChanged, so a bound view sees
            // the type only when it reads the property again.
            get
            {
                return this.deviceType;
            }
            private set
            {
                this.deviceType = value;
            }
        }

        public decimal? FirmwareVersion
        {
            get
            {
                return this.firmwareVersion;
            }
            private set
            {
                this.firmwareVersion = value;
                this.NotifyPropertyChanged("FirmwareVersion");
            }
        }

        public int? TotalFiles
        {
            get
            {
                return this.totalFiles;
            }
            private set
            {
                this.totalFiles = value;
                this.NotifyPropertyChanged("TotalFiles");
            }
        }

        public int? TotalEvents
        {
            get
            {
                return this.totalEvents;
            }
            private set
            {
                this.totalEvents = value;
                this.NotifyPropertyChanged("TotalEvents");
            }
        }

        public int? TotalEventsShock
        {
            get
            {
                return this.totalEventsShock;
            }
            private set
            {
                this.totalEventsShock = value;
                this.NotifyPropertyChanged("TotalEventsShock");
            }
        }

        public int? CurrentFile
        {
            get
            {
                return this.currentFile;
            }
            private set
            {
                this.currentFile = value;
                this.NotifyPropertyChanged("CurrentFile");
            }
        }

        /// <summary>
        /// Exposes the megabyte value of the current event file, not the byte counter currentSize.
        /// </summary>
        public decimal? CurrentSize
        {
            get
            {
                return this.currentSizeMb;
            }
            private set
            {
                this.currentSizeMb = value;
                this.NotifyPropertyChanged("CurrentSize");
            }
        }

        public decimal? TotalSize
        {
            get
            {
                return this.totalSizeMb;
            }
            private set
            {
                this.totalSizeMb = value;
                this.NotifyPropertyChanged("TotalSize");
            }
        }

        /// <summary>
        /// Set from tasks that TransferProgress starts, once for every progress callback of the
        /// bridge.
        /// </summary>
        public int CurrentPercent
        {
            get
            {
                return this.currentPercent;
            }
            private set
            {
                this.currentPercent = value;
                this.NotifyPropertyChanged("CurrentPercent");
            }
        }

        public int TotalPercent
        {
            get
            {
                return this.totalPercent;
            }
            private set
            {
                this.totalPercent = value;
                this.NotifyPropertyChanged("TotalPercent");
            }
        }

        /// <summary>
        /// Set directly by RateProgress with the value the bridge reports.
        /// </summary>
        public float? CurrentRate
        {
            get
            {
                return this.currentRate;
            }
            private set
            {
                this.currentRate = value;
                this.NotifyPropertyChanged("CurrentRate");
            }
        }

        /// <summary>
        /// Counts the entries flagged both as event and as downloaded. If the query throws, the
        /// count is 0; after Clear, it is also 0.
        /// </summary>
        public int TotalEventsDownloaded
        {
            get
            {
                try
                {
                    return this.FileList.Where(myEvent => myEvent.IsEvent && myEvent.Downloaded).Count();
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns a new list each call, so callers can keep it after Clear empties FileList.
        /// Returns an empty list if the query throws.
        /// </summary>
        public List<Event> GetEventsList()
        {
            try
            {
                return this.FileList.Where(myEvent => myEvent.IsEvent && myEvent.Downloaded).ToList();
            }
            catch
            {
                return new List<Event>();
            }
        }

        /// <summary>
        /// The same log text that CloseConnection sends with the test status.
        /// </summary>
        public string TransferLog
        {
            get
            {
                return this.logger.GetLog();
            }
        }

        /// <summary>
        /// The setter raises no PropertyChanged. RunConnection also reads this value to decide
        /// whether to infer GPS from events and whether to run the GPS check.
        /// </summary>
        public bool? GpsConnected
        {
            get
            {
                return this.gpsConnected;
            }
            private set
            {
                this.gpsConnected = value;
            }
        }

        public bool? AccConnected
        {
            get {
                return this.accConnected;
            }
            private set {
                this.accConnected = value;
            }
        }

        /// <summary>
        /// Goes from empty to "uploading..." and then to "OK" or "failed". It stays empty when no
        /// upload is attempted.
        /// </summary>
        public string AdminCenterUploadStatus
        {
            get
            {
                return this.adminCenterUploadStatus;
            }
            private set
            {
                this.adminCenterUploadStatus = value;
                this.NotifyPropertyChanged("AdminCenterUploadStatus");
            }
        }

        /// <summary>
        /// status of printing the label if it was available
        /// </summary>
        public PrintLabelStatusType PrintLabelStatus
        {
            get
            {
                return this.printLabelStatus;
            }
            private set
            {
                this.printLabelStatus = value;
                this.NotifyPropertyChanged("PrintLabelStatus");
            }
        }

        /// <summary>
        /// shows if it's possible to print the label
        /// </summary>
        private bool canPrintLabel
        {
            // All conditions must hold: printing allowed, serial number and MAC read, and firmware
            // known and at least 21.6. For example, firmware 21.5 gives false, while 21.6 with a
            // serial number and a MAC gives true.
            get 
            {
                if (!this.allowPrintLabel)
                {
                    return false;
                }
                if (this.serialNumber == string.Empty)
                {
                    return false;
                }
                if (!this.firmwareVersion.HasValue)
                {
                    return false;
                }
                if (this.firmwareVersion.Value < 21.6M)
                {
                    return false;
                }
                if (this.deviceMac == string.Empty)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// remaining seconds of keeping the device turned on to print the label
        /// </summary>
        public int PrintLabelRemainingTime
        {
            get
            {
                return this.printLabelRemainingTime;
            }
            private set
            {
                this.printLabelRemainingTime = value;
                this.NotifyPropertyChanged("PrintLabelRemainingTime");
            }
        }

        /// <summary>
        /// Clearing keepAlive ends a running countdown at its next check. The file list and log are
        /// then emptied, so the counts and the log read as empty afterwards.
        /// </summary>
        public void Clear()
        {
            this.keepAlive = false;
            try
            {
                this.backgroundWorker.CancelAsync();
            }
            catch
            {
            }
            this.FileList.Clear();
            this.logger.ClearLog();
        }

        /// <summary>
        /// Print the label on external software
        /// </summary>
        public void PrintLabel()
        {
            // Any status other than None or NotAvailable lets printing go ahead. RunConnection
            // sets Available only after a passed test, and Printed or NotPrinted also pass this
            // check, so the label can be printed again.
            if (this.printLabelStatus == PrintLabelStatusType.None || this.printLabelStatus == PrintLabelStatusType.NotAvailable)
            {
                return;
            }

            // A missing device type, or type 1, means no label at all.
            if (!this.DeviceType.HasValue)
            {
                return;
            }

            if (this.DeviceType.Value == 1)
            {
                return;
            }

            //turn on device
            if (this.connectionStatus == WlanConnectionStatusType.Running)
            {
                // Starts the LED flicker on a task so that the form opens without waiting for the
                // device command.
                if (this.DeviceType.Value == 2)
                {
                    Task.Factory.StartNew(() => { this.wlanBridge.DoPrintLedFlicker(logger); });
                }
            }


            // GetLabelForm reads DeviceType.Value, which the checks above guarantee. The using
            // block disposes the form after the confirmation.
            using (Form frm = this.GetLabelForm())
            {
                // Blocks until the user closes the label form; only then is the print confirmation
                // asked.
                frm.ShowDialog();

                //show confirmation
                var dialog_result = MessageBox.Show("Label printed ?", "Plese confirm", MessageBoxButtons.YesNo);
                if (dialog_result == DialogResult.Yes)
                {
                    // Assigns the field directly, so no PropertyChanged is raised for this change;
                    // the same holds for the later assignments in this method.
                    this.printLabelStatus = PrintLabelStatusType.Printed;
                }
                else
                {
                    this.printLabelStatus = PrintLabelStatusType.NotPrinted;
                }

                //turn off device                
                if (this.connectionStatus == WlanConnectionStatusType.Running)
                {
                    if (this.DeviceType.Value == 2)
                    {
                        // Type 2 waits 5 seconds, stops the flicker and then ends the countdown,
                        // which lets the worker go on to CloseConnection.
                        Task.Factory.StartNew(() =>
                        {
                            Thread.Sleep(5000);
                            this.wlanBridge.DoPrintLedFlickerStop(logger);
                            this.keepAlive = false;
                        });
                    }
                    else if (this.DeviceType.Value == 3)
                    {
                        // For type 3, the extra step runs only after the user has confirmed
                        // printing; otherwise the countdown ends at once.
                        if (this.printLabelStatus == PrintLabelStatusType.Printed)
                        {
                            Task.Factory.StartNew(() =>
                            {
                                // After a 1-second pause, the device shows its serial number and
                                // sounds its buzzer. The user's answer to the second question
                                // replaces the earlier print status.
                                Thread.Sleep(1000);
                                this.wlanBridge.DoDisplaySerialNumber(logger);
                                this.wlanBridge.DoCheckBuzzer(logger);
                                var message = "Did you hear the beep ?" + Environment.NewLine;
                                message = message + "If yes, put the label on camera " + this.SerialNumber;
                                // This message box is shown from a thread-pool task, not from the
                                // thread that showed the label form.
                                var dialog_result_X3 = MessageBox.Show(message, "Plese confirm", MessageBoxButtons.YesNo);
                                if (dialog_result_X3 == DialogResult.Yes)
                                {
                                    this.printLabelStatus = PrintLabelStatusType.Printed;
                                }
                                else
                                {
                                    this.printLabelStatus = PrintLabelStatusType.NotPrinted;
                                }
                                // keepAlive is cleared only after the answer, so the device is
                                // kept awake while the question is open.
                                this.keepAlive = false;
                            });
                        }
                        else
                        {
                            this.keepAlive = false;
                        }
                    }
                }
            }
        }

        #region Private Methods

        /// <summary>
        /// Runs on the worker's thread-pool thread. Everything in RunConnection, including
        /// CloseConnection, executes there.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.RunConnection();
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Reads the device step by step. Any failed inspection calls CloseConnection(false) and
        /// returns, so later properties keep their defaults. Every path ends in exactly one
        /// CloseConnection call. The device type decides how the firmware is read, and the firmware
        /// version decides which later inspections run.
        /// </summary>
        private void RunConnection()
        {
            int deviceTypeValue;
            if (!this.wlanBridge.InspectDeviceType(out deviceTypeValue, logger))
            {
                CloseConnection(false);
                return;
            }

            decimal firmwareVersionValue;
            bool inspectFirmware;
            if (deviceTypeValue == 1)
            {
                // Reading the firmware of a type 1 device needs the XML output path from the
                // settings.
                string xml = quaviVia.Settings.PathSettingsExt.GetSettings(quaviVia.Settings.PathSettings.Xml_OutputPath);
                inspectFirmware = this.wlanBridge.InspectFirmwareOld(xml, out firmwareVersionValue, logger);
            }
            else
            {
                inspectFirmware = this.wlanBridge.InspectFirmwareNew(out firmwareVersionValue, logger);
            }
            if (!inspectFirmware)
            {
                CloseConnection(false);
                return;
            }

            // Set only after both reads succeed. On an early failure both stay null, which also
            // keeps canPrintLabel false.
            this.DeviceType = deviceTypeValue;
            this.FirmwareVersion = firmwareVersionValue;

            // Firmware 10.0 and above goes through the full inspection. Older firmware reads only
            // the SD card, which also supplies the serial number through the ref argument.
            if (firmwareVersionValue >= 10.0M)
            {
                string serialNumberValue;
                if (!this.wlanBridge.InspectSerialNumber(out serialNumberValue, logger))
                {
                    CloseConnection(false);
                    return;
                }
                this.SerialNumber = serialNumberValue;

                string deviceMacValue;
                if (!this.wlanBridge.InspectDeviceMac(deviceTypeValue, firmwareVersionValue, out deviceMacValue, logger))
                {
                    CloseConnection(false);
                    return;
                }
                this.DeviceMac = deviceMacValue;

                string imeiValue;
                if (!this.wlanBridge.InspectImei(deviceTypeValue, firmwareVersionValue, out imeiValue, logger))
                {
                    CloseConnection(false);
                    return;
                }
                this.DeviceImei = imeiValue;

                string imsiValue;
                if (!this.wlanBridge.InspectImsi(deviceTypeValue, firmwareVersionValue, out imsiValue, logger))
                {
                    CloseConnection(false);
                    return;
                }
                this.DeviceImsi = imsiValue;

                string iccidValue;
                if (!this.wlanBridge.InspectIccid(deviceTypeValue, firmwareVersionValue, out iccidValue, logger))
                {
                    CloseConnection(false);
                    return;
                }
                this.DeviceIccid = iccidValue;

                long sdCardSize;
                if (!this.wlanBridge.InspectSdCardSize(deviceTypeValue, firmwareVersionValue, out sdCardSize, logger))
                {
                    CloseConnection(false);
                    return;
                }
                // A size of zero or less leaves DeviceDiskSize null.
                if (sdCardSize > 0)
                {
                    this.DeviceDiskSize = sdCardSize;
                }

                // Fills FileList with the device's files; the serial number is passed by ref.
                if (!this.wlanBridge.InspectSdCard(deviceTypeValue, firmwareVersionValue, ref serialNumberValue, this.FileList, logger))
                {
                    CloseConnection(false);
                    return;
                }

                string cellNetworkTypeValue;
                string cellSignalStrengthValue;
                bool inspectCellConnectionStatus = this.wlanBridge.InspectCellConnectionStatus(deviceTypeValue, firmwareVersionValue, allowUnknownNetworkType,
                                                        out cellNetworkTypeValue, out cellSignalStrengthValue, logger);
                // The cell values are published before the result is checked, so a view still
                // shows the values that made the check fail.
                this.CellNetworkType = cellNetworkTypeValue;
                this.CellSignalStrength = cellSignalStrengthValue;
                if (!inspectCellConnectionStatus)
                {
                    CloseConnection(false);
                    return;
                }

                string cellOperatorsValue;
                if (!this.wlanBridge.InspectCellOperators(deviceTypeValue, firmwareVersionValue, out cellOperatorsValue, logger))
                {
                    CloseConnection(false);
                    return;
                }
                this.CellOperators = cellOperatorsValue;

                bool gpsValue, gpsIsSimulated;
                if (!this.wlanBridge.InspectGpsStatus(deviceTypeValue, firmwareVersionValue, out gpsValue, out gpsIsSimulated, logger))
                {
                    CloseConnection(false);
                    return;
                }
                // A simulated GPS reading leaves GpsConnected null, so after the download it is
                // inferred from the events instead.
                if (!gpsIsSimulated)
                {
                    this.GpsConnected = gpsValue;
                }

                bool accVal, accValIsSimulated;
                if (!this.wlanBridge.InspectAccStatus(deviceTypeValue, firmwareVersionValue, out accVal, out accValIsSimulated, logger))
                {
                    CloseConnection(false);
                    return;
                }
                // A simulated accelerometer reading leaves AccConnected null, so the validation
                // below falls back to the shock-event count.
                if (!accValIsSimulated)
                {
                    this.AccConnected = accVal;
                }
            }
            else
            {
                string serialNumberValue = string.Empty;
                if (!this.wlanBridge.InspectSdCard(deviceTypeValue, firmwareVersionValue, ref serialNumberValue, this.FileList, logger))
                {
                    CloseConnection(false);
                    return;
                }
                this.SerialNumber = serialNumberValue;
            }

            // Resets the counters before the download. The total counts only event files: for
            // example, events of 3 MB and 1 MB give totalSize 4194304 bytes and TotalSize 4.0.
            this.currentSize = 0;
            this.CurrentSize = 0;
            this.CurrentFile = 0;
            this.totalSize = GetTotalSize(this.FileList);
            this.TotalSize = (decimal)this.totalSize / (1024 * 1024);
            this.TotalFiles = this.FileList.Count;
            this.TotalEvents = this.FileList.Where(myEvent => myEvent.IsEvent).Count();
            this.TotalEventsShock = this.FileList.Where(myEvent => myEvent.IsEvent && myEvent.X1EventType == quaviVia.Settings.X1EventType.Shock).Count();
            
            //discover the optimal download speed
            bool estimate_TCP_Connection_Speed = (deviceTypeValue != 1 && firmwareVersionValue >= 21.0M);

            // Drives the progress callbacks wired in the constructor and returns whether the
            // download succeeded.
            bool isDownloaded = this.wlanBridge.DoDownload(deviceTypeValue, this.FileList, this.serialNumber, logger, estimate_TCP_Connection_Speed);
            if (isDownloaded)
            {
                // If any downloaded event reports GPS, GpsConnected becomes true. If downloaded
                // events exist but none reports GPS, it becomes false. With no downloaded events
                // it stays null, which skips the GPS check below.
                if (!this.GpsConnected.HasValue)
                {
                    try
                    {
                        int total_events = this.FileList.Where(myEvent => myEvent.IsEvent && myEvent.Downloaded).Count();
                        if (total_events > 0)
                        {
                            this.GpsConnected = this.FileList.Where(myEvent => myEvent.IsEvent && myEvent.Downloaded && myEvent.GpsConnected).Count() > 0;
                        }
                    }
                    catch { }
                }
            }
            // Validation after a successful download, where each failure writes one log line. The
            // unconfigured serial number fails first. Then a known accelerometer that reads false
            // fails; otherwise zero shock events fail when that check is enabled and firmware is
            // below 41.6, so firmware 41.6 with zero shocks passes. Finally, GPS reading false
            // fails when validateGpsConnected is set.
            if (isDownloaded)
            {
                if (serialNumber == C_NOT_CONFIGURED_SERIAL_NUMBER)
                {
                    isDownloaded = false;
                    logger.WriteLog("Invalid serial number. Please reconfigure the device !", true);
                }
                else
                {
                    // When the accelerometer state is known, the shock-event count is not checked
                    // at all.
                    if (this.AccConnected.HasValue)
                    {
                        if (!this.AccConnected.Value)
                        {
                            isDownloaded = false;
                            logger.WriteLog("No accelerometer detected !", true);
                        }
                    }
                    else if (this.TotalEventsShock.HasValue)
                    {
                        //no check for the shocks number because it's a firmware bug that does not generate a shock video
                        if (this.TotalEventsShock.Value == 0 && this.validateShockEventsNumber && firmwareVersionValue < 41.6M)
                        {
                            isDownloaded = false;
                            logger.WriteLog("No shock events detected. Please create at least one shock event !", true);
                        }
                    }

                    if (this.GpsConnected.HasValue)
                    {
                        // The GPS check runs only if the earlier checks passed, so at most one
                        // failure reason is logged.
                        if (isDownloaded)
                        {
                            if (!this.GpsConnected.Value && this.validateGpsConnected)
                            {
                                isDownloaded = false;
                                logger.WriteLog("No GPS detected. Please connect the GPS to the device !", true);
                            }
                        }
                    }
                }
            }

            // KeepAlive blocks the worker until the countdown runs out or keepAlive is cleared.
            // Only then does CloseConnection run, so PrintLabel can still reach the device during
            // that time.
            if (isDownloaded && this.canPrintLabel)
            {
                this.PrintLabelStatus = PrintLabelStatusType.Available;

                this.KeepAlive(this.keepAliveSeconds);
            }

            this.CloseConnection(isDownloaded);
        }

        /// <summary>
        /// Keep device turned on while the label is printed
        /// </summary>
        private void KeepAlive(int timeoutSeconds)
        {
            this.keepAlive = true;
            int sleepSeconds = 5;

            // The countdown starts from the keepAliveSeconds field.
            this.PrintLabelRemainingTime = this.keepAliveSeconds;
            while (this.PrintLabelRemainingTime > 0)
            {
                if (!this.keepAlive)
                {
                    return;
                }

                this.wlanBridge.KeepAlive();

                Thread.Sleep(sleepSeconds * 1000);
                this.PrintLabelRemainingTime = Math.Max(this.PrintLabelRemainingTime - sleepSeconds, 0);
            }
        }

        /// <summary>
        /// Close the device connection and persist device status
        /// </summary>
        /// <param name="succedded"></param>
        private void CloseConnection(bool succedded)
        {
            if (succedded)
            {
                //close connection
                if (this.deviceType.HasValue)
                {
                    // Passing type 3 devices receive the clean-for-shipment command, followed by a
                    // 3-second wait before the bridge closes.
                    if (this.deviceType.Value == 3)
                    {
                        this.wlanBridge.DoMakeCleanForShipment(logger);
                        Thread.Sleep(3000);
                    }
                }
            }

            this.wlanBridge.CloseConnection(true);

            //send data to admin center if requested
            bool succeededAdminCenter = true;
            // The upload needs it enabled, a serial number that was read, and not the unconfigured
            // value. The GSM data is sent only when IMEI, IMSI and ICCID are all non-empty. If
            // that send fails, the status upload is skipped.
            if (this.connectAdminCenter && this.serialNumber != string.Empty && this.serialNumber != C_NOT_CONFIGURED_SERIAL_NUMBER)
            {
                this.AdminCenterUploadStatus = "uploading...";
                quabeNor.Util.DbServer dbServer = new quabeNor.Util.DbServer();

                if (this.deviceImei != string.Empty && this.deviceImsi != string.Empty && this.deviceIccid != string.Empty)
                {
                    succeededAdminCenter = dbServer.SendGsm(this.serialNumber, this.deviceImsi, this.deviceIccid, this.deviceImei);
                }

                if (succeededAdminCenter)
                {
                    // Sends the test outcome and the full log text to the server.
                    succeededAdminCenter = dbServer.SendEventTestStatus(this.serialNumber, this.firmwareVersion, this.deviceMac,
                                                                        this.deviceDiskSize, succedded, logger.GetLog());
                }

                if (!succeededAdminCenter)
                {
                    logger.WriteLog("Unable to upload data in Admin Center !", true);
                    logger.WriteLog("Error: " + dbServer.LastError, true);
                    this.AdminCenterUploadStatus = "failed";
                }
                else
                {
                    this.AdminCenterUploadStatus = "OK";
                }
            }

            //set device status
            if (!succeededAdminCenter)
            {
                this.connectionStatus = WlanConnectionStatusType.Failed;
            }
            else
            {
                this.connectionStatus = succedded ? WlanConnectionStatusType.Passed : WlanConnectionStatusType.Failed;
            }

            //announce Ui for closing
            if (this.OnConnectionClosed != null)
            {
                // Runs the handlers on the worker thread, after the final status is set.
                this.OnConnectionClosed();
            }
        }

        /// <summary>
        /// Called by the bridge as each file starts. CurrentSize changes only for event files,
        /// while CurrentFile counts every file. RunConnection sets CurrentFile to 0 before the
        /// download, so the increment starts from a value rather than from null, because null + 1
        /// stays null.
        /// </summary>
        private void GetCurrentFile(Event currentEvent)
        {
            if (currentEvent.IsEvent)
            {
                this.CurrentSize = (decimal)currentEvent.FileSize / (1024 * 1024);
            }
            this.CurrentFile = this.CurrentFile + 1;
        }

        /// <summary>
        /// Adds the finished file's full size to the byte counter that TransferProgress uses for
        /// the overall percentage.
        /// </summary>
        private void AfterTransferFile(Event currentEvent)
        {
            this.currentSize = this.currentSize + currentEvent.FileSize;
        }

        /// <summary>
        /// Computes both percentages from byte counts, rounded by Convert.ToInt32. For example, 500
        /// of 2000 bytes gives 25, and with currentSize 4000 and totalSize 10000 the total is (4000
        /// + 500) / 10000 = 45. A size of zero leaves that percentage at 0 instead of dividing by
        /// zero.
        /// </summary>
        private void TransferProgress(long totalBytesTransferred, long totalFileSize)
        {
            int currentPercent = 0;
            int totalPercent = 0;

            if (totalFileSize > 0)
            {
                currentPercent = Convert.ToInt32((double)totalBytesTransferred / totalFileSize * 100.0);
            }

            if (totalSize > 0)
            {
                totalPercent = Convert.ToInt32((double)(currentSize + totalBytesTransferred) / totalSize * 100.0);
            }

            // The properties are set on a task, so the bridge's callback returns without waiting
            // for PropertyChanged handlers.
            Task.Factory.StartNew(() =>
            {
                this.CurrentPercent = currentPercent;
                this.TotalPercent = totalPercent;
            });
        }

        private void RateProgress(float kbRate)
        {
            this.CurrentRate = kbRate;
        }

        /// <summary>
        /// Does nothing when there are no subscribers. Otherwise the handlers run synchronously on
        /// the calling thread.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Sums FileSize over event entries only, so an empty list or a list without events gives
        /// 0, as does any exception from the query.
        /// </summary>
        private static long GetTotalSize(List<Event> FileList)
        {
            long totalSize = 0;
            try
            {
                totalSize = FileList.Where(myEvent => myEvent.IsEvent).Sum(myEvent => myEvent.FileSize);
            }
            catch
            {
                totalSize = 0;
            }
            return totalSize;
        }

        /// <summary>
        /// Type 2 gets the PrintLabel form with the first group of label settings. Any other type
        /// gets the X3 form with the X3 settings, plus the IMEI and the ICCID passed as DeviceSim.
        /// Callers must make sure DeviceType has a value, and they own the returned form, which
        /// PrintLabel disposes.
        /// </summary>
        private Form GetLabelForm()
        {
            Form frm;

            if (this.DeviceType.Value == 2)
            {
                frm = new PrintLabel.FormPrintLabel();
                PrintLabel.FormPrintLabel frm_print_x1 = (PrintLabel.FormPrintLabel)frm;
                frm_print_x1.LabelsPerLine = this.labelsPerLine;
                frm_print_x1.SerialNumber = this.serialNumber;
                frm_print_x1.DeviceMac = this.deviceMac;
                frm_print_x1.CustomText1 = labelCustomText1;
                frm_print_x1.CustomText2 = labelCustomText2;
                frm_print_x1.CustomImage1 = labelCustomImage1;
                frm_print_x1.CustomImage2 = labelCustomImage2;
                frm_print_x1.ShowSettings = false;
            }
            else
            {
                frm = new PrintLabelX3.FormPrintLabel();
                PrintLabelX3.FormPrintLabel frm_print_x3 = (PrintLabelX3.FormPrintLabel)frm;
                frm_print_x3.LabelsPerLine = this.labelsPerLine_X3;
                frm_print_x3.SerialNumber = this.serialNumber;
                frm_print_x3.DeviceImei = this.deviceImei;
                frm_print_x3.DeviceSim = this.deviceIccid;
                frm_print_x3.DeviceMac = this.deviceMac;
                frm_print_x3.CustomText1 = labelCustomText1_X3;
                frm_print_x3.CustomText2 = labelCustomText2_X3;
                frm_print_x3.CustomImage1 = labelCustomImage1_X3;
                frm_print_x3.CustomImage2 = labelCustomImage2_X3;
                frm_print_x3.ShowSettings = false;
            }

            return frm;
        }

        #endregion
    }
}
