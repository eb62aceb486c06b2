/*
 * Runs the top-level workflow of a device programming tool, driven from the UI through two
 * setters. Setting MainModule may ask for a password, may show a modal dialog, may raise launch
 * events and may open a barcode serial port. Setting InstallModule then picks an install, config,
 * test or tool dialog by DeviceType. Serial numbers are checked against a server through DbServer,
 * or, when ConnectAdminCenter is false, typed locally from their prefix. The result is written to
 * the static MainSettings and to one shared DeviceSettings object, which each install or config
 * form receives. Most install and config dialogs close the barcode port while they run, reopen it
 * afterwards and then raise OnPopupFormClosed.
 */
using System;
using System.Data;
using System.Diagnostics;
using Devart.Data.MySql;
using System.Windows.Forms;
using System.Threading.Tasks;
using quabeNor.Util;
using quabeNor.DeviceSettings;
using quaviVia.Settings;

namespace quabeNor.Main
{
    /// <summary>
    /// Holds the chosen module pair, the derived flags, the barcode port and the shared upload
    /// settings. The UI subscribes to the events below to learn about launches, validations, resets
    /// and the barcode port.
    /// </summary>
    class MainController : IDisposable
    {
        #region Event

        /// <summary>
        /// Raised by LaunchMainModule once any password or RMA gate has passed, for every gated
        /// module except RmaBack. It is not raised for Settings or Wiki, which return early.
        /// </summary>
        public event MethodInvoker OnLaunchMainModule;

        /// <summary>
        /// validated gives the outcome. value is string.Empty when raised from
        /// ValidateSerialNumber; after an RMA launch it carries MainSettings.SerialNumber.
        /// </summary>
        public delegate void OnSerialNumberValidatedHandler(bool validated, string value);

        public event OnSerialNumberValidatedHandler OnSerialNumberValidated;

        /// <summary>
        /// Raised at the end of ResetSerialNumber, after the device fields in MainSettings have
        /// been cleared, so the UI can drop the serial it shows.
        /// </summary>
        public event MethodInvoker OnResetSerialNumber;

        /// <summary>
        /// open carries barCode.PortOpened after OpenSerialBarCode calls Open, so false means the
        /// open attempt did not leave the port open.
        /// </summary>
        public delegate void OnBarCodeOpenHandler(bool open);

        public event OnBarCodeOpenHandler OnBarCodeOpen;

        public delegate void OnBarCodeDataReceivedHandler(string dataReceived);

        /// <summary>
        /// Fed by the handler that the constructor attaches to barCode.OnDataReceived; the received
        /// text is passed on unchanged.
        /// </summary>
        public event OnBarCodeDataReceivedHandler OnBarCodeDataReceived;

        /// <summary>
        /// Raised after an install, config or EventTest dialog closes, and after the Settings or
        /// Wiki install entries. DriverKey and Gsm do not raise it, nor does a launch that stops at
        /// a port or device check.
        /// </summary>
        public event MethodInvoker OnPopupFormClosed;

        /// <summary>
        /// Raised only at the end of an Rma or RmaBack launch that got past the FormRma check,
        /// right after OnSerialNumberValidated.
        /// </summary>
        public event MethodInvoker OnRmaPopupFormClosed;

        #endregion

        #region Property

        MainModules mainModule;
        /// <summary>
        /// The setter runs the whole launch at once, so assigning the same value again repeats the
        /// password prompt, the dialogs and the events. connectAdminCenter is set before
        /// LaunchMainModule runs, so the dialogs opened there already see the new mode.
        /// </summary>
        public MainModules MainModule
        {
            set
            {
                mainModule = value;
                // Every module except BrivedorDevelopment talks to the central server. Development
                // mode skips server validation and takes the device type from the serial prefix.
                connectAdminCenter = (mainModule != MainModules.BrivedorDevelopment);
                LaunchMainModule();
            }
            get { return mainModule; }
        }

        InstallModules installModule;
        /// <summary>
        /// Write-only. Each assignment runs LaunchInstallModule right away and opens the matching
        /// dialog. DeviceType and the serial fields should already hold the result of a successful
        /// validation before this is set.
        /// </summary>
        public InstallModules InstallModule
        {
            set
            {
                installModule = value;
                LaunchInstallModule();
            }
        }

        /// <summary>
        /// True only for MainModules.NewDevicesAuto. LaunchInstallModuleX3 tests the same condition
        /// before it warns about reconfiguring a device.
        /// </summary>
        public bool IsAutomaticMode
        {
            get { return mainModule == MainModules.NewDevicesAuto; }
        }

        DeviceTypeFactory deviceType;
        /// <summary>
        /// The setter also pushes the type into uploadSettings. ValidateSerialNumberRma sets
        /// DeviceType before calling LoadData, so the parser already sees the new type.
        /// </summary>
        public DeviceTypeFactory DeviceType
        {
            get { return deviceType; }
            set
            {
                deviceType = value;
                uploadSettings.DeviceType = value;
            }
        }

        /// <summary>
        /// True only when the main module is BrivedorDevelopment; it is recomputed on every launch
        /// and passed to FormSettings.
        /// </summary>
        bool enableSpecialSettings;

        /// <summary>
        /// Starts as true, so before any MainModule assignment the controller behaves as if
        /// connected to the server. Only the MainModule setter changes it.
        /// </summary>
        bool connectAdminCenter = true;
        public bool ConnectAdminCenter
        {
            get { return connectAdminCenter; }
        }

        #endregion

        #region Fields

        /// <summary>
        /// One port object is used for the controller's whole lifetime. It is closed around most
        /// modal dialogs and disposed in Dispose.
        /// </summary>
        SerialCommBarCode barCode;
        /// <summary>
        /// The same instance is filled by ValidateSerialNumberRma and handed to every install and
        /// config form. Values that a form or the X3 launchers write into it stay on it for later
        /// launches.
        /// </summary>
        DeviceSettings.DeviceSettings uploadSettings;

        #endregion

        #region Constructors

        /// <summary>
        /// Only wires the barcode data event and creates the settings object. The port is not
        /// opened here; OpenSerialBarCode does that when a module that needs it is launched.
        /// </summary>
        public MainController()
        {
            barCode = new SerialCommBarCode();
            // The anonymous handler reads OnBarCodeDataReceived on each call, so subscribers added
            // after construction still receive data.
            barCode.OnDataReceived += delegate (string dataReceived)
            {
                if (OnBarCodeDataReceived != null) OnBarCodeDataReceived(dataReceived);
            };

            uploadSettings = new DeviceSettings.DeviceSettings();
        }

        #endregion

        #region Methods Public

        /// <summary>
        /// Starts a task and returns before DbLocal.GetAllSettings has run, so MainSettings may
        /// still hold old values right after the call. An exception inside the task is not observed
        /// by this method. barCode.Enabled is set only after the settings load, from the loaded
        /// CommPortBarCodeEnabled value.
        /// </summary>
        public void InitSettings()
        {
            Task.Factory.StartNew(() =>
            {
                DbLocal.GetAllSettings();

                barCode.Enabled = MainSettings.CommPortBarCodeEnabled;
            });
        }

