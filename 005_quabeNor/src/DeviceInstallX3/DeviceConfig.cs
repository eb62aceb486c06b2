/*
 * Runs one configuration session for an X3 device. It optionally signals the start over the
 * programmer serial link, waits for the device and enables USB tethering through adb. It then
 * finds the host's address on the tethered network, stops the firmware, optionally formats the SD
 * card, and restarts the firmware pointed at the host so the device connects back over a socket.
 * Once connected, it either sends Exit at once (SkipDeviceConfig) or runs the I/O, wire-event and
 * GPS checks and writes the settings through the shared SocketConfig, whose Command must be set
 * before each Run. Each failure in Install ends with InstallFinished(false), which also stops
 * tethering.
 */
using quabeNor.DeviceConfig;
using quabeNor.DeviceInstall;
using quabeNor.DeviceInstallX2;
using quabeNor.DeviceSettings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;

namespace quabeNor.DeviceInstallX3
{
    class DeviceConfig: InstallBase
    {
        // The camera's address on the USB tethered network; quabeNor.exe.config (CameraIPX3) may point it elsewhere.
        private static readonly string CAMERA_IP = System.Configuration.ConfigurationManager.AppSettings["CameraIPX3"] ?? "192.168.42.129";

        /// <summary>
        /// Defaults to true; while true, Install also calls adb.MakeRoot with a 5 s pause, then
        /// formats and validates the card after stopping the firmware.
        /// </summary>
        private bool formatSdCard = true;
        private string remoteIP = string.Empty;
        private string listenIP = string.Empty;
        private string deviceSerial = string.Empty;
        private string deviceIP = string.Empty;
        private string subnetMask = string.Empty;
        private string serverIP = string.Empty;
        /// <summary>
        /// When true, Install stops right after the device connects, and StartInstallation leaves
        /// log forwarding off.
        /// </summary>
        private bool skipDeviceConfig;
        private bool validateGpsConnected = false;
        /// <summary>
        /// While false, DoJobTestIOPort returns true without testing; nothing in this class sets
        /// it.
        /// </summary>
        private bool validateIOPorts = false;
        /// <summary>
        /// In seconds; Install multiplies it by 1000 before calling adb.FormatSdCard, so the
        /// default 120 becomes 120000.
        /// </summary>
        private int formatSdCardTimeout = 120;
        /// <summary>
        /// One instance serves the whole session; a Command stays set across Run calls, so the
        /// EventTest set once in DoJobConfig covers the door, panic and alarm checks.
        /// </summary>
        private SocketConfig socketConfig;
        
        // events handling for info/debug 
        public event EventHandler<StatusEventArgs> OnSocketConfigConnecting;
        // session flags
        private bool allowDataReceived;

        // public props
 
        public bool SkipDeviceConfig
        {
            get { return skipDeviceConfig; }
            set { skipDeviceConfig = value; }
        }

        public bool FormatSdCard
        {
            set { formatSdCard = value; }
        }

        /// <summary>
        /// Cleared by StartInstallation and filled only after Connect succeeds, so it is empty
        /// after a session that failed before connecting.
        /// </summary>
        public string RemoteIP
        {
            get { return remoteIP; }
        }

        /// <summary>
        /// Install overwrites this with the address found on the tethered interface, so any value
        /// set beforehand is replaced.
        /// </summary>
        public string ListenIP
        {
            get { return listenIP; }
            set { listenIP = value; }
        }

        public string DeviceSerial
        {
            get { return deviceSerial; }
            set { deviceSerial = value; }
        }

        public string DeviceIP
        {
            get { return deviceIP; }
            set { deviceIP = value; }
        }

        public string SubnetMask
        {
            get { return subnetMask; }
            set { subnetMask = value; }
        }

        public string ServerIP
        {
            get { return serverIP; }
            set { serverIP = value; }
        }

