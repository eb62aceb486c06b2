/*
 * Runs a device configuration, combining a serial link to the device with a socket session that
 * the device opens back to this program. Start hands Run to a pool thread. Run switches the device
 * to test mode over serial, waits for the device to connect, and then either does the full
 * configuration or goes straight to camera streaming for lens focus. The full configuration writes
 * network settings, triggers door, panic and alarm wires over serial and reads each result back
 * over the socket, then checks GPS and reports to the admin center. It stops at the first failure,
 * which is reported through the status, log and connection events. The shared command field
 * selects the path and, while it is ConfigDevice, blocks camera changes; installing and
 * configuringLensFocus are flags the UI can read while the run is going on.
 */
using System;
using System.Threading.Tasks;
using quabeNor.DeviceInstall;
using quabeNor.Util;
using System.Windows.Forms;
using System.Drawing;
using quabeNor.DeviceSettings;

namespace quabeNor.DeviceConfig
{
    /* 31-07-2017: Configuration
     * 1 - Write start programmer
     * 2 - Write test on
     * 3 - Wait for device connection
     * 4 - Write device settings
     * 5 - Do test event door / panic / alarm
     * 6 - Validate GPS
     * 7 - Write info on the admin center
    */

    internal class MainController : IDisposable
    {
        public event OnGetOperationStatusHandler OnSerialPortOpened;
        public event OnGetOperationStatusHandler OnWriteConfigStatus;
        public event OnGetOperationStatusHandler OnDeviceConnected;
        public event OnWriteMessageHandler OnWriteConfigLog;
        public event OnGetCameraImageHandler OnGetCameraImage;
        public event MethodInvoker OnResetSerialNumber;
        public event MethodInvoker OnDisposing;
        
        /// <summary>
        /// When false, WriteAdminCenter and LensFocusConfigured report success without contacting
        /// the server, so every admin-center step is skipped.
        /// </summary>
        bool connectAdminCenter;
        
        string listenIP = string.Empty;

        public bool ConnectAdminCenter
        {
            set { connectAdminCenter = value; }
        }

        public string ListenIP
        {
            get { return listenIP; }
            set { listenIP = value; }
        }

        string deviceSerial = string.Empty;

        public string DeviceSerial
        {
            get { return deviceSerial; }
            set { deviceSerial = value; }
        }

        string deviceIP = string.Empty;

        public string DeviceIP
        {
            get { return deviceIP; }
            set { deviceIP = value; }
        }

        string subnetMask = string.Empty;

        public string SubnetMask
        {
            get { return subnetMask; }
            set { subnetMask = value; }
        }

        string serverIP = string.Empty;

        public string ServerIP
        {
            get { return serverIP; }
            set { serverIP = value; }
        }

        /// <summary>
        /// Held on the socket session rather than here. DoJobConfigDevice only adds these settings
        /// to its log when the value is not null.
        /// </summary>
        public quabeNor.DeviceSettings.DeviceSettings UploadSettings
        {
            get { return socketConfig.UploadSettings; }
            set { socketConfig.UploadSettings = value; }
        }

        /// <summary>
        /// When false, the GPS step only logs the GPS line. When true, an empty GPS line fails the
        /// run.
        /// </summary>
        bool validateGpsConnected;

        public bool ValidateGpsConnected
        {
            set { validateGpsConnected = value; }
        }

        public string DeviceSettings
        {
            get
            {
                string settings = string.Empty;

                settings += "Device: " + deviceSerial;
                settings += " / IP: " + deviceIP;
                settings += " / Server IP: " + serverIP;
                settings += " / Subnet Mask: " + subnetMask;

                return settings;
            }
        }

        Commands command = Commands.ShowCamera0;

        public Commands Command
        {
            set 
            { 
                // While a full configuration holds ConfigDevice, camera selections from the UI are
                // ignored so they cannot replace the command mid-run. DoJobConfig resets command
                // to ShowCamera0 only on success, and that reset unlocks this setter.
                if (command == Commands.ConfigDevice)
                    return;

                command = value;

                if (value == Commands.ShowCamera0)
                    socketConfig.Command = SocketCommands.Cam0;
                else if (value == Commands.ShowCamera1)
                    socketConfig.Command = SocketCommands.Cam1;
                else
                {
                    // Any other value, such as ConfigDevice, is stored in command without changing
                    // the socket command.
                    if (value == Commands.ShowBothCameras)
                        socketConfig.Command = SocketCommands.CamBoth;
                }
            }
        }

