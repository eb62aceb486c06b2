/*
 * Drives the configuration stage of an X2 device install. Install first asks the programmer over
 * serial to start device config, calling ChangePorts and retrying once if that fails. It then
 * blocks while the device opens a socket to listenIP, and records the device's remote address.
 * Unless SkipDeviceConfig is set, DoJobConfig runs a fixed sequence through the one shared
 * SocketConfig: I/O ports, door, panic and alarm wires, GPS, an optional SD card format, then
 * writing serial, IP, subnet and server address. Each step is chosen by setting
 * socketConfig.Command before Run, and success is read back from socketConfig.Running. X2 serial
 * text reaches the log only while allowDataReceived is true, between StartInstallation and
 * InstallFinished.
 */
using quabeNor.DeviceConfig;
using System;

namespace quabeNor.DeviceInstallX2
{
    //Follow the device config procedure for X2 device
    class DeviceConfig : InstallBase
    {
        /// <summary>
        /// Raised around the blocking socketConfig.Connect call: with true just before waiting and
        /// with false once Connect returns, whether or not the connection succeeded.
        /// </summary>
        public event EventHandler<StatusEventArgs> OnSocketConfigConnecting;

        /// <summary>
        /// When true, Install only waits for the connection and sends Exit, with no tests and no
        /// settings written. StartInstallation also leaves allowDataReceived false, so X2 serial
        /// output is not logged during such a run.
        /// </summary>
        bool skipDeviceConfig;
        public bool SkipDeviceConfig
        {
            get
            {
                return skipDeviceConfig;
            }
            set
            {
                this.skipDeviceConfig = value;
            }
        }

        /// <summary>
        /// Defaults to true and is write-only. When false, DoJobConfig skips the FormatSdCard
        /// command entirely.
        /// </summary>
        bool formatSdCard = true;
        public bool FormatSdCard
        {
            set
            {
                this.formatSdCard = value;
            }
        }

        /// <summary>
        /// Cleared at every StartInstallation and filled from socketConfig.RemoteIP only after a
        /// successful connect, so an empty value means no device connected in the current run.
        /// </summary>
        string remoteIP = string.Empty;
        public string RemoteIP
        {
            get
            {
                return remoteIP;
            }
        }

        /// <summary>
        /// Address handed to socketConfig.Connect and shown in the waiting message, so it must be
        /// set before StartInstallation.
        /// </summary>
        string listenIP = string.Empty;
        public string ListenIP
        {
            get
            {
                return this.listenIP;
            }
            set
            {
                listenIP = value;
            }
        }

        //as configs abaixo sao enviadas ao device quando a funcao: socketConfig.Run() eh chamada
        string deviceSerial = string.Empty;
        public string DeviceSerial
        {
            get
            {
                return this.deviceSerial;
            }
            set
            {
                this.deviceSerial = value;
            }
        }

        string deviceIP = string.Empty;
        public string DeviceIP
        {
            get
            {
                return this.deviceIP;
            }
            set
            {
                this.deviceIP = value;
            }
        }

        string subnetMask = string.Empty;
        public string SubnetMask
        {
            get
            {
                return this.subnetMask;
            }
            set
            {
                this.subnetMask = value;
            }
        }

        string serverIP = string.Empty;
        public string ServerIP
        {
            get
            {
                return this.serverIP;
            }
            set
            {
                this.serverIP = value;
            }
        }

        /// <summary>
        /// Stored on socketConfig rather than in this class. When it is non-null, DoJobConfigDevice
        /// also appends its log lines to the settings block written to the log.
        /// </summary>
        public DeviceSettings.DeviceSettings UploadSettings
        {
            get
            {
                return socketConfig.UploadSettings;
            }
            set
            {
                socketConfig.UploadSettings = value;
            }
        }

        /// <summary>
        /// Defaults to false, in which case the GPS step only logs the GPS line and can never fail
        /// the install.
        /// </summary>
        bool validateGpsConnected;
        public bool ValidateGpsConnected
        {
            set
            {
                this.validateGpsConnected = value;
            }
        }

        /// <summary>
        /// Defaults to true. When false, DoJobTestIOPort returns true immediately without sending
        /// IOPortTest.
        /// </summary>
        bool validateIOPorts = true;
        public bool ValidateIOPorts
        {
            set
            {
                this.validateIOPorts = value;
            }
        }

        /// <summary>
        /// Kept on socketConfig; DoJobFormatSdCard reads it back to show the limit in its log line.
        /// </summary>
        public int FormatSdCardTimeout
        {
            set
            {
                socketConfig.FormatSdCardTimeout = value;
            }
        }