        /// <summary>
        /// Has two paths chosen by connectAdminCenter. Neither path returns a value; each result is
        /// reported only through OnSerialNumberValidated.
        /// </summary>
        public void ValidateSerialNumber(string serialNumber)
        {
            if (connectAdminCenter)
            {
                // The server call below runs synchronously on the calling thread between Show and
                // Hide, so the wait dialog covers the whole round trip.
                WaitDialog.Show("Validate serial...");

                DbServer dbServer = new DbServer();
                DeviceTypeFactory deviceTypeNew;
                bool validated = dbServer.ValidateSerialNumber(serialNumber, out deviceTypeNew);

                WaitDialog.Hide();

                // Any text in LastError counts as failure even if ValidateSerialNumber returned
                // true. MessageBox shows LastError as it stands, and subscribers get false with an
                // empty value.
                if (validated == false || dbServer.LastError != string.Empty)
                {
                    MessageBox.Show(dbServer.LastError, "Validation failed");

                    if (OnSerialNumberValidated != null) OnSerialNumberValidated(false, string.Empty);
                    return;
                }
                else
                {
                    // On success the serial is stored before DeviceType is assigned; the
                    // DeviceType setter also updates uploadSettings. The validated event fires
                    // only after both are stored.
                    MainSettings.SerialNumber = serialNumber;
                    DeviceType = deviceTypeNew;

                    if (OnSerialNumberValidated != null) OnSerialNumberValidated(true, string.Empty);
                }
            }
            else
            {
                // No server lookup is made here, and MainSettings.DeviceID is left unchanged;
                // ValidateDevice checks DeviceID only when connectAdminCenter is true. The type
                // comes from the serial prefix, for example "02..." gives X2 and anything else
                // gives X1.
                MainSettings.SerialNumber = serialNumber;
                DeviceType = GetDeviceTypeBySerial(serialNumber);

                if (OnSerialNumberValidated != null) OnSerialNumberValidated(true, string.Empty);
                return;
            }
        }