        /// <summary>
        /// When true, Start keeps the current camera command, so Run connects and goes straight to
        /// lens focus without writing settings.
        /// </summary>
        bool skipDeviceConfig;

        public bool SkipDeviceConfig
        {
            get { return skipDeviceConfig; }
            set { skipDeviceConfig = value; }
        }
        
        SerialComm serialComm;

        public string SerialPortName
        {
            set { serialComm.SerialPortName = value; }
        }

        public string SerialPortSettings
        {
            get { return serialComm.SerialPortSettings; }
        }

        public int SerialStandardCommandSleep
        {
            set { serialComm.StandardCommandSleep = value; }
        }
        
        SocketConfig socketConfig;

        /// <summary>
        /// True during the serial phase and after the device connects. False while Run is blocked
        /// waiting for the connection and after every finish or failure.
        /// </summary>
        bool installing = false;

        public bool Installing
        {
            get { return installing; }
        }

        bool configuringLensFocus = false;
        
        public bool ConfiguringLensFocus
        {
            get { return configuringLensFocus; }
        }

        DbServer serverObj;

        bool disposed = false;
        
        public MainController()
        {
            serialComm = new SerialComm();
            serialComm.OnSerialPortOpened += 
                new OnGetOperationStatusHandler(SerialPortOpened);

            // A socket disconnect at any time is reported to the UI as a lost device connection.
            socketConfig = new SocketConfig(true);
            socketConfig.OnGetImage += new OnGetImageHandler(WriteCameraImage);
            socketConfig.OnDisconnect += new MethodInvoker(() => { DeviceConnected(false); });

            serverObj = new DbServer();
        }

        public void OpenCommPort()
        {
            serialComm.Open();
        }

        public void Start()
        {
            // Without this, command keeps its camera value and Run takes the lens-focus path.
            if (!skipDeviceConfig)
                command = Commands.ConfigDevice;

            // The whole sequence runs on a pool thread so the UI stays responsive, and any
            // exception is reported as a failed configuration. Event handlers are therefore raised
            // off the UI thread and must marshal for themselves.
            Action action = new Action(() =>
                {
                    try
                    {
                        Run();
                    }
                    catch (Exception ex)
                    {
                        installing = false;
                        configuringLensFocus = false;

                        // Reporting the failure raises event handlers, and an exception from a
                        // handler is swallowed here so it cannot escape the task.
                        try
                        {
                            WriteConfigStatus(false);
                            WriteConfigLog("Configuration failed !", true);
                            WriteConfigLog(ex.Message, true);
                        }
                        catch { }
                    }
                });

            // The task is not returned, so callers learn about progress only through the events.
            Task.Factory.StartNew(action);
        }

        /// <summary>
        /// Records the outcome of lens focus. configuringLensFocus is cleared on every path. The
        /// method returns false only when the admin center is enabled and the server call fails,
        /// and in that case error holds the server's LastError.
        /// </summary>
        public bool LensFocusConfigured(bool configured, out string error)
        {
            error = string.Empty;

            if (!connectAdminCenter)
            {
                configuringLensFocus = false;

                return true;
            }

            if (serverObj.SendLensFocusStatus(configured))
            {
                configuringLensFocus = false;
                return true;
            }
            else
            {
                configuringLensFocus = false;
                error = serverObj.LastError;

                return false;
            }
        }

        public void Dispose()
        {
            // Subscribers are told before the serial and socket objects are torn down.
            if (OnDisposing != null)
                OnDisposing();

            // The programmer is stopped over serial before the port is closed. Dispose sets
            // disposed first, and Run checks it after a failed Connect.
            disposed = true;

            serialComm.WriteStopProgrammer();
            serialComm.Dispose();

            socketConfig.Dispose();
        }
        