        //gera o texto para gravacao de settings
        public string DeviceSettings
        {
            get
            {
                // Empty fields still produce their labels, e.g. serial S1 with nothing else set
                // gives "Device: S1 / IP:  / Server IP:  / Subnet Mask: ".
                string _settings = string.Empty;
                _settings += "Device: " + deviceSerial;
                _settings += " / IP: " + deviceIP;
                _settings += " / Server IP: " + serverIP;
                _settings += " / Subnet Mask: " + subnetMask;

                return _settings;
            }
        }

        /// <summary>
        /// Single instance created in the constructor, shared by every step and disposed in
        /// OnDisposing. Each step selects its action by assigning Command before calling Run.
        /// </summary>
        private SocketConfig socketConfig;
        /// <summary>
        /// Gate checked by DataReceivedX2. It is set only by StartInstallation when config is not
        /// skipped, and cleared by InstallFinished.
        /// </summary>
        bool allowDataReceived;

        public DeviceConfig(SerialCommProgrammer serialCommProgrammer, SerialCommX2 serialCommX2)
            : base(serialCommProgrammer, serialCommX2)
        {
            socketConfig = new SocketConfig(false);          
            // Subscribed for the lifetime of this object and removed again in OnDisposing.
            serialCommX2.OnDataReceived += new EventHandler<LogEventArgs>(DataReceivedX2);
        }

        public override void StartInstallation()
        {
            // Reset so that a failed run never reports the address left over from an earlier
            // connection.
            remoteIP = string.Empty;
            if (!skipDeviceConfig)
            {
                allowDataReceived = true;
            }

            base.StartInstallation();
        }

        protected override void Install()
        {
            // Cleared so that any failure reported in this run carries only this run's message.
            lastError = string.Empty;

            // The first failure triggers ChangePorts and one retry. If the second attempt also
            // fails, the install ends with the message the programmer wrote into lastError.
            bool status = serialCommProgrammer.WriteDeviceConfigStart(out lastError);
            if (!status)
            {
                ChangePorts();
                status = serialCommProgrammer.WriteDeviceConfigStart(out lastError);
                if (!status)
                {
                    InstallFinished(false);
                    return;
                }
            }

            // Written with false and completed by a later WriteLog(..., true) carrying the result,
            // the same pattern the test steps use.
            WriteLog("- Waiting for device connection (IP Address: " + listenIP + "): ", false);

            if (OnSocketConfigConnecting != null)
            {//evento setando botao sequential para false. Quando fizer a conexao, ele volta para true
                OnSocketConfigConnecting(this, new StatusEventArgs(true));
            }

            //aguarda receber a conexao do device
            bool socketStatus = socketConfig.Connect(listenIP);

            // Raised whatever Connect returned, so a listener that changed state before the wait
            // is always told it ended.
            if (OnSocketConfigConnecting != null) //evento setando botao sequential para true quando terminar
            {
                OnSocketConfigConnecting(this, new StatusEventArgs(false));//sequential back to true
            }
            
            // On a socket failure, lastError is taken from socketConfig; Exit is not sent because
            // no session was established.
            if (!socketStatus)
            {
                WriteLog("device not connected", true);
                lastError = socketConfig.LastError;
                InstallFinished(false);
                return;
            }

            // A connection that yields no remote address is still treated as a failure, with its
            // own error text.
            remoteIP = socketConfig.RemoteIP;
            if (remoteIP == string.Empty)
            {
                WriteLog("device not connected", true);
                lastError = "unable to get the device IP";
                InstallFinished(false);
                return;
            }

            WriteLog("device connected", true);

            // Skip path: the connected device is released with Exit and the install reports
            // success without testing or writing anything.
            if (skipDeviceConfig)
            {
                //nao configura o device. Apenas finaliza a conexao com o device
                socketConfig.Command = SocketCommands.Exit;
                socketConfig.Run();
                InstallFinished(true);
            }
            else
            {
                //configura o device
                if (!DoJobConfig(out lastError))
                {
                    InstallFinished(false);
                    return;
                }

                // On success, DoJobConfig has already sent Exit, so nothing else remains open
                // here.
                InstallFinished(true);
            }            
        }

        //o commando nao volta resposta. Apenas espera pelo evento de dados recebidos
        protected override void InstallFinished(bool status)
        {
            // Every return path of Install ends here, so logging of X2 serial data stops whatever
            // the outcome.
            allowDataReceived = false;//desabilita o recebimento de dados. Nao conecta mais
            base.InstallFinished(status);//informa ao UI que o commando foi finalizado
        }