        /// <summary>
        /// Passes straight through to socketConfig, which the constructor creates, so it can be
        /// used once the object exists.
        /// </summary>
        public global::quabeNor.DeviceSettings.DeviceSettings UploadSettings
        {
            get { return socketConfig.UploadSettings; }
            set { socketConfig.UploadSettings = value; }
        }

        public bool ValidateGpsConnected
        {
            set { validateGpsConnected = value; }
        }

        public int FormatSdCardTimeout
        {
            set { formatSdCardTimeout = value; }
        }

        /// <summary>
        /// Builds the one-line summary that DoJobConfigDevice writes to the log before sending the
        /// settings.
        /// </summary>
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

        /// <summary>
        /// Subscribes to serial and adb output here; OnDisposing removes the same handlers.
        /// </summary>
        public DeviceConfig(SerialCommProgrammer serialCommProgrammer, SerialCommX3 serialCommX3, Adb adb) : base(serialCommProgrammer, serialCommX3, adb)
        {
            this.socketConfig = new SocketConfig(false);

            serialCommX3.OnDataReceived += DataReceivedX3;

            adb.OnDataReceived += DataReceivedExternalProcess;
            adb.OnCommandDone += CommandDoneExternalProcess;
        }

        /// <summary>
        /// Resetting remoteIP stops a previous session's address from being reported, and log
        /// forwarding is turned on only when the full configuration will run.
        /// </summary>
        public override void StartInstallation()
        {
            this.remoteIP = string.Empty;

            if (!skipDeviceConfig)
                allowDataReceived = true;
            
            base.StartInstallation();
        }

        protected override void Install()
        {
            lastError = string.Empty;
            // Only when the programmer is configured: on a failed start it calls ChangePorts and
            // tries once more, and a second failure ends the session.
            if (serialCommProgrammer.Configured)
            {
                bool status = serialCommProgrammer.WriteX3Start(out lastError);
                if (!status)
                {
                    this.ChangePorts();
                    InstallProgress();
                    status = serialCommProgrammer.WriteX3Start(out lastError);
                    if (!status)
                    {
                        InstallFinished(false);
                        return;
                    }
                }
            }

            WriteLog("- Waiting for device: ", false);
            if (!IsDeviceReady())
            {
                InstallFinished(false);
                return;
            }
            //  wait to re-mount - OTG
            if (formatSdCard)
            {
                adb.MakeRoot();
                System.Threading.Thread.Sleep(5000);
            }
            WriteLog("device ready", true);
            //  tethering ethernet
            WriteLog("- Enable tethering: ", false);
            if (!this.StartTethering())
            {
                WriteLog("NOT OK", true);
                InstallFinished(false);
                return;
            }
            // The address must be non-empty because it is passed to both RunFirmware and Connect
            // below.
            listenIP = GetLocalIpAddress();
            if (listenIP == string.Empty)
            {
                WriteLog("NOT OK", true);
                lastError = "Unable to get the local IP Address";
                InstallFinished(false);
                return;
            }
            WriteLog("OK", true);
            WriteLog("- Stopping firmware: ", false);
            // The updater and the firmware are stopped in turn, with 3 s pauses, before the SD
            // card is formatted or the firmware is relaunched.
            adb.StopUpdater();
            System.Threading.Thread.Sleep(3000);
            adb.StopFirmware();
            System.Threading.Thread.Sleep(3000);
            WriteLog("OK", true);
            if (formatSdCard)
            {
                WriteLog("- Formatting SD Card: ", false);
                if (!adb.FormatSdCard(formatSdCardTimeout * 1000))
                {
                    WriteLog("NOT OK", true);
                    InstallFinished(false);
                    return;
                }
                WriteLog("OK", true);
                WriteLog("- Validating SD Card: ", false);
                // The outcome is read from adb.CommandOk after a 3 s wait, not from a return
                // value.
                adb.ValidateFormatSdCard();
                System.Threading.Thread.Sleep(3000);
                if (!adb.CommandOk)
                {
                    WriteLog("NOT OK", true);
                    InstallFinished(false);
                    return;
                }
                WriteLog("OK", true);
            }
            WriteLog("- Waiting for device connection (IP Address: " + listenIP + "): ", true);
            // The firmware is started with the host's address, and Connect then waits for the
            // device to call back.
            adb.RunFirmware(listenIP);
            // Raised with true before and false after the blocking Connect, so listeners can show
            // a waiting state.
            if (this.OnSocketConfigConnecting != null)
                this.OnSocketConfigConnecting(this, new StatusEventArgs(true));
            bool result = socketConfig.Connect(listenIP);
            if (this.OnSocketConfigConnecting != null)
                this.OnSocketConfigConnecting(this, new StatusEventArgs(false));
            if (!result)
            {
                WriteLog("device not connected", true);
                lastError = socketConfig.LastError;
                InstallFinished(false);
                return;
            }
            remoteIP = socketConfig.RemoteIP;
            if (remoteIP == string.Empty)
            {
                WriteLog("device not connected", true);
                lastError = "unable to get the device IP";
                InstallFinished(false);
                return;
            }
            WriteLog("device connected", true);
            if (skipDeviceConfig)
            {
                // With the device connected, the session sends Exit and reports success without
                // running any check.
                socketConfig.Command = SocketCommands.Exit;
                socketConfig.Run();
                InstallFinished(true);
                return;
            }
            if (!DoJobConfig(out lastError))
            {
                InstallFinished(false);
                return;
            }
            InstallFinished(true);
        }

