/*
 * Installs the X2 bootloader as a state machine driven by a one-second timer over the X2 serial
 * port. Install asks the programmer to enter bootloader mode, retrying once after ChangePorts, and
 * sets check_nand. If serial output is already buffered at the next tick, a NAND-clearing path
 * runs first (stop auto boot, sf probe, sf erase, restart); otherwise the install path launches
 * sb_loader through cmd.exe and walks receive/send pairs up to the fuse programming steps.
 * DataReceivedX2 buffers serial text and moves each send state to its receive state, Send writes
 * the next command, and ValidateReceive matches the buffer. Critical errors, exhausted retries or
 * failed writes end the install as failed.
 */
using quaviVia.Settings;
using quabeNor.Util;
using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;

namespace quabeNor.DeviceInstallX2
{
    //Follow the boot procedure for X2 device
    class InstallBootLoader : InstallBase
    {
        /// <summary>
        /// Prefix marking the installer's own log lines, as opposed to device output logged with
        /// "Receive: ".
        /// </summary>
        const string C_LOG = "--> ";

        /// <summary>
        /// Windows Forms timer, so TimerTick runs on the UI thread. It drives every state advance,
        /// is restarted by StartInstallation, and is stopped by InstallFinished and on dispose.
        /// </summary>
        Timer timer;
        /// <summary>
        /// Cleared by Send and on restarts, so it normally holds only the replies to the latest
        /// command.
        /// </summary>
        StringBuilder sbOutput; //save all data received from serial
        /// <summary>
        /// Current step. initial_state means no reply is expected: TimerTick ignores it and
        /// DataReceivedX2 only buffers.
        /// </summary>
        BootLoaderStatus status;
        /// <summary>
        /// Decided at check_nand from whether any output was buffered; it then fixes which path
        /// later ticks follow.
        /// </summary>
        bool needToClearNand;
        /// <summary>
        /// Set by the first non-critical error string found in a reply; CheckInstallFinished uses
        /// it to choose between success and a restart.
        /// </summary>
        bool doneWithErrors;
        /// <summary>
        /// sendRetries counts ticks spent waiting in a send state and receiveRetries counts ticks
        /// without the expected text; Send resets both.
        /// </summary>
        int sendRetries;
        int receiveRetries;
        /// <summary>
        /// Incremented by every StartInstallation, including restarts, and reset to 0 by
        /// InstallFinished.
        /// </summary>
        int installRetries;

        public InstallBootLoader(SerialCommProgrammer serialCommProgrammer, SerialCommX2 serialCommX2)
            : base(serialCommProgrammer, serialCommX2)
        {
            serialCommX2.OnDataReceived += new EventHandler<LogEventArgs>(DataReceivedX2);
            sbOutput = new StringBuilder();

            timer = new Timer();
            // One-second interval, so MaxRetries limits amount to roughly seconds, and the modulo
            // 5 in ValidateSend re-runs sb_loader about every five seconds.
            timer.Interval = 1000;
            timer.Tick += new EventHandler(TimerTick);
        }

        public override void StartInstallation()
        {
            status = BootLoaderStatus.initial_state;
            sbOutput.Clear();
            lastError = string.Empty;

            sendRetries = 0;
            receiveRetries = 0;
            needToClearNand = false;
            doneWithErrors = false;
            installRetries++;

            // Stop followed by Start restarts the interval for the new run.
            timer.Stop();
            timer.Start();

            base.StartInstallation();
        }

        protected override void Install()
        {
            bool status = serialCommProgrammer.WriteBootLoaderStart(out lastError);
            if (!status)
            {
                ChangePorts();
                // Reports progress between the failed attempt and the retry after switching ports.
                InstallProgress();

                status = serialCommProgrammer.WriteBootLoaderStart(out lastError);
                if (!status)
                {
                    InstallFinished(false);
                    return;
                }
            }

            InstallProgress();
            // Set only after the bootloader start was accepted; until then ticks return early
            // because status is still initial_state.
            this.status = BootLoaderStatus.check_nand;
        }