        protected override void OnDisposing()
        {
            // Removing a newly built delegate works because delegates for the same method and
            // target compare equal.
            socketConfig.Dispose();
            serialCommX2.OnDataReceived -= new EventHandler<LogEventArgs>(DataReceivedX2);
        }

        /// <summary>
        /// Each test is called first with closeSocket false, which only logs "retrying..." on
        /// failure, and then once more with true, which ends the socket on failure; the error
        /// returned comes from the second attempt. Every false return from this method follows an
        /// Exit sent by the failing step.
        /// </summary>
        bool DoJobConfig(out string error)
        {
            if (!DoJobTestIOPort(false, out error))
            {
                if (!DoJobTestIOPort(true, out error))
                {
                    return false;
                }
            }

            //teste de evento
            socketConfig.Command = SocketCommands.EventTest;
            // EventTest is assigned once for all three wire tests; DoJobTestEvent only ever
            // switches Command to Exit, on a final failure.
            if (!DoJobTestEvent(DeviceInstall.SerialEventType.Door, false, out error))
            {
                if (!DoJobTestEvent(DeviceInstall.SerialEventType.Door, true, out error))
                {
                    return false;
                }
            }

            if (!DoJobTestEvent(DeviceInstall.SerialEventType.Panic, false, out error))
            {
                if (!DoJobTestEvent(DeviceInstall.SerialEventType.Panic, true, out error))
                {
                    return false;
                }
            }

            if (!DoJobTestEvent(DeviceInstall.SerialEventType.Alarm, false, out error))
            {
                if (!DoJobTestEvent(DeviceInstall.SerialEventType.Alarm, true, out error))
                {
                    return false;
                }
            }

            // The GPS check runs no socket command; both attempts read socketConfig.GpsLine as it
            // currently stands.
            if (!DoJobTestGps(false, out error))
            {
                if (!DoJobTestGps(true, out error))
                {
                    return false;
                }
            }

            //formata sdcard
            if (formatSdCard)
            {
                // Formatting and the config write below get no retry: one failure ends the job.
                socketConfig.Command = SocketCommands.FormatSdCard;
                if (!DoJobFormatSdCard(out error))
                {
                    return false;
                }
            }
            
            //configura o device
            socketConfig.Command = SocketCommands.Config;
            // Runs with the Config command just assigned; DoJobConfigDevice copies the settings
            // onto socketConfig before its Run.
            if (!DoJobConfigDevice(out error))
            {
                return false;
            }

            //finaliza o socket
            socketConfig.Command = SocketCommands.Exit;
            // The result of this final Exit is not checked; the install counts as successful once
            // the config write passed.
            socketConfig.Run();

            return true;
        }

        bool DoJobConfigDevice(out string error)
        {
            error = string.Empty;

            // Builds one log block: a header, the DeviceSettings line, and the upload settings
            // lines when present.
            string logConfig = Environment.NewLine + "- Writing device settings" + Environment.NewLine;
            logConfig += "    " + this.DeviceSettings;
            if (this.UploadSettings != null)
            {
                string upload_log = this.UploadSettings.GetLogSettings("    ", " / ", Environment.NewLine);
                // Upload settings that render to empty text add nothing to the log.
                if (upload_log != string.Empty)
                {
                    //caso tenha definicao do upload settings, salva tambem essas informacoes
                    logConfig += Environment.NewLine + upload_log;
                }
            }

            WriteLog(logConfig, true);

            //efetua as configuracoes
            socketConfig.DeviceSerial = deviceSerial;
            socketConfig.DeviceIP = deviceIP;
            socketConfig.SubnetMask = subnetMask;
            socketConfig.ServerIP = serverIP;

            socketConfig.Run();
            // Running being false after Run is the failure signal used by every step; the socket
            // is then closed with Exit and socketConfig.LastError becomes the returned error.
            if (!socketConfig.Running)//falha ao tentar configurar o device
            {
                error = socketConfig.LastError;
                WriteLog("Writing device settings: failed !", true);

                //finaliza o socket
                socketConfig.Command = SocketCommands.Exit;
                socketConfig.Run();
                return false;
            }

            WriteLog("Writing device settings: OK", true);
            return true;
        }

        /// <summary>
        /// Relies on the caller having set Command to FormatSdCard before calling.
        /// </summary>
        bool DoJobFormatSdCard(out string error)
        {
            error = string.Empty;

            // With a timeout of 60 the log reads "- Formatting SD Card (60 seconds or less): ".
            string formatText = Environment.NewLine + "- Formatting SD Card (" + socketConfig.FormatSdCardTimeout.ToString() + " seconds or less): ";
            WriteLog(formatText, false);
            
            
            socketConfig.Run();
            if (!socketConfig.Running)
            {
                error = socketConfig.LastError;
                WriteLog("failed !", true);

                //finaliza o socket
                socketConfig.Command = SocketCommands.Exit;
                socketConfig.Run();
                return false;
            }

            WriteLog("OK", true);
            return true;
        }