        /// <summary>
        /// Validates a serial for the RMA flow against the server whatever connectAdminCenter is.
        /// On success it loads the server's settings tables into uploadSettings and builds an HTML
        /// summary in deviceLog. On failure it shows the error and returns false with deviceLog
        /// left empty. The summary is built by string concatenation in a fixed order of sections.
        /// </summary>
        public bool ValidateSerialNumberRma(string serialNumber, out string deviceLog)
        {
            deviceLog = string.Empty;


            WaitDialog.Show("Validate serial...");

            DbServer dbServer = new DbServer();
            DataSet dataSet = new DataSet();
            DeviceTypeFactory deviceTypeNew;
            // DbServer fills dataSet. The code below reads Tables[0] through Tables[2], so on a
            // successful return those three tables must exist.
            bool validated = dbServer.ValidateSerialNumberRma(serialNumber, dataSet, out deviceTypeNew);

            WaitDialog.Hide();

            // As in ValidateSerialNumber, a non-empty LastError fails validation even when the
            // call returned true.
            if (validated == false || dbServer.LastError != string.Empty)
            {
                MessageBox.Show(dbServer.LastError, "Validation failed");

                return false;
            }

            // DeviceType is assigned before LoadData, so uploadSettings already knows the type
            // when it parses the tables. Every later branch on DeviceType in this method reads
            // this new value.
            DeviceType = deviceTypeNew;
            MainSettings.SerialNumber = serialNumber;

            // Table 0 holds the device row (DbServer refuses an empty one), and tables 1 and 2 feed
            // the settings parser.
            DataRow row = dataSet.Tables[0].Rows[0];

            // Fills the shared uploadSettings, so the event, trigger and custom-settings lines
            // below read freshly loaded values.
            uploadSettings.LoadData(dataSet.Tables[1], dataSet.Tables[2]);


            // Inline style attributes reused in every span: 11px Verdana for rows and 12px for
            // section titles.
            string tagDiv = "style = 'font-family:Verdana; font-size:11px;'";
            string tagDivTitle = "style = 'font-family:Verdana; font-size:12px;'";

            deviceLog += "<span " + tagDivTitle + "><b>General info</b></span><br>";
            // Each column value goes through Conversion.ToString and then CheckEmpty, so an empty
            // value prints as "N/A".
            deviceLog += "<span " + tagDiv + ">Company: " + CheckEmpty(Conversion.ToString(row["company_name"])) + "</span><br>";
            deviceLog += "<span " + tagDiv + ">Location: " + CheckEmpty(Conversion.ToString(row["location_name"])) + "</span><br>";
            deviceLog += "<span " + tagDiv + ">Vehicle: " + CheckEmpty(Conversion.ToString(row["vehicle_name"])) + "</span><br>";
            deviceLog += "<br>";
            deviceLog += "<span " + tagDiv + ">Firmware version: " + CheckEmpty(Conversion.ToString(row["firmware_version"])) + "</span><br>";
            // Board version, GPS model and battery lines are shown only for X1 and X2; every other
            // device type skips them.
            if (DeviceType == DeviceTypeFactory.X1 || DeviceType == DeviceTypeFactory.X2)
            {
                deviceLog += "<span " + tagDiv + ">Board version: " + CheckEmpty(Conversion.ToString(row["board_version"])) + "</span><br>";
                deviceLog += "<span " + tagDiv + ">Gps model: " + CheckEmpty(Conversion.ToString(row["gps_model"])) + "</span><br>";
                deviceLog += "<span " + tagDiv + ">Has battery: " + CheckEmpty(Conversion.ToString(row["has_battery"])) + "</span><br>";
            }
            deviceLog += "<br>";
            // Date columns go through CheckDate, which prints "N/A" for an empty value or for one
            // that Conversion.ToDateTime turns into DateTime.MinValue.
            deviceLog += "<span " + tagDiv + ">Warranty date: " + CheckDate(Conversion.ToString(row["warranty_end_date"])) + "</span><br>";
            deviceLog += "<span " + tagDiv + ">Final box date: " + CheckDate(Conversion.ToString(row["final_box_date"])) + "</span><br>";
            deviceLog += "<span " + tagDiv + ">Assigned date: " + CheckDate(Conversion.ToString(row["assigned_date"])) + "</span><br>";
            deviceLog += "<br>";
            deviceLog += "<span " + tagDiv + ">Item name: " + CheckEmpty(Conversion.ToString(row["item_name"])) + "</span><br>";
            deviceLog += "<span " + tagDiv + ">Item description: " + CheckEmpty(Conversion.ToString(row["item_desc"])) + "</span><br>";
            deviceLog += "<span " + tagDiv + ">Life cycle status: " + CheckEmpty(Conversion.ToString(row["life_cycle_status"])) + "</span><br>";
            deviceLog += "<br>";
            deviceLog += "<span " + tagDiv + ">RMA number: " + CheckEmpty(Conversion.ToString(row["rma_number"])) + "</span><br>";
            deviceLog += "<span " + tagDiv + ">RMA status: " + CheckEmpty(Conversion.ToString(row["status_name"])) + "</span><br>";
            deviceLog += "<span " + tagDiv + ">Factory code: " + CheckEmpty(Conversion.ToString(row["factory_code"])) + "</span><br>";
            deviceLog += "<span " + tagDiv + ">Assembly location code: " + CheckEmpty(Conversion.ToString(row["assy_location_code"])) + "</span><br>";
            deviceLog += "<span " + tagDiv + ">Device comments: " + CheckEmpty(Conversion.ToString(row["comments"])) + "</span><br>";
            deviceLog += "<br>";

            deviceLog += "<span " + tagDivTitle + "><b>Device settings</b></span><br>";
            deviceLog += "<span " + tagDiv + ">Serial number: " + CheckEmpty(Conversion.ToString(row["serial_number"])) + "</span><br>";
            deviceLog += "<span " + tagDiv + ">IP address: " + CheckEmpty(Conversion.ToString(row["ip"])) + "</span><br>";
            // Netmask and server IP skip CheckEmpty, so an empty column prints as an empty value
            // rather than "N/A".
            deviceLog += "<span " + tagDiv + ">Subnet mask: " + Conversion.ToString(row["netmask"]) + "</span><br>";
            deviceLog += "<span " + tagDiv + ">Server ip: " + Conversion.ToString(row["server_ip"]) + "</span><br>";
            deviceLog += "<br>";
            // Each event line shows the event length in seconds and the LED label from GetLedOn,
            // for example "Shock: 10 sec - Led: ..." when shockEventLength is 10.
            deviceLog += "<span " + tagDiv + ">Shock: " + uploadSettings.shockEventLength.ToString() + " sec - Led: " + DeviceSettings.DeviceSettings.GetLedOn(uploadSettings.shockLedOn) + "</span><br>";
            deviceLog += "<span " + tagDiv + ">Door: " + uploadSettings.doorEventLength.ToString() + " sec - Led: " + DeviceSettings.DeviceSettings.GetLedOn(uploadSettings.doorLedOn) + "</span><br>";
            deviceLog += "<span " + tagDiv + ">Panic: " + uploadSettings.panicEventLength.ToString() + " sec - Led: " + DeviceSettings.DeviceSettings.GetLedOn(uploadSettings.panicLedOn) + "</span><br>";
            deviceLog += "<span " + tagDiv + ">Alarm: " + uploadSettings.alarmEventLength.ToString() + " sec - Led: " + DeviceSettings.DeviceSettings.GetLedOn(uploadSettings.alarmLedOn) + "</span><br>";
            deviceLog += "<span " + tagDiv + ">Periodic: " + uploadSettings.periodicEventLength.ToString() + " sec - Led: " + DeviceSettings.DeviceSettings.GetLedOn(uploadSettings.periodicLedOn) + "</span><br>";
            deviceLog += "<span " + tagDiv + ">Speed: " + uploadSettings.speedEventLength.ToString() + " sec - Led: " + DeviceSettings.DeviceSettings.GetLedOn(uploadSettings.speedLedOn) + "</span><br>";

            // X1 gets the remote panic and power-off event lines. Every other type, including X2,
            // gets the six camera and telematics event lines instead.
            if (DeviceType == DeviceTypeFactory.X1)
            {
                deviceLog += "<span " + tagDiv + ">Remote Panic: " + uploadSettings.wirePanicEventLength.ToString() + " sec - Led: " + DeviceSettings.DeviceSettings.GetLedOn(uploadSettings.wirePanicLedOn) + "</span><br>";
                deviceLog += "<span " + tagDiv + ">Power OFF: " + uploadSettings.powerOffEventLength.ToString() + " sec - Led: " + DeviceSettings.DeviceSettings.GetLedOn(uploadSettings.powerOffLedOn) + "</span><br>";
            }
            else
            {
                deviceLog += "<span " + tagDiv + ">Live Telematics: " + uploadSettings.telematicsEventLength.ToString() + " sec - Led: " + DeviceSettings.DeviceSettings.GetLedOn(uploadSettings.telematicsLedOn) + "</span><br>";
                deviceLog += "<span " + tagDiv + ">Face Recognized: " + uploadSettings.faceRecEventLength.ToString() + " sec - Led: " + DeviceSettings.DeviceSettings.GetLedOn(uploadSettings.faceRecLedOn) + "</span><br>";
                deviceLog += "<span " + tagDiv + ">Distractions: " + uploadSettings.dadEventLength.ToString() + " sec - Led: " + DeviceSettings.DeviceSettings.GetLedOn(uploadSettings.dadLedOn) + "</span><br>";
                deviceLog += "<span " + tagDiv + ">Safe dist warning: " + uploadSettings.sdwEventLength.ToString() + " sec - Led: " + DeviceSettings.DeviceSettings.GetLedOn(uploadSettings.sdwLedOn) + "</span><br>";
                deviceLog += "<span " + tagDiv + ">Covered camera: " + uploadSettings.coveredEventLength.ToString() + " sec - Led: " + DeviceSettings.DeviceSettings.GetLedOn(uploadSettings.coveredLedOn) + "</span><br>";
                deviceLog += "<span " + tagDiv + ">Seatbelt: " + uploadSettings.seatbeltEventLength.ToString() + " sec - Led: " + DeviceSettings.DeviceSettings.GetLedOn(uploadSettings.seatbeltLedOn) + "</span><br>";
            }

            deviceLog += "<br>";

            // G-force thresholds and axis switches are listed only for X1, followed by their own
            // blank line.
            if (DeviceType == DeviceTypeFactory.X1)
            {
                deviceLog += "<span " + tagDiv + ">G-Force: " + uploadSettings.gforceValue.ToString() + "</span><br>";
                deviceLog += "<span " + tagDiv + ">G-Force sleep: " + uploadSettings.gforceValueSleepMode.ToString() + "</span><br>";
                deviceLog += "<span " + tagDiv + ">Frontal axis: " + DeviceSettings.DeviceSettings.GetEnabledDisabled(uploadSettings.frontalAxisEnabled) + "</span><br>";
                deviceLog += "<span " + tagDiv + ">Lateral axis: " + DeviceSettings.DeviceSettings.GetEnabledDisabled(uploadSettings.lateralAxisEnabled) + "</span><br>";
                deviceLog += "<span " + tagDiv + ">Vertical axis: " + DeviceSettings.DeviceSettings.GetEnabledDisabled(uploadSettings.verticalAxisEnabled) + "</span><br>";
                deviceLog += "<br>";
            }

            deviceLog += "<span " + tagDiv + ">Periodic trigger: " + DeviceSettings.DeviceSettings.GetEnabledDisabled(uploadSettings.periodicTriggerEnabled) + "</span><br>";
            // The trigger type and minutes are printed only when periodicTriggerEnabled is true,
            // so a disabled trigger shows just "Disabled" or whatever GetEnabledDisabled returns.
            if (uploadSettings.periodicTriggerEnabled)
            {
                deviceLog += "<span " + tagDiv + ">Type: " + DeviceSettings.DeviceSettings.IsPeriodicRandom(uploadSettings.periodicRandom) + "</span><br>";
                deviceLog += "<span " + tagDiv + ">Trigger minutes: " + uploadSettings.periodicMinutes.ToString() + "</span><br>";
            }

            deviceLog += "<br>";

            deviceLog += "<span " + tagDiv + ">Speed trigger: " + DeviceSettings.DeviceSettings.GetEnabledDisabled(uploadSettings.speedTriggerEnabled) + "</span><br>";
            if (uploadSettings.speedTriggerEnabled)
            {
                // "N2" formats with two decimals and culture group separators, for example 65
                // gives "65.00" and 1234.5 gives "1,234.50" under an en-US culture.
                deviceLog += "<span " + tagDiv + ">Speed: " + uploadSettings.speedValue.ToString("N2") + " MPH</span><br>";
                deviceLog += "<span " + tagDiv + ">Super speed: " + uploadSettings.superSpeedValue.ToString("N2") + " MPH</span><br>";
                deviceLog += "<span " + tagDiv + ">Trigger seconds: " + uploadSettings.speedTriggerSeconds.ToString() + "</span><br>";
            }

            deviceLog += "<br>";

            // The resolution line is shown only for X1. Sleep time, sound and inside camera are
            // shown for every type.
            if (DeviceType == DeviceTypeFactory.X1)
            {
                deviceLog += "<span " + tagDiv + ">Resolution: " + uploadSettings.GetResolutionName() + "</span><br>";
            }
            deviceLog += "<span " + tagDiv + ">Sleep after: " + uploadSettings.sleepMinutes.ToString() + " minutes</span><br>";
            deviceLog += "<span " + tagDiv + ">Sound enabled: " + DeviceSettings.DeviceSettings.GetYesNo(uploadSettings.soundEnabled) + "</span><br>";
            deviceLog += "<span " + tagDiv + ">Inside camera enabled: " + DeviceSettings.DeviceSettings.GetYesNo(uploadSettings.insideCameraEnabled) + "</span><br>";

            // Any type other than X1 adds continuous recording and, if present, the custom
            // key=value settings.
            if (DeviceType != DeviceTypeFactory.X1)
            {
                deviceLog += "<br>";
                deviceLog += "<span " + tagDiv + ">Continuous recording enabled: " + DeviceSettings.DeviceSettings.GetYesNo(uploadSettings.contRecordingEnabled) + "</span><br>";

                deviceLog += "<br>";

                // With an empty CustomSettingsList the custom section, including its title, is
                // left out.
                if (uploadSettings.CustomSettingsList.Count > 0)
                {
                    deviceLog += "<br>";
                    deviceLog += "<span " + tagDiv + "><b>Custom settings</b></span><br>";

                    // Each entry prints as key=value with no escaping, so text inside a key or
                    // value goes into the HTML as it stands.
                    foreach (DeviceSettings.DeviceSettings.CustomSettings customSettings in uploadSettings.CustomSettingsList)
                    {
                        deviceLog += "<span " + tagDiv + ">" + customSettings.key + "=" + customSettings.value + "</span><br>";
                    }
                }
            }

            // Reached on every path past the failure check; deviceLog now holds the full summary.
            return true;
        }