        //install finished
        protected override void InstallFinished(bool status)
        {
            // The timer is stopped first so that no tick acts on the state being reset below.
            StopTimer();
            installRetries = 0;
            // Back to initial_state, so any late serial data is only buffered and causes no
            // transition.
            this.status = BootLoaderStatus.initial_state;

            if (status)//use when installation succeded
            {
                string error;
                // Sent only on success; its error text is discarded.
                serialCommProgrammer.WriteBootLoaderEnd(out error);
            }

            base.InstallFinished(status);
        }

        void CheckInstallFinished(bool doneWithError)
        {
            // Decided by the doneWithErrors field, so any non-critical error seen anywhere in this
            // run counts.
            if (!doneWithErrors)
            {
                InstallFinished(true);
                return;
            }

            //quando termina com erro, reenvia o comando para tentar novamente
            if (installRetries < 2)
            {
                // Restart check: a fresh start sets installRetries to 1, the restart raises it to
                // 2, and a second run with errors fails with "Unable to install the bootloader",
                // giving one restart.
                WriteLogInternal(C_LOG + "Restart installation...", true);
                StartInstallation();
            }
            else
            {
                lastError = "Unable to install the bootloader";
                InstallFinished(false);
            }
        }

        protected override void OnDisposing()
        {
            // Besides detaching the handler and stopping the timer, any running sb_loader process
            // is killed.
            serialCommX2.OnDataReceived -= new EventHandler<LogEventArgs>(DataReceivedX2);
            StopTimer();
            KillSbLoaderProcess();
        }

        void DataReceivedX2(object sender, LogEventArgs e)
        {
            if (status == BootLoaderStatus.initial_state)//nao espera mais receber resposta
            {
                sbOutput.Append(e.log);
                return;
            }

            // Every chunk counts as progress, even when the current state ignores it.
            InstallProgress();                          
            sbOutput.Append(e.log); //adiciona toda a resposta obtida

            // The first chunk received after a command moves send_X to receive_X, and the matching
            // handler checks the buffer on the next tick. Chunks arriving in any other state, such
            // as check_nand or a receive state, are only appended.
            if (status == BootLoaderStatus.run_sb_loader) { status = BootLoaderStatus.receive_stop_auto_boot; return; }
            if (status == BootLoaderStatus.send_stop_auto_boot_confirm) { status = BootLoaderStatus.receive_stop_auto_boot_confirm; return; }
            if (status == BootLoaderStatus.send_setenv) { status = BootLoaderStatus.receive_setenv; return; }
            if (status == BootLoaderStatus.send_mmc_dev) { status = BootLoaderStatus.receive_mmc_dev; return; }
            if (status == BootLoaderStatus.send_load_mmc) { status = BootLoaderStatus.receive_load_mmc; return; }
            if (status == BootLoaderStatus.send_sf_probe) { status = BootLoaderStatus.receive_sf_probe; return; }
            if (status == BootLoaderStatus.send_sf_erase) { status = BootLoaderStatus.receive_sf_erase; return; }
            if (status == BootLoaderStatus.send_sf_write) { status = BootLoaderStatus.receive_sf_write; return; }
            if (status == BootLoaderStatus.send_fuse_prog_0_5) { status = BootLoaderStatus.receive_fuse_prog_0_5; return; }
            if (status == BootLoaderStatus.send_fuse_prog_0_5_confirm) { status = BootLoaderStatus.receive_fuse_prog_0_5_confirm; return; }
            if (status == BootLoaderStatus.send_fuse_prog_0_6) { status = BootLoaderStatus.receive_fuse_prog_0_6; return; }
            if (status == BootLoaderStatus.send_fuse_prog_0_6_confirm) { status = BootLoaderStatus.receive_fuse_prog_0_6_confirm; return; }
            if (status == BootLoaderStatus.send_validate_installation) { status = BootLoaderStatus.receive_validate_installation; return; }
        }