        /// <summary>
        /// On failure, tethering is stopped and followed by a 2 s pause; in every case log
        /// forwarding is turned off before the base class finishes.
        /// </summary>
        protected override void InstallFinished(bool status)
        {
            if (!status)
            {
                adb.StopTethering();
                System.Threading.Thread.Sleep(2000);
            }

            allowDataReceived = false;

            base.InstallFinished(status);
        }

        protected override void OnDisposing()
        {
            if (socketConfig != null)
                socketConfig.Dispose();

            adb.OnDataReceived -= new EventHandler<LogEventArgs>(DataReceivedExternalProcess);
            adb.OnCommandDone -= CommandDoneExternalProcess;

            serialCommX3.OnDataReceived -= new EventHandler<LogEventArgs>(DataReceivedX3);
        }

        /// <summary>
        /// Each check runs at most twice: first with closeSocket false, which logs "retrying..."
        /// and keeps the socket open, then with true, which sends Exit on failure. The error
        /// returned is the one from the last attempt. The order is I/O ports, door, panic, alarm,
        /// GPS, settings, then Exit.
        /// </summary>
        private bool DoJobConfig(out string error)
        {
            if (!DoJobTestIOPort(false, out error))
                if (!DoJobTestIOPort(true, out error))
                    return false;

            socketConfig.Command = SocketCommands.EventTest;

            if (!DoJobTestEvent(SerialEventType.Door, false, out error))
                if (!DoJobTestEvent(SerialEventType.Door, true, out error))
                    return false;

            if (!DoJobTestEvent(SerialEventType.Panic, false, out error))
                if (!DoJobTestEvent(SerialEventType.Panic, true, out error))
                    return false;

            if (!DoJobTestEvent(SerialEventType.Alarm, false, out error))
                if (!DoJobTestEvent(SerialEventType.Alarm, true, out error))
                    return false;

            if (!DoJobTestGps(false, out error))
                if (!DoJobTestGps(true, out error))
                    return false;

            socketConfig.Command = SocketCommands.Config;
            if (!DoJobConfigDevice(out error))
                return false;

            socketConfig.Command = SocketCommands.Exit;
            socketConfig.Run();

            return true;
        }