        /// <summary>
        /// Disposes only the barcode port; uploadSettings and the static settings are left as they
        /// are.
        /// </summary>
        public void Dispose()
        {
            barCode.Dispose();
        }

        #endregion

        #region Methods Private

        /// <summary>
        /// Runs the chosen main module in three stages. The first switch applies gates: passwords,
        /// the RMA dialog, or standalone tools. Settings and Wiki return at once, and a failed gate
        /// returns without events. The event stage follows, then the last switch opens the barcode
        /// port for the device-programming modules. For example, DriverKey runs its dialog, raises
        /// OnLaunchMainModule and opens no barcode port.
        /// </summary>
        private void LaunchMainModule()
        {
            // Computed before any dialog opens, so a Settings launch from this method already sees
            // the development flag.
            enableSpecialSettings = (mainModule == MainModules.BrivedorDevelopment);

            switch (mainModule)
            {
                case MainModules.Settings:
                case MainModules.Wiki:
                    // Settings and Wiki share one outer case so that both return before the events
                    // and the barcode port. The inner switch then picks the action.
                    switch (mainModule)
                    {
                        case MainModules.Settings: LaunchSettings(Settings.TabPageSelected.Default); break;
                        case MainModules.Wiki: OpenHelp(); break;
                    }
                    return;

                case MainModules.Rma:
                case MainModules.RmaBack:
                    // Only Rma asks for the RMA password; RmaBack opens FormRma without one.
                    if (mainModule == MainModules.Rma)
                    {
                        if (UnlockModules(MainSettings.C_PASSWORD_RMA) == false) return;
                    }

                    // FormRma receives this controller and runs modally. CanContinue, read after
                    // Close, decides whether the launch carries on.
                    Rma.FormRma formRma = new Rma.FormRma();
                    formRma.Controller = this;
                    formRma.ShowDialog();
                    formRma.Close();

                    if (formRma.CanContinue == false)
                    {
                        return;
                    }
                    break;

                // DriverKey and Gsm run their dialogs and then fall through to OnLaunchMainModule.
                // They are not in the last switch, so no barcode port is opened for them.
                case MainModules.DriverKey:
                    LaunchDriverKey();
                    break;

                case MainModules.Gsm:
                    LaunchGsm();
                    break;

                // NewDevicesManual and BrivedorDevelopment each need their own password.
                // NewDevicesAuto has no case here and passes with no gate.
                case MainModules.NewDevicesManual:
                    if (UnlockModules(MainSettings.C_PASSWORD_MANUAL) == false) return;
                    break;

                case MainModules.BrivedorDevelopment:
                    if (UnlockModules(MainSettings.C_PASSWORD_DEVELOPMENT) == false) return;
                    break;
            }

            // RmaBack skips the launch event, while Rma raises it.
            if (mainModule != MainModules.RmaBack)
            {
                if (OnLaunchMainModule != null) OnLaunchMainModule();
            }

            // For both RMA modules the serial stored in MainSettings is reported as already
            // validated, passing it as value, and then the RMA popup close is signalled.
            if (mainModule == MainModules.Rma || mainModule == MainModules.RmaBack)
            {
                if (OnSerialNumberValidated != null) OnSerialNumberValidated(true, MainSettings.SerialNumber);
                if (OnRmaPopupFormClosed != null) OnRmaPopupFormClosed();
            }

            // The barcode port is opened only for modules that take a serial number: the
            // automatic, manual, development and both RMA modules.
            switch (mainModule)
            {
                case MainModules.NewDevicesAuto:
                case MainModules.NewDevicesManual:
                case MainModules.BrivedorDevelopment:
                case MainModules.Rma:
                case MainModules.RmaBack:
                    OpenSerialBarCode();
                    break;
            }
        }