        void TimerTick(object sender, EventArgs e)
        {
            if (status == BootLoaderStatus.initial_state)
            {
                return;
            }

            // Outside check_nand, ValidateSend counts the wait in send states; a false result
            // means the install has already been ended.
            if (status != BootLoaderStatus.check_nand)
            {
                //checa se eh necessario enviar o proximo comando
                if (!ValidateSend(status))
                {
                    return;
                }
            }

            if (status == BootLoaderStatus.check_nand)
            {
                //ve se existe resposta; se existir, eh necessario limpar a nand
                needToClearNand = !(string.IsNullOrEmpty(sbOutput.ToString()));
                // Example: if the device printed anything between StartInstallation and the first
                // tick at check_nand, the NAND is cleared before installing.
                if (needToClearNand)
                {
                    ClearNand();
                }
                else
                {
                    //efetua a instalacao do devboot
                    PerformInstall();
                }
            }
            else
            {
                // After check_nand, the path chosen then is kept for the rest of the run.
                if (needToClearNand)
                {
                    ClearNand();
                }
                else
                {
                    //efetua a instalacao do devboot
                    PerformInstall();
                }
            }

        }

        private void ClearNand()
        {
            if (status == BootLoaderStatus.check_nand)//inicia o procedimento de limpar a nand
            {
                WriteLogInternal(C_LOG + "Clear Nand...", true);
                
                //recebe o stop_auto_boot e envia o proximo comando
                //a espera vai ate o limite de MaxRetries
                //quando chega no tempo, nao faz nada. Na proxima vez ira tentar limpar a nand novamente
                this.status = BootLoaderStatus.receive_stop_auto_boot;
                // On a match, Send moves status to send_stop_auto_boot_confirm; if status is still
                // receive_stop_auto_boot, the expected text was not found.
                ReceiveAndSend(status, BootLoaderStatus.send_stop_auto_boot_confirm);
                if (status == BootLoaderStatus.receive_stop_auto_boot)
                {
                    // Example with a limit of 3: the third failed match brings receiveRetries to
                    // 3, the buffer and counter are cleared and status returns to check_nand, so
                    // the next tick finds an empty buffer and takes the install path unless new
                    // output arrived.
                    WriteLogInternal(C_LOG + "Bad receive (" + receiveRetries + " of " + status.MaxRetries().ToString() + ")", true);
                    if (receiveRetries >= status.MaxRetries())
                    {
                        //caso chegou no maximo de receive, deixa para a instalacao efetuar a limpeza da nand
                        WriteLogInternal(Environment.NewLine + C_LOG + "Unable to clear nand. Perform installation...", true);
                        sbOutput.Clear();
                        receiveRetries = 0;
                    }

                    this.status = BootLoaderStatus.check_nand;
                }
            }
            else if (status == BootLoaderStatus.receive_stop_auto_boot_confirm)
            {
                // Clearing skips setenv, mmc dev and load mmc, going from the stop confirmation
                // straight to sf probe and erase.
                ReceiveAndSend(status, BootLoaderStatus.send_sf_probe);
            }
            //formata a memoria e volta a realizar o boot
            else if (status == BootLoaderStatus.receive_sf_probe)
            {
                ReceiveAndSend(status, BootLoaderStatus.send_sf_erase);
            }
            else if (status == BootLoaderStatus.receive_sf_erase)
            {
                // After the erase there is no write; instead the bootloader start is requested
                // again and installation begins from check_nand.
                if (!ValidateReceive(status))
                {
                    return;
                }

                // initial_state while the start request runs keeps its replies from triggering
                // transitions; the buffer is cleared afterwards anyway.
                status = BootLoaderStatus.initial_state;
                if (!serialCommProgrammer.WriteBootLoaderStart(out lastError))
                {
                    InstallFinished(false);
                    return;
                }

                needToClearNand = false;
                status = BootLoaderStatus.check_nand;       
                sbOutput.Clear();
                // Called directly with check_nand, so sb_loader starts now instead of on the next
                // tick.
                PerformInstall(); //retorna ao comeco da instalacao (check_nand)
            }


        }