        private void Run()
        {
            installing = true;
            configuringLensFocus = false;

            string error = string.Empty;

            if (command == Commands.ConfigDevice)
                WriteConfigLog("------ Configuring device ------", true);

            // At this point no socket session exists, so unlike later failures no Exit command is
            // sent. The admin center is told only on the full configuration path.
            if (!serialComm.WriteTestOn(out error))
            {
                string adminCenterError = string.Empty;

                if (command == Commands.ConfigDevice)
                    WriteAdminCenter(false, error, out adminCenterError);

                installing = false;

                DeviceConnected(false);
                WriteConfigStatus(false);

                WriteConfigLog("Configuration failed !", true);

                if (error != string.Empty)
                    WriteConfigLog(error, true);

                return;
            }

            if (command == Commands.ConfigDevice)
                WriteConfigLog("- Waiting for device connection (IP Address: " + listenIP + "): ",
                    false);

            // Cleared while blocked on Connect and set again once the device connects, so the UI
            // can tell that it is waiting.
            installing = false;

            if (!socketConfig.Connect(listenIP))
            {
                // A Connect that fails after Dispose is treated as shutdown, and no failure events
                // are raised.
                if (disposed)
                    return;

                if (command == Commands.ConfigDevice)
                    WriteAdminCenter(false, socketConfig.LastError, out error);

                DeviceConnected(false);
                WriteConfigStatus(false);
                
                WriteConfigLog("device not connected", true);
                WriteConfigLog("Configuration failed !", true);
                WriteConfigLog(socketConfig.LastError, true);

                return;
            }

            installing = true;

            if (command == Commands.ConfigDevice)
                WriteConfigLog("device connected", true);

            DeviceConnected(true);
            
            // The lens-focus path has nothing to configure, so it reports success straight away
            // before streaming.
            if (command == Commands.ConfigDevice)
                DoJobConfig();
            else
            {
                WriteConfigStatus(true);

                installing = false;

                DoJobLensFocus(command);
            }
        }
        
        private void DoJobConfig()
        {
            // The settings are written under the Config command, and the event tests then run
            // under EventTest.
            socketConfig.Command = SocketCommands.Config;

            if (!DoJobConfigDevice())
            {
                installing = false;
                return;
            }

            string output = string.Empty;

            // The result of switching test mode off is not checked, and its output is ignored.
            serialComm.WriteTestOff(out output);

            socketConfig.Command = SocketCommands.EventTest;

            // The wires are tested in a fixed order: door, then panic, then alarm. The first
            // failure ends the run, and the device has already been sent Exit by then.
            if (!DoJobTestEvent(SerialEventType.Door))
            {
                installing = false;
                return;
            }

            if (!DoJobTestEvent(SerialEventType.Panic))
            {
                installing = false;
                return;
            }

            if (!DoJobTestEvent(SerialEventType.Alarm))
            {
                installing = false;
                return;
            }

            if (!DoJobTestGps())
            {
                installing = false;
                return;
            }

            string error = string.Empty;

            if (connectAdminCenter)
                WriteConfigLog("- Upload data in Admin Center: ", false);

            // WriteAdminCenter returns true when reporting is off, so this branch is entered only
            // when an upload was actually attempted. This call is also the only success report
            // sent to the admin center.
            if (!WriteAdminCenter(true, string.Empty, out error) && connectAdminCenter)
            {
                WriteConfigStatus(false);

                WriteConfigLog("failed !", true);
                WriteConfigLog(error, true);
                WriteConfigLog("Please check your Internet Connection and try again !", true);

                socketConfig.Command = SocketCommands.Exit;
                socketConfig.Run();

                installing = false;

                return;
            }

            if (connectAdminCenter)
                WriteConfigLog("OK", true);

            WriteConfigStatus(true);

            WriteConfigLog("Configuration succeeded !", true);
            WriteConfigLog("You can now move to lens focus", true);

            installing = false;
            // Resetting command unlocks the Command setter and selects camera 0 as the first
            // lens-focus view.
            command = Commands.ShowCamera0;

            DoJobLensFocus(command);
        }