        //valida se o device esta recebendo as informacoes
        bool DoJobTestIOPort(bool closeSocket, out string error)
        {
            // Cleared so that a skipped or passing check hands back an empty error.
            error = string.Empty;
            if (!validateIOPorts)
            {
                return true;
            }

            WriteLog("- Checking I/O Ports: ", false);
            // Unlike the event tests, this check assigns its own command, so it can run first
            // regardless of the previous Command.
            socketConfig.Command = SocketCommands.IOPortTest;
            socketConfig.Run();

            //caso falhar, termina a conexao via sequential
            if (!socketConfig.Running)
            {
                // Only the final attempt fills error and closes the socket; a first-attempt
                // failure returns false with an empty error.
                if (closeSocket)
                {
                    error = socketConfig.LastError;
                    WriteLog("failed !", true);

                    //finaliza o socket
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

        //valida se o device esta recebendo os eventos
        bool DoJobTestEvent(DeviceInstall.SerialEventType eventType, bool closeSocket, out string error)
        {
            error = string.Empty;

            // Any event type other than Door or Panic is logged as the alarm wire.
            if (eventType == DeviceInstall.SerialEventType.Door)
            {
                WriteLog("- Checking door wire status: ", false);
            }
            else if (eventType == DeviceInstall.SerialEventType.Panic)
            {
                WriteLog("- Checking panic wire status: ", false);
            }
            else
            {
                WriteLog("- Checking alarm wire status: ", false);
            }

            // The programmer is asked over serial to raise the wire event; its failure message
            // goes straight into error, and the socket command is not run.
            if (!this.serialCommProgrammer.WriteEvent(eventType, out error))//aguarda o retorno do device
            {
                if (closeSocket)
                {
                    WriteLog("failed !", true);

                    //finaliza o socket
                    socketConfig.Command = SocketCommands.Exit;
                    socketConfig.Run();
                }
                else
                {
                    WriteLog("retrying...", true);
                }
                return false;
            }

            // Runs the EventTest command assigned by DoJobConfig, waiting for the device to report
            // an event over the socket.
            socketConfig.Run();

            //caso falhar, termina a conexao via sequential
            if (!socketConfig.Running)
            {
                error = socketConfig.LastError;
                
                if (closeSocket)
                {
                    WriteLog("failed !", true);

                    //finaliza o socket
                    socketConfig.Command = SocketCommands.Exit;
                    socketConfig.Run();
                }
                else
                {
                    WriteLog("retrying...", true);
                }

                return false;
            }

            //valida se o evento recebido eh o que aguardamos
            if (socketConfig.EventType != (int)eventType)
            {
                // Run succeeded but the device reported a different event code than the enum value
                // cast to int; the reported code is put into the error text.
                error = "Bad event type (" + socketConfig.EventType.ToString() + ")";
                if (closeSocket)
                {
                    WriteLog("failed !", true);

                    //finaliza o socket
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

        //valida se o device esta recebendo o gps
        bool DoJobTestGps(bool closeSocket, out string error)
        {
            // Starts true, so with validation off this method always passes.
            bool status = true;
            error = string.Empty;

            if (!validateGpsConnected)//nao valida o gps
            {
                // An empty GPS line is logged as "not found".
                string _gpsLine = socketConfig.GpsLine != string.Empty ? socketConfig.GpsLine : "not found";
                WriteLog("- GPS Line: " + _gpsLine, true);
            }
            else
            {
                WriteLog("- Testing GPS: ", false);

                //caso falhar, termina a conexao via sequential
                if (socketConfig.GpsLine != string.Empty)
                {
                    WriteLog("OK", true);
                    WriteLog("- GPS Line: " + socketConfig.GpsLine, true);
                }
                else
                {
                    // Failure is possible only with validation on and an empty GPS line; only the
                    // final attempt sets error and sends Exit.
                    if (closeSocket)
                    {
                        error = "No GPS detected. Please connect the GPS and re-configure the device !";
                        WriteLog("failed !", true);

                        //finaliza o socket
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

        void DataReceivedX2(object sender, LogEventArgs e)
        {
            // Output arriving outside an active configuration run is dropped rather than logged.
            if (!allowDataReceived)
            {
                return;
            }
                    
            WriteLogInternal(e.log, true);
        }
    }
}