        private void PerformInstall()
        {
            //inicia o procedimento de boot
            if (status == BootLoaderStatus.check_nand)
            {
                // Set before launching, so the first serial chunk after sb_loader runs moves
                // status to receive_stop_auto_boot.
                status = BootLoaderStatus.run_sb_loader;
                RunSbLoader();
            }

            //recebe o stop_auto_boot e envia o proximo comando
            else if (status == BootLoaderStatus.receive_stop_auto_boot)
            {
                // Each branch validates the buffer for the current receive state and, on a match,
                // sends the next command in the fixed sequence; on no match the state stays put
                // for the next tick.
                ReceiveAndSend(status, BootLoaderStatus.send_stop_auto_boot_confirm);
            }
            else if (status == BootLoaderStatus.receive_stop_auto_boot_confirm)
            {
                ReceiveAndSend(status, BootLoaderStatus.send_setenv);
            }
            else if (status == BootLoaderStatus.receive_setenv)
            {
                ReceiveAndSend(status, BootLoaderStatus.send_mmc_dev);
            }
            else if (status == BootLoaderStatus.receive_mmc_dev)
            {
                ReceiveAndSend(status, BootLoaderStatus.send_load_mmc);
            }
            else if (status == BootLoaderStatus.receive_load_mmc)
            {
                ReceiveAndSend(status, BootLoaderStatus.send_sf_probe);
            }
            else if (status == BootLoaderStatus.receive_sf_probe)
            {
                ReceiveAndSend(status, BootLoaderStatus.send_sf_erase);
            }
            else if (status == BootLoaderStatus.receive_sf_erase)
            {
                ReceiveAndSend(status, BootLoaderStatus.send_sf_write);
            }
            else if (status == BootLoaderStatus.receive_sf_write)
            {
                ReceiveAndSend(status, BootLoaderStatus.send_fuse_prog_0_5);
            }
            else if (status == BootLoaderStatus.receive_fuse_prog_0_5)
            {
                ReceiveAndSend(status, BootLoaderStatus.send_fuse_prog_0_5_confirm);
            }
            else if (status == BootLoaderStatus.receive_fuse_prog_0_5_confirm)
            {
                ReceiveAndSend(status, BootLoaderStatus.send_fuse_prog_0_6);
            }
            else if (status == BootLoaderStatus.receive_fuse_prog_0_6)
            {
                ReceiveAndSend(status, BootLoaderStatus.send_fuse_prog_0_6_confirm);
            }
            else if (status == BootLoaderStatus.receive_fuse_prog_0_6_confirm)
            {
                //quando terminar, chega aqui
                if (!ValidateReceive(status))
                {
                    return;
                }

                // Reached once the last fuse confirmation matches; success or a restart then
                // depends on doneWithErrors.
                CheckInstallFinished(doneWithErrors);
            }
        }

        bool ValidateSend(BootLoaderStatus sendStatus)
        {
            // Receive states always pass, since their waits are counted in ValidateReceive.
            if (!sendStatus.IsSendCommand()) //caso nao seja comando send
            {
                return true;
            }

            sendRetries++;
            // Example with a limit of 10: the 11th tick spent in the same send state ends the
            // install, naming the command in lastError.
            if (sendRetries > status.MaxRetries())//valida para nao tentar mandar por timeout mais do que o estabelecido em MaxRetries
            {
                lastError = "No data received for sending command: " + sendStatus.SerialCommand();
                InstallFinished(false);
                return false;
            }
            
            if (sendStatus == BootLoaderStatus.run_sb_loader)//caso seja o comando run_sb_loader, reenvia a cada (sendRetries % 5 == 0) segundos
            {
                // Ticks 5, 10, 15 and so on re-run sb_loader while no reply has arrived.
                if (sendRetries % 5 == 0)
                {
                    InstallProgress();
                    RunSbLoader();
                }
            }

            return true;
        }

        void ReceiveAndSend(BootLoaderStatus receiveStatus, BootLoaderStatus sendStatus)
        {
            // When the check fails, no command is sent and status stays in the receive state.
            if (!ValidateReceive(receiveStatus))
            {
                return;
            }

            Send(sendStatus);
        }