        private bool DoJobConfigDevice()
        {
            // 14-03-2016: send config

            string error;

            // Example log: "- Writing device settings", then an indented line from DeviceSettings,
            // then optional lines from UploadSettings joined with " / ".
            string log = "- Writing device settings" + Environment.NewLine;
            log += "    " + DeviceSettings;

            if (UploadSettings != null)
            {
                string lineSettings = 
                    UploadSettings.GetLogSettings("    ", " / ", Environment.NewLine);

                if (lineSettings != string.Empty)
                    log += Environment.NewLine + lineSettings;
            }

            WriteConfigLog(log, true);

            // 14-03-2016: write config

            socketConfig.DeviceSerial = deviceSerial;
            // These values are copied onto the session before Run so the device receives the
            // current property values.
            socketConfig.DeviceIP = deviceIP;
            socketConfig.SubnetMask = subnetMask;
            socketConfig.ServerIP = serverIP;

            socketConfig.Run();

            // Running is false after a failed socket step. The admin-center error returned in
            // error is then replaced by the socket's LastError, so only the socket failure is
            // logged.
            if (!socketConfig.Running)
            {
                WriteAdminCenter(false, socketConfig.LastError, out error);

                error = socketConfig.LastError;

                WriteConfigStatus(false);
                WriteConfigLog("Writing device settings: failed !", true);
                WriteConfigLog(error, true);

                socketConfig.Command = SocketCommands.Exit;
                socketConfig.Run();

                return false;
            }

            WriteConfigLog("Writing device settings: OK", true);

            return true;
        }

        private bool DoJobTestEvent(SerialEventType eventType)
        {
            string error;
            string adminCenterError = string.Empty;

            if (eventType == SerialEventType.Door)
                WriteConfigLog("- Checking door wire status: ", false);
            else if (eventType == SerialEventType.Panic)
                WriteConfigLog("- Checking panic wire status: ", false);
            else
                WriteConfigLog("- Checking alarm wire status: ", false);

            // The serial write triggers the wire, and the socket Run under EventTest reads back
            // which event the device saw.
            if (!serialComm.WriteEvent(eventType, out error))
            {
                WriteAdminCenter(false, error, out adminCenterError);

                WriteConfigStatus(false);

                WriteConfigLog("failed !", true);
                WriteConfigLog(error, true);

                socketConfig.Command = SocketCommands.Exit;
                socketConfig.Run();

                return false;
            }

            socketConfig.Run();

            if (!socketConfig.Running)
            {
                WriteAdminCenter(false, socketConfig.LastError, out adminCenterError);

                error = socketConfig.LastError;

                WriteConfigStatus(false);
                WriteConfigLog("failed !", true);
                WriteConfigLog(error, true);

                socketConfig.Command = SocketCommands.Exit;
                socketConfig.Run();

                return false;
            }

            // The reported event must match the enum's integer value. For example, a door test
            // passes only when EventType equals (int)SerialEventType.Door, and any other event
            // counts as the wire not being detected.
            if (socketConfig.EventType != (int)eventType)
            {
                WriteAdminCenter(false, "wire not detected !", out adminCenterError);

                error = "wire not detected !";

                WriteConfigStatus(false);

                WriteConfigLog("failed !", true);
                WriteConfigLog(error, true);

                socketConfig.Command = SocketCommands.Exit;
                socketConfig.Run();

                return false;
            }

            WriteConfigLog("OK", true);

            return true;
        }

        /// <summary>
        /// Uses the GPS line already held by the socket session from the earlier steps; no new
        /// request is made here.
        /// </summary>
        private bool DoJobTestGps()
        {
            bool gpsDetected = true;

            if (!validateGpsConnected)
            {
                // 22-11-2014: get gps serial

                string gpsLine = socketConfig.GpsLine != string.Empty ?
                    socketConfig.GpsLine : "not found";

                WriteConfigLog("- GPS Line: " + gpsLine, true);
            }
            else
            {
                WriteConfigLog("- Testing GPS: ", false);

                if (socketConfig.GpsLine != string.Empty)
                {
                    WriteConfigLog("OK", true);
                    WriteConfigLog("- GPS Line: " + socketConfig.GpsLine, true);
                }
                else
                {
                    string error = "No GPS detected. Please connect the GPS " +
                        "and re-configure the device !";

                    WriteConfigLog("failed !", true);
                    WriteConfigLog(error, true);

                    // Unlike the other failures, Exit is sent here before the admin center is
                    // told.
                    WriteConfigStatus(false);

                    // Exit is sent before the admin center is told, so the device is released even
                    // if the server call blocks or fails.
                    socketConfig.Command = SocketCommands.Exit;
                    socketConfig.Run();

                    string adminCenterError = string.Empty;
                    WriteAdminCenter(false, error, out adminCenterError);

                    gpsDetected = false;
                }
            }

            return gpsDetected;
        }