        /// <summary>
        /// Logs the settings summary, copies the four network fields into socketConfig and runs the
        /// Config command; a Running value of false afterwards means it failed.
        /// </summary>
        private bool DoJobConfigDevice(out string error)
        {
            error = string.Empty;
            string logSettings = Environment.NewLine + "- Writing device settings" + Environment.NewLine;
            logSettings += "    " + this.DeviceSettings;
            // The upload settings block is appended only when it produces non-empty text.
            if (UploadSettings != null)
            {
                string logS = UploadSettings.GetLogSettings("    ", " / ", Environment.NewLine);
                if (logS != string.Empty)
                    logSettings += Environment.NewLine + logS;
            }
            WriteLog(logSettings, true);

            socketConfig.DeviceSerial = deviceSerial;
            socketConfig.DeviceIP = deviceIP;
            socketConfig.SubnetMask = subnetMask;
            socketConfig.ServerIP = serverIP;
            socketConfig.Run();

            if (!socketConfig.Running)
            {
                error = socketConfig.LastError;
                WriteLog("Writing device settings: failed !", true);
                socketConfig.Command = SocketCommands.Exit;
                socketConfig.Run();

                return false;
            }

            WriteLog("Writing device settings: OK", true);

            return true;
        }

        /// <summary>
        /// Runs the IOPortTest command and treats a Running value of false as failure, using the
        /// same closeSocket rule as the other checks.
        /// </summary>
        private bool DoJobTestIOPort(bool closeSocket, out string error)
        {
            error = string.Empty;

            if (!validateIOPorts)
                return true;

            WriteLog("- Checking I/O Ports: ", false);

            socketConfig.Command = SocketCommands.IOPortTest;
            socketConfig.Run();
            if (!socketConfig.Running)
            {
                if (closeSocket)
                {
                    error = socketConfig.LastError;
                    WriteLog("failed !", true);
                    socketConfig.Command = SocketCommands.Exit;
                    socketConfig.Run();
                }
                else
                {
                    WriteLog("retrying...", true);
                }
                return false;
            }

            WriteLog("OK", true);
            return true;
        }

        /// <summary>
        /// Returns true without testing when the programmer is not configured. Otherwise it
        /// triggers the wire event over the serial programmer, then Runs the socket command so the
        /// device reports which event it saw.
        /// </summary>
        private bool DoJobTestEvent(SerialEventType eventType, bool closeSocket, out string error)
        {
            error = string.Empty;
            if (!serialCommProgrammer.Configured)
                return true;

            if (eventType == SerialEventType.Door)
                WriteLog("- Checking door wire status: ", false);
            else if (eventType == SerialEventType.Panic)
                WriteLog("- Checking panic wire status: ", false);
            else
                WriteLog("- Checking alarm wire status: ", false);
            // When WriteEvent fails, the error it set is what the caller gets back; the socket's
            // LastError is not read here.
            if (!serialCommProgrammer.WriteEvent(eventType, out error))
            {
                if (closeSocket)
                {
                    WriteLog("failed !", true);
                    socketConfig.Command = SocketCommands.Exit;
                    socketConfig.Run();
                }
                else
                {
                    WriteLog("retrying...", true);
                }
                return false;
            }
            socketConfig.Run();
            if (!socketConfig.Running)
            {
                error = socketConfig.LastError;
                if (closeSocket)
                {
                    WriteLog("failed !", true);
                    socketConfig.Command = SocketCommands.Exit;
                    socketConfig.Run();
                }
                else
                {
                    WriteLog("retrying...", true);
                }
                return false;
            }
            // The reported value is compared with the enum's integer value; if the door was
            // triggered but another type comes back, the error reads "Bad event type (n)".
            if (socketConfig.EventType != (int)eventType)
            {
                error = "Bad event type (" + socketConfig.EventType + ")";
                if (closeSocket)
                {
                    WriteLog("failed !", true);
                    socketConfig.Command = SocketCommands.Exit;
                    socketConfig.Run();
                }
                else
                {
                    WriteLog("retrying...", true);
                }
                return false;
            }
            WriteLog("OK", true);
            return true;
        }