        //envia o proximo comando, indo para o proximo estado
        bool Send(BootLoaderStatus sendStatus)
        {
            string command = sendStatus.SerialCommand();
            
            // For the stop auto boot confirmation, the log shows "stop_auto_boot" instead of the
            // raw command text.
            if (sendStatus == BootLoaderStatus.send_stop_auto_boot_confirm)
            {                
                WriteLogInternal(C_LOG + "Send command: stop_auto_boot", true);
            }
            else
            {
                WriteLogInternal(C_LOG + "Send command: " + command, true);    
            }

            // Counters and buffer are reset so the next state's waits start at zero and replies to
            // the previous command cannot satisfy the next check.
            sendRetries = 0;
            receiveRetries = 0;
            sbOutput.Clear();

            status = BootLoaderStatus.initial_state;//nao espera mais receber resposta
            string error;
            if (!serialCommX2.WriteSerial(command, out error))
            {
                lastError = "Unable to send command " + command;
                InstallFinished(false);
                return false;
            }

            // Only after a successful write does status become the send state, so DataReceivedX2
            // can then advance it.
            status = sendStatus;
            return true;
        }

        bool ValidateReceive(BootLoaderStatus receiveStatus)
        {
            //valida o que esta sendo recebido
            WriteLogInternal("Receive: " + sbOutput.ToString(), true);

            bool foundErrorInValidation = false;
            bool criticalErrorInValidation = false;
            string criticalErrorString = string.Empty;
            // Matching is delegated to the static overload; this method turns its result into
            // retries, errors or a failed install.
            bool status = ValidateReceive(sbOutput, receiveStatus, out foundErrorInValidation, out criticalErrorInValidation, out criticalErrorString);
            if (status)//encontrou resposta
            {
                if (foundErrorInValidation)//encontrou erro na validacao
                {
                    if (criticalErrorInValidation)
                    {
                        // A critical error string ends the install at once with that error's
                        // message.
                        lastError = criticalErrorString;
                        InstallFinished(false);
                        return false;
                    }
                    else if (!doneWithErrors)
                    {//foundErrors = primeiro problema
                        doneWithErrors = true;
                    }
                }

                if (receiveStatus.SendEnterAfterValidation())
                {
                    //antes de mandar um comando, eh enviado um enter. Sem esse enter, irir ocorrer erro no comando
                    //envio do enter
                    this.status = BootLoaderStatus.initial_state;
                    string error;
                    serialCommX2.WriteSerial("\r", out error);
                    // status stays at initial_state during the carriage return and the 100 ms
                    // sleep, so any reply to it is only buffered; the sleep blocks the UI thread
                    // because this runs from the timer tick.
                    System.Threading.Thread.Sleep(100);
                    this.status = receiveStatus;
                }

                // The receive wait counter restarts after every successful match.
                receiveRetries = 0;
                return true;
            }
            else
            {
                //aguarda o string ser recebido
                if (receiveRetries < receiveStatus.MaxRetries())
                {
                    // Example with a limit of 5: five failed ticks raise receiveRetries to 5, and
                    // the sixth ends the install with the expected string and the whole buffer in
                    // lastError.
                    receiveRetries++;
                }
                else
                {
                    //caso chegue no maximo de espera, assume um estado de erro
                    lastError = "Unable to find the string: " + receiveStatus.ReceiveValidationString() + " in the output data" + Environment.NewLine;
                    lastError += sbOutput.ToString();
                    InstallFinished(false);
                }

                return false;
            }
        }