        /// <summary>
        /// Dispatches one install action. The install-type and config-type entries choose a
        /// launcher by DeviceType: X1 and X2 have their own, and any other value falls to the X3
        /// launcher. EventTest, Settings and Wiki run inline; DriverKey and Gsm reuse the
        /// main-module tools.
        /// </summary>
        private void LaunchInstallModule()
        {
            switch (installModule)
            {
                case InstallModules.AutomaticInstall:
                case InstallModules.ManualBootLoader:
                case InstallModules.ManualFileSystem:
                case InstallModules.ManualKernel:
                case InstallModules.ManualAospX3:
                case InstallModules.ManualFirmwareX3:
                    if (DeviceType == DeviceTypeFactory.X1) LaunchInstallModuleX1();
                    else if (DeviceType == DeviceTypeFactory.X2) LaunchInstallModuleX2();
                    else LaunchInstallModuleX3();
                    break;

                case InstallModules.ManualCameraConfig:
                case InstallModules.LensFocus:
                    if (DeviceType == DeviceTypeFactory.X1) LaunchDeviceConfigX1();
                    else if (DeviceType == DeviceTypeFactory.X2) LaunchDeviceConfigX2();
                    else LaunchDeviceConfigX3();
                    break;

                case InstallModules.DriverKey:
                    LaunchDriverKey();
                    break;

                case InstallModules.Gsm:
                    LaunchGsm();
                    break;

                // Port settings, label texts and images for both label layouts, keep-alive and
                // cleanup options are copied from MainSettings. The barcode port is closed while
                // the test dialog runs and reopened afterwards.
                case InstallModules.EventTest:

                    barCode.Close();
                    EventTest.FormTestEvent formTestEvent = new EventTest.FormTestEvent();
                    formTestEvent.ConnectAdminCenter = connectAdminCenter;
                    formTestEvent.ListenIP = MainSettings.EventTestListenIP;
                    formTestEvent.ValidateShockEventsNumber = MainSettings.EventTestValidateShockEventsNumber;
                    formTestEvent.ValidateGpsConnected = MainSettings.EventTestValidateGpsConnected;
                    formTestEvent.AllowUnknownNetworkType = MainSettings.EventTestAllowUnknownNetworkType;
                    formTestEvent.AllowPrintLabel = MainSettings.EventTestAllowPrintLabel;
                    formTestEvent.LabelsPerLine = MainSettings.PrintLabelsPerLine;
                    formTestEvent.LabelCustomText1 = MainSettings.PrintLabelsCustomText1;
                    formTestEvent.LabelCustomText2 = MainSettings.PrintLabelsCustomText2;
                    formTestEvent.LabelCustomImage1 = MainSettings.PrintLabelsImage1;
                    formTestEvent.LabelCustomImage2 = MainSettings.PrintLabelsImage2;
                    formTestEvent.LabelsPerLine_X3 = MainSettings.PrintLabelsPerLine_X3;
                    formTestEvent.LabelCustomText1_X3 = MainSettings.PrintLabelsCustomText1_X3;
                    formTestEvent.LabelCustomText2_X3 = MainSettings.PrintLabelsCustomText2_X3;
                    formTestEvent.LabelCustomImage1_X3 = MainSettings.PrintLabelsImage1_X3;
                    formTestEvent.LabelCustomImage2_X3 = MainSettings.PrintLabelsImage2_X3;
                    formTestEvent.KeepAliveSeconds = MainSettings.EventTestKeepAlive;
                    formTestEvent.DeleteAllEvents = MainSettings.DeleteEventTestFolder;
                    formTestEvent.ShowDialog();
                    formTestEvent.Close();
                    barCode.Open();

                    PopupFormClosed();
                    break;

                case InstallModules.Settings:
                    // Opens the default settings page; after the dialog closes, OnPopupFormClosed
                    // is raised so the UI can refresh.
                    LaunchSettings(Settings.TabPageSelected.Default);

                    PopupFormClosed();
                    break;

                case InstallModules.Wiki:
                    OpenHelp();

                    PopupFormClosed();
                    break;
            }
        }

        /// <summary>
        /// Needs a configured serial port and a valid device before anything opens; if either check
        /// fails it returns without reopening anything or raising OnPopupFormClosed. The barcode
        /// port stays closed while the form runs.
        /// </summary>
        private void LaunchInstallModuleX1()
        {
            if (ValidateCommPortX1() == false) { return; }
            if (ValidateDevice() == false) { return; }

            barCode.Close();
            DeviceInstall.FormDeviceInstall formInstall = new DeviceInstall.FormDeviceInstall();

            // ManualKernel and any other install module that reaches this X1 path map to the
            // Kernel step, for example ManualAospX3 with an X1 device.
            switch (installModule)
            {
                case InstallModules.AutomaticInstall: formInstall.InstallationType = DeviceInstall.InstallationSteps.Auto; break;
                case InstallModules.ManualBootLoader: formInstall.InstallationType = DeviceInstall.InstallationSteps.BootLoader; break;
                case InstallModules.ManualFileSystem: formInstall.InstallationType = DeviceInstall.InstallationSteps.FileSystem; break;
                default: formInstall.InstallationType = DeviceInstall.InstallationSteps.Kernel; break;
            }

            formInstall.ConnectAdminCenter = connectAdminCenter;
            formInstall.DeviceSerial = MainSettings.SerialNumber;
            formInstall.DeviceIP = MainSettings.DeviceIP;
            formInstall.SubnetMask = MainSettings.SubnetMask;
            formInstall.ListenIP = MainSettings.ConfigListenIP;
            formInstall.ServerIP = MainSettings.DeviceServerIP;
            formInstall.SerialPortName = MainSettings.CommPort;
            formInstall.ValidateGpsConnected = MainSettings.ConfigValidateGpsConnected;
            formInstall.UploadSettings = uploadSettings;
            // A new form is created on each launch, so this subscription does not pile up. A reset
            // inside the form clears MainSettings through ResetSerialNumber.
            formInstall.OnResetSerialNumber += new MethodInvoker(ResetSerialNumber);
            formInstall.ShowDialog();
            formInstall.Close();
            // Open is called with no new port settings, so it reuses the values OpenSerialBarCode
            // last applied.
            barCode.Open();

            PopupFormClosed();
        }

        /// <summary>
        /// The X2 install needs both the programmer port and the device port. The form can swap
        /// them through OnPortChanged, which SwitchX2Ports handles.
        /// </summary>
        private void LaunchInstallModuleX2()
        {
            if (ValidateCommPortX2() == false) { return; }
            if (ValidateDevice() == false) { return; }

            barCode.Close();
            DeviceInstallX2.FormDeviceInstalX2 formInstall = new DeviceInstallX2.FormDeviceInstalX2();

            // Only AutomaticInstall and ManualBootLoader are mapped; for any other module
            // InstallationType keeps the form's own initial value.
            switch (installModule)
            {
                case InstallModules.AutomaticInstall: formInstall.InstallationType = DeviceInstallX2.InstallationStepsX2.Auto; break;
                case InstallModules.ManualBootLoader: formInstall.InstallationType = DeviceInstallX2.InstallationStepsX2.BootLoader; break;
            }

            formInstall.ConnectAdminCenter = connectAdminCenter;
            formInstall.WriteInternalLog = MainSettings.WriteInternalLogX2;
            formInstall.DeviceSerial = MainSettings.SerialNumber;
            formInstall.DeviceIP = MainSettings.DeviceIP;
            formInstall.SubnetMask = MainSettings.SubnetMask;
            formInstall.ListenIP = MainSettings.ConfigListenIP;
            formInstall.ServerIP = MainSettings.DeviceServerIP;
            formInstall.SerialPortNameProgrammer = MainSettings.CommPortProgrammerX2;
            formInstall.SerialPortNameX2 = MainSettings.CommPortX2;
            formInstall.ValidateGpsConnected = MainSettings.ConfigValidateGpsConnected;
            formInstall.FormatSdCard = MainSettings.FormatSdCardX2;
            formInstall.FormatSdCardTimeout = MainSettings.FormatSdCardTimeoutX2;
            formInstall.ValidateIOPorts = MainSettings.ValidateIOPortsX2;
            formInstall.UploadSettings = uploadSettings;
            formInstall.OnResetSerialNumber += new MethodInvoker(ResetSerialNumber);
            formInstall.OnPortChanged += new MethodInvoker(SwitchX2Ports);
            formInstall.ShowDialog();
            formInstall.Close();
            barCode.Open();

            PopupFormClosed();
        }