        /// <summary>
        /// Any command outside the three camera values leaves the socket command unchanged, so Run
        /// repeats whatever command was last set.
        /// </summary>
        private void DoJobLensFocus(Commands lensFocusCommand)
        {
            configuringLensFocus = true;

            if (lensFocusCommand == Commands.ShowCamera0)
                socketConfig.Command = SocketCommands.Cam0;
            else if (lensFocusCommand == Commands.ShowCamera1)
                socketConfig.Command = SocketCommands.Cam1;
            else if (lensFocusCommand == Commands.ShowBothCameras)
                socketConfig.Command = SocketCommands.CamBoth;
        
            socketConfig.Run();
        }

        /// <summary>
        /// Reports an installation step to the server, or returns true without any call when
        /// reporting is off. Success needs both a true return and an empty LastError. For example,
        /// a true return with LastError "timeout" gives false with error "timeout".
        /// </summary>
        private bool WriteAdminCenter(bool configured, string configMessage, out string error)
        {
            error = string.Empty;

            if (!connectAdminCenter)
                return true;

            bool success = serverObj.SendInstallationStep(4, configured, configMessage);

            if (success && serverObj.LastError != string.Empty)
                success = false;

            if (!success)
                error = serverObj.LastError;

            return success;
        }

        private void SerialPortOpened(bool status)
        {
            // These relays raise events on the pool thread, and an event with no subscriber is
            // simply dropped.
            if (OnSerialPortOpened != null)
                OnSerialPortOpened(status);
        }

        private void WriteConfigStatus(bool status)
        {
            if (OnWriteConfigStatus != null)
                OnWriteConfigStatus(status);
        }

        private void WriteConfigLog(string message, bool useNewLine)
        {
            // Passing false lets the next call finish the same line, as with "- Testing GPS: "
            // followed by "OK" or "failed !".
            string newMessage = useNewLine ? message + Environment.NewLine : message;

            if (OnWriteConfigLog != null)
                OnWriteConfigLog(newMessage);
        }
        
        /// <summary>
        /// Writes the newline directly, so the log receives exactly one line break.
        /// </summary>
        private void WriteConfigEmptyLine()
        {
            if (OnWriteConfigLog != null)
                OnWriteConfigLog(Environment.NewLine);
        }

        private void WriteCameraImage(Image img, int nrCamera, SocketCommands socketCommand)
        {
            if (OnGetCameraImage == null)
                return;

            // Maps the socket command back to the UI's camera command. Any value outside the three
            // camera commands is reported as ShowBothCameras.
            Commands cmd = Commands.ShowBothCameras;

            if (socketCommand == SocketCommands.Cam0)
                cmd = Commands.ShowCamera0;
            else if (socketCommand == SocketCommands.Cam1)
                cmd = Commands.ShowCamera1;
            else if (socketCommand == SocketCommands.CamBoth)
                cmd = Commands.ShowBothCameras;

            OnGetCameraImage(img, nrCamera, cmd); 
        }
        
        private void DeviceConnected(bool connected)
        {
            if (OnDeviceConnected != null)
                OnDeviceConnected(connected);
        }

        void ResetSerialNumberIfNeeded()
        {
            if (OnResetSerialNumber == null)
                return;

            // Exceptions from the handler are swallowed, so a failing subscriber cannot stop the
            // caller.
            try
            {
                OnResetSerialNumber();
            }
            catch { }
        }
    }
}