        /// <summary>
        /// Reads the GpsLine that socketConfig already holds, without issuing a Run. When
        /// validation is off, it only logs the line or "not found" and returns true.
        /// </summary>
        private bool DoJobTestGps(bool closeSocket, out string error)
        {
            bool status = true;
            error = string.Empty;
            if (!validateGpsConnected)
            {
                string validResult = socketConfig.GpsLine != string.Empty ? socketConfig.GpsLine : "not found";
                WriteLog("- GPS Line: " + validResult, true);
            }
            else
            {
                WriteLog("- Testing GPS: ", false);
                if (socketConfig.GpsLine != string.Empty)
                {
                    WriteLog("OK", true);
                    WriteLog("- GPS Line: " + socketConfig.GpsLine, true);
                }
                else
                {
                    if (closeSocket)
                    {
                        error = "No GPS detected. Please connect the GPS and re-configure the device !";
                        WriteLog("failed !", true);
                        socketConfig.Command = SocketCommands.Exit;
                        socketConfig.Run();
                    }
                    else
                    {
                        WriteLog("retrying...", true);
                    }
                    status = false;
                }
            }
            return status;
        }

        /// <summary>
        /// Serial output from the X3 goes to WriteLogInternal and adb output to WriteLogInternal2,
        /// and both are dropped outside an active session.
        /// </summary>
        private void DataReceivedX3(object sender, LogEventArgs e)
        {
            if (!allowDataReceived)
                return;
            WriteLogInternal(e.log, true);
        }

        private void DataReceivedExternalProcess(object sender, LogEventArgs e)
        {
            if (!allowDataReceived)
                return;
            WriteLogInternal2(e.log, true);
        }

        // irelevant ...
        private void CommandDoneExternalProcess(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// waitTime counts 5 per attempt rather than measuring the clock. With a maximum of 60 the
        /// loop makes up to 12 attempts (0, 5, … 55), each starting tethering, sleeping 5 s and, if
        /// the command succeeded, pinging the camera address. The real time taken can be longer
        /// because of the pings.
        /// </summary>
        private bool StartTethering()
        {
            int maxWaitTime = 60;

            int waitTime = 0;
            bool result = false;
            while (waitTime < maxWaitTime)
            {
                adb.StartTethering();
                System.Threading.Thread.Sleep(5000);
                if (adb.CommandOk)
                {
                    WriteLogInternal2("--> Ping Camera IP " + IPAddress.Parse(CAMERA_IP) + ": ", false);
                    if (SocketConfig.Ping(IPAddress.Parse(CAMERA_IP), 5))
                    {
                        WriteLogInternal2("OK", true);
                        result = true;
                        break;
                    }
                    else
                    {
                        WriteLogInternal2("NOT OK", true);
                    }
                }
                waitTime += 5;
            }
            return result;
        }

        /// <summary>
        /// Picks the interface whose first gateway equals CAMERA_IP and takes its first IPv4
        /// address that is not loopback. The outer loop does not stop at a match, so the last such
        /// interface wins, and an empty string means none was found.
        /// </summary>
        private string GetLocalIpAddress()
        {
            string localIP = string.Empty;
            List<NetworkInterface> networkInterfaces = NetworkInterface.GetAllNetworkInterfaces().ToList();
            foreach (NetworkInterface card in networkInterfaces)
            {
                IPInterfaceProperties ipProp = card.GetIPProperties();
                if (ipProp.GatewayAddresses.Count > 0)
                {
                    // Only the first gateway of each interface is compared.
                    if (ipProp.GatewayAddresses[0].Address.Equals(IPAddress.Parse(CAMERA_IP)))
                    {
                        foreach (UnicastIPAddressInformation address in ipProp.UnicastAddresses)
                        {
                            if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                            {
                                if (!IPAddress.IsLoopback(address.Address))
                                {
                                    localIP = address.Address.ToString();
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return localIP;
        }
    }
}