        /// <summary>
        /// The X3 install checks ports only when a programmer is used. It asks for confirmation
        /// before rerunning an automatic install on a device whose status already counts as
        /// configured.
        /// </summary>
        private void LaunchInstallModuleX3()
        {
            if (ValidateCommPortX3() == false) { return; }
            if (ValidateDevice() == false) { return; }

            // The warning appears only for AutomaticInstall in NewDevicesAuto mode when
            // DeviceConfigStatus is 4 or more. That is the same threshold IsDeviceConfigured uses,
            // though here -1 does not trigger it. For example, a status of 5 in automatic mode
            // prompts the user.
            if (installModule == InstallModules.AutomaticInstall && mainModule == MainModules.NewDevicesAuto && MainSettings.DeviceConfigStatus >= 4)
            {
                string message = "This device has already been configure." + System.Environment.NewLine;
                message += "Are you sure you want to reconfigure it again ?";
                DialogResult result = MessageBox.Show(message, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                // Answering No clears the stored serial through ResetSerialNumber, so the user
                // must scan or enter a serial again.
                if (result == DialogResult.No) { ResetSerialNumber(); return; }
            }

            barCode.Close();
            DeviceInstallX3.FormDeviceInstallX3 formInstall = new DeviceInstallX3.FormDeviceInstallX3();

            switch (installModule)
            {
                case InstallModules.AutomaticInstall: formInstall.InstallationType = DeviceInstallX3.InstallationStepsX3.Auto; break;
                case InstallModules.ManualAospX3: formInstall.InstallationType = DeviceInstallX3.InstallationStepsX3.Aosp; break;
                case InstallModules.ManualFirmwareX3: formInstall.InstallationType = DeviceInstallX3.InstallationStepsX3.Firmware; break;
            }

            formInstall.ConnectAdminCenter = connectAdminCenter;
            formInstall.WriteInternalLog = MainSettings.WriteInternalLogX3;
            formInstall.DeviceSerial = MainSettings.SerialNumber;
            formInstall.DeviceIP = MainSettings.DeviceIP;
            formInstall.SubnetMask = MainSettings.SubnetMask;
            formInstall.ServerIP = MainSettings.DeviceServerIP;

            // Without a programmer both port names are passed as empty strings, which matches
            // ValidateCommPortX3 passing in that case.
            if (MainSettings.UseProgrammerX3)
            {
                formInstall.SerialPortNameProgrammer = MainSettings.CommPortProgrammerX3;
                formInstall.SerialPortNameX3 = MainSettings.CommPortX3;
            }
            else
            {
                formInstall.SerialPortNameProgrammer = string.Empty;
                formInstall.SerialPortNameX3 = string.Empty;
            }

            formInstall.FormatSdCard = MainSettings.FormatSdCardX3;
            formInstall.FormatSdCardTimeout = MainSettings.FormatSdCardTimeoutX3;
            formInstall.SkipAosp = MainSettings.SkipAospX3;
            formInstall.SleepBeforeIgnitionOff = MainSettings.SleepBeforeIgnitionOffX3;
            formInstall.SleepAfterIgnitionOff = MainSettings.SleepAfterIgnitionOffX3;
            formInstall.DeviceType = MainSettings.DeviceTypeX3;
            formInstall.UploadSettings = uploadSettings;
            // These writes go to the shared uploadSettings object, so the X3 type and APN stay on
            // it for later launches of any form.
            formInstall.UploadSettings.DeviceTypeX3 = MainSettings.DeviceTypeX3;
            formInstall.UploadSettings.ModuleApnX3 = MainSettings.ModuleApnX3;
            formInstall.OnResetSerialNumber += new MethodInvoker(ResetSerialNumber);
            formInstall.OnPortChanged += new MethodInvoker(SwitchX3Ports);
            formInstall.ShowDialog();
            formInstall.Close();
            barCode.Open();

            PopupFormClosed();
        }

        /// <summary>
        /// The X1 config dialog runs in two modes: ManualCameraConfig runs the full device config,
        /// while LensFocus skips it (SkipDeviceConfig true). LensFocus is refused unless
        /// IsDeviceConfigured passes.
        /// </summary>
        private void LaunchDeviceConfigX1()
        {
            if (ValidateCommPortX1() == false) { return; }
            if (ValidateDevice() == false) { return; }

            // The focus check is blocked before the barcode port is touched, so a refusal leaves
            // the port open and raises no close event.
            if (installModule == InstallModules.LensFocus && IsDeviceConfigured() == false)
            {
                string message = "The device has not been configured yet or the previous configuration failed." + System.Environment.NewLine;
                message += "Please re-configure the device before checking the lens focus !";
                MessageBox.Show(message);
                return;
            }

            barCode.Close();
            DeviceConfig.FormDeviceConfig formDeviceConfig = new DeviceConfig.FormDeviceConfig();

            if (installModule == InstallModules.ManualCameraConfig) formDeviceConfig.SkipDeviceConfig = false;
            else formDeviceConfig.SkipDeviceConfig = true;

            formDeviceConfig.ConnectAdminCenter = connectAdminCenter;
            formDeviceConfig.DeviceSerial = MainSettings.SerialNumber;
            formDeviceConfig.DeviceIP = MainSettings.DeviceIP;
            formDeviceConfig.SubnetMask = MainSettings.SubnetMask;
            formDeviceConfig.ListenIP = MainSettings.ConfigListenIP;
            formDeviceConfig.ServerIP = MainSettings.DeviceServerIP;
            formDeviceConfig.SerialPortName = MainSettings.CommPort;
            formDeviceConfig.ValidateGpsConnected = MainSettings.ConfigValidateGpsConnected;
            formDeviceConfig.UploadSettings = uploadSettings;
            formDeviceConfig.OnResetSerialNumber += new MethodInvoker(ResetSerialNumber);
            formDeviceConfig.ShowDialog();
            formDeviceConfig.Close();
            barCode.Open();

            PopupFormClosed();
        }

        /// <summary>
        /// X2 counterpart of LaunchDeviceConfigX1, with the same LensFocus gate and skip rule. It
        /// adds programmer and device ports, SD card formatting and I/O port checks, and handles
        /// port swaps through SwitchX2Ports.
        /// </summary>
        private void LaunchDeviceConfigX2()
        {
            if (ValidateCommPortX2() == false) { return; }
            if (ValidateDevice() == false) { return; }

            if (installModule == InstallModules.LensFocus && IsDeviceConfigured() == false)
            {
                string message = "The device has not been configured yet or the previous configuration failed." + System.Environment.NewLine;
                message += "Please re-configure the device before checking the lens focus !";
                MessageBox.Show(message);
                return;
            }

            barCode.Close();
            DeviceConfigX2.FormDeviceConfigX2 formDeviceConfig = new DeviceConfigX2.FormDeviceConfigX2();

            if (installModule == InstallModules.ManualCameraConfig) formDeviceConfig.SkipDeviceConfig = false;
            else formDeviceConfig.SkipDeviceConfig = true;

            formDeviceConfig.ConnectAdminCenter = connectAdminCenter;
            formDeviceConfig.WriteInternalLog = MainSettings.WriteInternalLogX2;
            formDeviceConfig.DeviceSerial = MainSettings.SerialNumber;
            formDeviceConfig.DeviceIP = MainSettings.DeviceIP;
            formDeviceConfig.SubnetMask = MainSettings.SubnetMask;
            formDeviceConfig.ListenIP = MainSettings.ConfigListenIP;
            formDeviceConfig.ServerIP = MainSettings.DeviceServerIP;
            formDeviceConfig.SerialPortNameProgrammer = MainSettings.CommPortProgrammerX2;
            formDeviceConfig.SerialPortNameX2 = MainSettings.CommPortX2;
            formDeviceConfig.ValidateGpsConnected = MainSettings.ConfigValidateGpsConnected;
            formDeviceConfig.FormatSdCard = MainSettings.FormatSdCardX2;
            formDeviceConfig.FormatSdCardTimeout = MainSettings.FormatSdCardTimeoutX2;
            formDeviceConfig.ValidateIOPorts = MainSettings.ValidateIOPortsX2;
            formDeviceConfig.UploadSettings = uploadSettings;
            formDeviceConfig.OnResetSerialNumber += new MethodInvoker(ResetSerialNumber);
            formDeviceConfig.OnPortChanged += new MethodInvoker(SwitchX2Ports);
            formDeviceConfig.ShowDialog();
            formDeviceConfig.Close();
            barCode.Open();

            PopupFormClosed();
        }

        /// <summary>
        /// X3 counterpart of the config launcher, with the same LensFocus gate. Port names are set
        /// only when a programmer is used, and the X3 type and APN are written into the shared
        /// uploadSettings as LaunchInstallModuleX3 does.
        /// </summary>
        private void LaunchDeviceConfigX3()
        {
            if (ValidateCommPortX3() == false) { return; }
            if (ValidateDevice() == false) { return; }

            if (installModule == InstallModules.LensFocus && IsDeviceConfigured() == false)
            {
                string message = "The device has not been configured yet or the previous configuration failed." + System.Environment.NewLine;
                message += "Please re-configure the device before checking the lens focus !";
                MessageBox.Show(message);
                return;
            }

            barCode.Close();
            DeviceConfigX3.FormDeviceConfigX3 formDeviceConfig = new DeviceConfigX3.FormDeviceConfigX3();

            if (installModule == InstallModules.ManualCameraConfig) formDeviceConfig.SkipDeviceConfig = false;
            else formDeviceConfig.SkipDeviceConfig = true;

            formDeviceConfig.ConnectAdminCenter = connectAdminCenter;
            formDeviceConfig.WriteInternalLog = MainSettings.WriteInternalLogX3;
            formDeviceConfig.DeviceSerial = MainSettings.SerialNumber;
            formDeviceConfig.DeviceIP = MainSettings.DeviceIP;
            formDeviceConfig.SubnetMask = MainSettings.SubnetMask;
            formDeviceConfig.ListenIP = MainSettings.ConfigListenIP;
            formDeviceConfig.ServerIP = MainSettings.DeviceServerIP;

            if (MainSettings.UseProgrammerX3)
            {
                formDeviceConfig.SerialPortNameProgrammer = MainSettings.CommPortProgrammerX3;
                formDeviceConfig.SerialPortNameX3 = MainSettings.CommPortX3;
            }
            else
            {
                formDeviceConfig.SerialPortNameProgrammer = string.Empty;
                formDeviceConfig.SerialPortNameX3 = string.Empty;
            }

            formDeviceConfig.FormatSdCard = MainSettings.FormatSdCardX3;
            formDeviceConfig.FormatSdCardTimeout = MainSettings.FormatSdCardTimeoutX3;
            formDeviceConfig.DeviceType = MainSettings.DeviceTypeX3;
            formDeviceConfig.UploadSettings = uploadSettings;
            formDeviceConfig.UploadSettings.DeviceTypeX3 = MainSettings.DeviceTypeX3;
            formDeviceConfig.UploadSettings.ModuleApnX3 = MainSettings.ModuleApnX3;
            formDeviceConfig.OnResetSerialNumber += new MethodInvoker(ResetSerialNumber);
            formDeviceConfig.OnPortChanged += new MethodInvoker(SwitchX3Ports);
            formDeviceConfig.ShowDialog();
            formDeviceConfig.Close();
            barCode.Open();

            PopupFormClosed();
        }

        /// <summary>
        /// Runs the settings dialog modally. DeviceType is passed only for the Install page, the
        /// one the port checks open, so that page can show fields for the current type.
        /// </summary>
        private void LaunchSettings(Settings.TabPageSelected selectedPage)
        {
            Settings.FormSettings formSettings = new Settings.FormSettings();
            formSettings.EnableSpecialSettings = enableSpecialSettings;
            formSettings.ConnectAdminCenter = connectAdminCenter;
            formSettings.SelectedPage = selectedPage;

            if (selectedPage == Settings.TabPageSelected.Install)
            {
                formSettings.DeviceType = DeviceType;
            }

            formSettings.ShowDialog();
            formSettings.Close();
        }

        /// <summary>
        /// Checks the driver-key port first; the dialog is skipped if the port is still empty after
        /// the settings prompt. The barcode port is left as it is.
        /// </summary>
        private void LaunchDriverKey()
        {
            if (ValidateCommPortDriverKey() == false) { return; }

            DriverKey.FormDriverKey formDriverKey = new DriverKey.FormDriverKey();
            formDriverKey.SerialPortName = MainSettings.CommPortDriverKey;
            formDriverKey.ValidateLedOn = MainSettings.ValidateLedOnDriverKey;
            formDriverKey.ValidationTimeout = MainSettings.ValidationTimeoutDriverKey;
            formDriverKey.ShowDialog();
            formDriverKey.Close();
        }

        /// <summary>
        /// Needs no port check; it takes the GSM label layout and network-status option from
        /// MainSettings and runs modally.
        /// </summary>
        private void LaunchGsm()
        {
            Gsm.FormGsm formGsm = new Gsm.FormGsm();
            formGsm.ConnectAdminCenter = connectAdminCenter;
            formGsm.LabelsPerLine = MainSettings.PrintLabelsGsmPerLine;
            formGsm.LabelCustomText1 = MainSettings.PrintLabelsGsmCustomText1;
            formGsm.LabelCustomText2 = MainSettings.PrintLabelsGsmCustomText2;
            formGsm.LabelCustomImage1 = MainSettings.PrintLabelsGsmImage1;
            formGsm.LabelCustomImage2 = MainSettings.PrintLabelsGsmImage2;
            formGsm.ValidateNetworkStatus = MainSettings.GsmSettingsValidateNetworkStatus;
            formGsm.ShowDialog();
            formGsm.Close();
        }

        /// <summary>
        /// If the port is empty, the user is sent to the Install settings page and the port is
        /// checked again on return. The operation can then go on once the user has filled it in, or
        /// stops if it is still empty.
        /// </summary>
        private bool ValidateCommPortX1()
        {
            if (MainSettings.CommPort == string.Empty)
            {
                MessageBox.Show("You need to configure the serial port before running this operation !");
                LaunchSettings(Settings.TabPageSelected.Install);

                return (MainSettings.CommPort != string.Empty);
            }
            return true;
        }

        /// <summary>
        /// Both X2 ports must be set. The re-check after the settings dialog also needs both, so
        /// filling in only one still fails.
        /// </summary>
        private bool ValidateCommPortX2()
        {
            if (MainSettings.CommPortProgrammerX2 == string.Empty || MainSettings.CommPortX2 == string.Empty)
            {
                MessageBox.Show("You need to configure the serial port before running this operation !");
                LaunchSettings(Settings.TabPageSelected.Install);

                return (MainSettings.CommPortProgrammerX2 != string.Empty && MainSettings.CommPortX2 != string.Empty);
            }
            return true;
        }

        /// <summary>
        /// Swaps the programmer and device port names, for example COM3/COM4 becomes COM4/COM3,
        /// then saves both to the local database. Nothing happens unless both are set. The second
        /// save is tried only if the first succeeds, and the in-memory swap remains either way.
        /// </summary>
        private void SwitchX2Ports()
        {
            if (MainSettings.CommPortProgrammerX2 == string.Empty || MainSettings.CommPortX2 == string.Empty) { return; }

            string commX2 = MainSettings.CommPortX2;
            string commProgrammerX2 = MainSettings.CommPortProgrammerX2;

            MainSettings.CommPortProgrammerX2 = commX2;
            MainSettings.CommPortX2 = commProgrammerX2;

            bool result = DbLocal.UpdateSettings(DbLocalSettings.CommPortProgrammerX2, MainSettings.CommPortProgrammerX2);

            if (result == true)
            {
                result = DbLocal.UpdateSettings(DbLocalSettings.CommPortX2, MainSettings.CommPortX2);
            }
        }

        /// <summary>
        /// When UseProgrammerX3 is false no port is needed and the check passes. Otherwise it
        /// follows the same prompt-and-recheck rule as the X2 check.
        /// </summary>
        private bool ValidateCommPortX3()
        {
            if (MainSettings.UseProgrammerX3 == true)
            {
                if (MainSettings.CommPortProgrammerX3 == string.Empty || MainSettings.CommPortX3 == string.Empty)
                {
                    MessageBox.Show("You need to configure the serial port before running this operation !");
                    LaunchSettings(Settings.TabPageSelected.Install);

                    return (MainSettings.CommPortProgrammerX3 != string.Empty && MainSettings.CommPortX3 != string.Empty);
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// Same swap-and-save rule as SwitchX2Ports, applied to the X3 port settings.
        /// </summary>
        private void SwitchX3Ports()
        {
            if (MainSettings.CommPortProgrammerX3 == string.Empty || MainSettings.CommPortX3 == string.Empty) { return; }

            string commX3 = MainSettings.CommPortX3;
            string commProgrammerX3 = MainSettings.CommPortProgrammerX3;

            MainSettings.CommPortProgrammerX3 = commX3;
            MainSettings.CommPortX3 = commProgrammerX3;

            bool result = DbLocal.UpdateSettings(DbLocalSettings.CommPortProgrammerX3, MainSettings.CommPortProgrammerX3);

            if (result == true)
            {
                result = DbLocal.UpdateSettings(DbLocalSettings.CommPortX3, MainSettings.CommPortX3);
            }
        }

        /// <summary>
        /// Same prompt-and-recheck rule, but it opens the DriverKey settings page instead of the
        /// Install page.
        /// </summary>
        private bool ValidateCommPortDriverKey()
        {
            if (MainSettings.CommPortDriverKey == string.Empty)
            {
                MessageBox.Show("You need to configure the serial port before running this operation !");
                LaunchSettings(Settings.TabPageSelected.DriverKey);

                return (MainSettings.CommPortDriverKey != string.Empty);
            }
            return true;
        }

        /// <summary>
        /// Fails if the serial, device IP, subnet mask or server IP is empty. DeviceID must also be
        /// nonzero, but only when connected to the server, so without the server connection a zero
        /// DeviceID passes.
        /// </summary>
        private bool ValidateDevice()
        {
            if ((connectAdminCenter && MainSettings.DeviceID == 0)
                || MainSettings.SerialNumber == string.Empty
                || MainSettings.DeviceIP == string.Empty
                || MainSettings.SubnetMask == string.Empty
                || MainSettings.DeviceServerIP == string.Empty)
            {
                MessageBox.Show("The device is not valid !");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Any status of 4 or more counts as configured, as does -1; other values fail. For
        /// example, 3 gives false and 4 gives true.
        /// </summary>
        private bool IsDeviceConfigured()
        {
            if (MainSettings.DeviceConfigStatus == -1) return true; //it means device configuration was skipped

            if (MainSettings.DeviceConfigStatus < 4) return false;

            return true;
        }

        /// <summary>
        /// With EnablePasswords off every module unlocks without a prompt. Otherwise the result
        /// comes from PasswordValidated, read after the modal dialog has closed.
        /// </summary>
        private bool UnlockModules(string password)
        {
            if (MainSettings.EnablePasswords == false)
            {
                return true;
            }

            FormUnlock formUnlock = new FormUnlock();
            formUnlock.Password = password;
            formUnlock.ShowDialog();
            formUnlock.Close();

            return formUnlock.PasswordValidated;
        }

        /// <summary>
        /// DeviceID and the serial are always cleared. The network fields are cleared only when
        /// connected to the server; otherwise they keep their values for the next device.
        /// Subscribers are told last, after the fields are already empty.
        /// </summary>
        private void ResetSerialNumber()
        {
            MainSettings.DeviceID = 0;
            MainSettings.SerialNumber = string.Empty;
            if (connectAdminCenter)
            {
                MainSettings.DeviceIP = string.Empty;
                MainSettings.SubnetMask = string.Empty;
                MainSettings.DeviceServerIP = string.Empty;
            }

            if (OnResetSerialNumber != null) OnResetSerialNumber();
        }

        /// <summary>
        /// Does nothing, and raises no OnBarCodeOpen, when the barcode port is disabled. All port
        /// parameters are reapplied from MainSettings on each call, so settings changes take effect
        /// at the next module launch.
        /// </summary>
        private void OpenSerialBarCode()
        {
            if (MainSettings.CommPortBarCodeEnabled == false)
            {
                return;
            }

            barCode.SerialPortName = MainSettings.CommPortBarCode;
            barCode.SerialBaudRate = MainSettings.BitsPerSecondBarCode;
            barCode.SerialDataBits = MainSettings.DataBitsBarCode;
            barCode.SerialParity = MainSettings.ParityBarCode;
            barCode.SerialStopBits = MainSettings.StopBitsBarCode;
            barCode.SerialHandshake = MainSettings.HandshakeBarCode;
            barCode.Open();

            if (OnBarCodeOpen != null) OnBarCodeOpen(barCode.PortOpened);
        }

        /// <summary>
        /// Wraps the null check so every launcher raises the close event the same way.
        /// </summary>
        private void PopupFormClosed()
        {
            if (OnPopupFormClosed != null) OnPopupFormClosed();
        }

        /// <summary>
        /// Starts the help address with UseShellExecute, so the system's default handler opens it.
        /// Any exception from Start is caught and shown in a message box instead of reaching the
        /// caller.
        /// </summary>
        private void OpenHelp()
        {
            string url = "https://admincenter.example/wiki/index.php?title=Manufacturing:X1_V7_Series_Device_Manufacturing_and_Programming_Process";

            try
            {
                Process browser = new Process();
                browser.StartInfo.UseShellExecute = true;
                browser.StartInfo.FileName = url;
                browser.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to open the help ! Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Used only when connectAdminCenter is false. A serial starting with "02" maps to X2 and
        /// every other serial to X1, so this path never returns any other type.
        /// </summary>
        private static DeviceTypeFactory GetDeviceTypeBySerial(string serialNumber)
        {
            if (serialNumber.StartsWith("02")) return DeviceTypeFactory.X2;
            return DeviceTypeFactory.X1;
        }

        #endregion

        #region Methods Private Static

        /// <summary>
        /// Gives "N/A" only for string.Empty; any other text is returned as it stands.
        /// </summary>
        private static string CheckEmpty(string value)
        {
            if (value == string.Empty) return "N/A";
            return value;
        }

        /// <summary>
        /// Empty text and any value that converts to DateTime.MinValue both print as "N/A". Other
        /// dates use ToShortDateString, whose format follows the current culture.
        /// </summary>
        private static string CheckDate(string value)
        {
            if (value == string.Empty) return "N/A";
            DateTime date = Conversion.ToDateTime(value);
            if (date == DateTime.MinValue) return "N/A";
            return date.ToShortDateString();
        }

        #endregion
    }
}