        static bool ValidateReceive(StringBuilder sbOutput, BootLoaderStatus receiveStatus, out bool foundErrorInValidation, out bool criticalErrorInValidation, out string criticalErrorString)
        {
            foundErrorInValidation = false;
            criticalErrorInValidation = false;
            criticalErrorString = string.Empty;

            //os dados recebidos e esperados sao convertidos para minusculos e sem espacos nas pontas
            //assim garante que nao vai ocorrer problema, como por exemplo CONFIRMED_ALL_LINK x Confirmed_All_Link
            string dataReceived = sbOutput.ToString().ToLower().Trim();
            // An expected string that is empty after trimming makes any reply pass.
            string dataToReceive = receiveStatus.ReceiveValidationString().ToLower().Trim();
            if (dataToReceive == string.Empty)//caso nenhum dado foi setado, passa a validacao
            {
                return true;
            }

            //obtem os erros
            System.Collections.Generic.List<ReceiveError> recErrors = receiveStatus.ReceiveErrors();

            // Error strings are checked only when the expected text was found. Each match sets
            // foundErrorInValidation, and the first critical match stops the search. The return
            // value reflects only the expected text.
            bool status = SerialCommProgrammer.ValidateDataString(dataReceived, dataToReceive);
            if (status && recErrors.Count > 0)
            {
                //tambem checa se possui erro. O erro pode ser um timeout, por exemplo. Desta forma, automaticamente caso este estado receba retry de receive, sera reenviado novamente
                //valida cada erro na validacao
                string _receiveValidationError;
                foreach (ReceiveError error in recErrors)
                {
                    _receiveValidationError = error.receiveErrorString.ToLower().Trim();
                    if (SerialCommProgrammer.ValidateDataString(dataReceived, _receiveValidationError))
                    {
                        foundErrorInValidation = true;

                        if (error.isCritical)
                        {
                            criticalErrorInValidation = true;
                            criticalErrorString = error.bootLoaderError;
                            break;//termina a procura
                        }
                    }
                }
            }

            return status;
        }

        void RunSbLoader()
        {
            // Any earlier sb_loader is killed first, since ValidateSend re-runs this method every
            // five ticks.
            KillSbLoaderProcess();

            //cmd.exe, pois a execucao estah no serial. O serial eh compartilhado com o PC, por isso nao pode ser para o serial
            FixedProcess proc = new FixedProcess();
            // A cmd.exe shell with /k and redirected streams receives the sb_loader command line
            // on its standard input.
            proc.StartInfo = new ProcessStartInfo()
            {
                FileName = "cmd.exe",
                Arguments = "/k ",
                CreateNoWindow = true,
                UseShellExecute = false,
                ErrorDialog = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            proc.EnableRaisingEvents = true;
            // Shell output lines are logged through ProcessOutputReceived once BeginOutputReadLine
            // starts reading.
            proc.OutputDataReceived += new Util.DataReceivedEventHandler(ProcessOutputReceived);

            proc.Start();
            proc.BeginOutputReadLine(); //inicia o recebimento de resposta do processo

            string path_sb_loader = PathSettingsExt.GetSettings(PathSettings.SerialBootLoader);
            string sb_file = PathSettingsExt.GetSettings(PathSettings.SerialBootLoaderFile);
            //sb_loader.exe -f "C:\quabeNor\bootloader\X2\sb_file.bin"
            string command = string.Format("\"{0}\" -f  \"{1}\"",path_sb_loader, sb_file);

            WriteLogInternal(string.Empty, true);
            WriteLogInternal(C_LOG + " Send command: " + command, true);
            proc.StandardInput.WriteLine(command);
            proc.Close();
        }

        void ProcessOutputReceived(object sendingProcess, Util.DataReceivedEventArgs outLine)
        {
            string data = outLine.Data;
            // Null or empty output lines are skipped.
            if (!string.IsNullOrEmpty(data))
            {
                WriteLogInternal("Receive: " + data, false);
            }
        }

        void KillSbLoaderProcess()//mata o processo atual
        {
            Process[] pArray = Process.GetProcesses();
            foreach (Process pObj in pArray)
            {
                try
                {
                    // ProcessName carries no extension, and the lower-case comparison matches any
                    // casing of sb_loader.
                    if (pObj.ProcessName.ToLower() == "sb_loader")
                        pObj.Kill();
                }
                catch
                {
                    //qdo ocorre erro, eh porque o processo ja foi finalizado
                }
            }
        }

        void StopTimer()
        {
            // Called from both InstallFinished and OnDisposing.
            timer.Stop();
        }
    }
}
