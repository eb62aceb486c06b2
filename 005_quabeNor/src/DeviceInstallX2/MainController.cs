/*
 * Drives an installation through its steps. It starts the bootloader step on InstallBootLoader and
 * the configuration step on deviceConfig, listens for each step's end, reports the result to the
 * Admin Center when connected, and decides what comes next. In automatic mode a successful
 * bootloader step starts configuration, and a successful configuration step switches to lens
 * focus; otherwise each run covers one step. The form reads installationStatus to enable Start,
 * allow closing and decide on serial number resets. currentStep tells EndInstallation and
 * GetLastError which step just ran.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using quabeNor.DeviceSettings;

namespace quabeNor.DeviceInstallX2
{
    class MainController : MainControllerBase
    {
        #region Properties

        //
        //Raise event when flag status changed
        //
        public event EventHandler<FlagEventArgs> OnWriteFlagStatus;

        //
        //Raise event when a message in Internal Log was received
        //
        public event EventHandler<LogEventArgs> OnWriteInternalLog
        {
            add 
            { 
                // One handler subscribes to both installers, so internal log lines from either
                // step reach the same listener.
                this.bootLoader.OnWriteInternalLog += value; 
                this.deviceConfig.OnWriteInternalLog += value; 
            }
            remove 
            { 
                this.bootLoader.OnWriteInternalLog -= value; 
                this.deviceConfig.OnWriteInternalLog -= value; 
            }
        }

        //
        //Raise event when a port settings changed
        //
        public event MethodInvoker OnPortChanged
        {
            add
            {
                this.bootLoader.OnPortChanged += value;
                this.deviceConfig.OnPortChanged += value;
            }
            remove
            {
                this.bootLoader.OnPortChanged -= value;
                this.deviceConfig.OnPortChanged -= value;
            }
        }

        //
        //Method to enable/disable write internal log
        //
        public bool WriteInternalLog
        {
            set 
            {
                this.bootLoader.WriteInternalLog = value;
                this.deviceConfig.WriteInternalLog = value;
            }
        }

        //
        //Returns the status of installation
        //
        public InstallationStatusTypeX2 InstallationStatus { get { return installationStatus; } }

        //
        //Set the step for installation type (Automatic, BootLoader, Device Config)
        //
        public InstallationStepsX2 SetCurrentStep
        {
            set
            {
                // Auto has no installer of its own: it is stored as BootLoader plus isAuto, and
                // EndInstallation chains the later steps. Example: setting Auto gives currentStep
                // BootLoader and isAuto true; setting DeviceConfig gives currentStep DeviceConfig
                // and isAuto false.
                if (value == InstallationStepsX2.Auto)
                {
                    //if auto then current step is BootLoader and isAuto is true
                    this.currentStep = InstallationStepsX2.BootLoader;
                    isAuto = true;
                }
                else
                {
                    this.currentStep = value;
                    isAuto = false;
                }
            }
        }
        public InstallationStepsX2 GetCurrentStep { get { return currentStep; } }
        
        #endregion

        #region Fields
        
        //
        //Type of installation status
        //
        private InstallationStatusTypeX2 installationStatus;

        //
        //Current step for instalation
        //
        private InstallationStepsX2 currentStep = InstallationStepsX2.BootLoader;
        
        //
        //Is true if we are doing auto installation
        //
        private bool isAuto = true;

        //
        //BootLoader object to install BootLoader
        //
        private InstallBootLoader bootLoader;

        #endregion

        #region Constructor

        //
        //Constructor
        //
        public MainController()
        {
            // The bootloader installer gets both serial links; its finished event feeds
            // EndInstallation, which drives the rest of the flow.
            this.bootLoader = new InstallBootLoader(serialCommProgrammer, serialCommX2);

            this.bootLoader.OnInstallProgress += WriteProgress;
            this.bootLoader.OnInstallFinsihed += EndInstallation;
            // While the configuration socket connects, a true status marks the installation
            // succeeded and a false one sets it back to Installing.
            this.deviceConfig.OnSocketConfigConnecting += (sender, e) => 
                { if (e.status) { this.installationStatus = InstallationStatusTypeX2.InstallationSuccedded; }
                else { this.installationStatus = InstallationStatusTypeX2.Installing; } };
        } 

        #endregion

        //
        //Start installation
        //
        public override void StartInstallation()
        {
            // In automatic mode each run restarts at the bootloader, even when the previous run
            // left currentStep at DeviceConfig.
            if (this.isAuto)
            {
                //if auto then start with BootLoader
                this.StartInstallation(InstallationStepsX2.BootLoader);
            }
            else
            {
                //else start with the current step
                this.StartInstallation(this.currentStep);
            }
        }

        //
        //Lens focus configured
        //
        public override bool LensFocusConfigured(bool configured, out string error)
        {
            // ret is the base's upload result. A failure turns the status into InstallationFailed,
            // which the form's OnClosing does not block. A success records configured as
            // LensFocusConfigured or LensFocusNotConfigured.
            bool ret = base.LensFocusConfigured(configured, out error);

            if (ret)
            {
                this.installationStatus = configured ? InstallationStatusTypeX2.LensFocusConfigured :
                                                      InstallationStatusTypeX2.LensFocusNotConfigured;
            }
            else
            {
                this.installationStatus = InstallationStatusTypeX2.InstallationFailed;
            }

            return ret;
        }
        
        //
        //Dispose objects created here
        //
        protected override void Disposing()
        {
            // The base disposes first, then the bootloader installer created in this class.
            base.Disposing();

            this.bootLoader.Dispose();
        }


        //
        //Start step installation
        //
        private void StartInstallation(InstallationStepsX2 nextStep)
        {
            // After disposal no step starts, so a chained start that EndInstallation issues late
            // does nothing.
            if (disposed)
            {
                return;
            }

            // Status and step are set before the installer starts, so EndInstallation and
            // GetLastError read the step that is running.
            this.installationStatus = InstallationStatusTypeX2.Installing;
            this.currentStep = nextStep;

            // A step other than BootLoader or DeviceConfig gets the BootLoader flag from
            // GetFlagType and starts no installer.
            WriteFlagStatus(GetFlagType(currentStep), FlagStatusX2.Start);
            if (this.currentStep == InstallationStepsX2.BootLoader)
            {
                this.WriteLog("-------------------- Installing BootLoader --------------------", true);
                this.bootLoader.StartInstallation();
                return;
            }

            if (this.currentStep == InstallationStepsX2.DeviceConfig)
            {
                this.WriteLog("-------------------- Configuring device --------------------", true);
                this.deviceConfig.StartInstallation();
                return;
            }
        }

        //
        //Write FlagStatus
        //
        private void WriteFlagStatus(FlagTypeX2 flagType, FlagStatusX2 flagStatus)
        {
            if (this.OnWriteFlagStatus != null)
            {
                this.OnWriteFlagStatus(this, new FlagEventArgs(flagType, flagStatus));
            }
        }

        //
        //Returns the FlagType for a step
        //
        private static FlagTypeX2 GetFlagType(InstallationStepsX2 step)
        {
            if (step == InstallationStepsX2.BootLoader)
            {
                return FlagTypeX2.BootLoader;
            }
            else if (step == InstallationStepsX2.DeviceConfig)
            {
                return FlagTypeX2.DeviceConfig;
            }
            return FlagTypeX2.BootLoader;
        }

        #region Base Overrides
        
        //
        //End installation
        //
        protected override void EndInstallation(object sender, StatusEventArgs e)
        {
            base.EndInstallation(sender, e);
            
            WriteEmptyLine();

            // success starts as the step's own result and can only be lowered by the upload below.
            bool success = e.status;
            if (this.connectAdminCenter)
            {
                this.WriteLog("- Upload data in Admin Center: ");
            }

            //Write the step to Admin Center
            string error = string.Empty;
            // Example: the bootloader step succeeds but the upload fails. success becomes false,
            // so the step is flagged Failed, Start is re-enabled and configuration is not chained.
            if (!this.WriteAdminCenter(this.currentStep, success, out error))
            {
                if (this.connectAdminCenter)
                {
                    this.WriteLog("failed !", true);
                    this.WriteLog(error, true);
                    this.WriteLog("Please check your Internet Connection and try again !", true);
                }
                success = false;
            }
            else
            {
                if (this.connectAdminCenter)
                {
                    this.WriteLog("OK", true);
                }
            }

            //
            //If BootLoader finished start DeviceConfig
            //
            if (success)
            {
                this.WriteLog("Installation succeeded !", true);
                this.WriteFlagStatus(GetFlagType(currentStep), FlagStatusX2.OK);

                //if is automatic go to the next step
                if (this.isAuto)
                {
                    // Reached from the bootloader's finished event, so configuration starts inside
                    // that same call chain.
                    if (this.currentStep == InstallationStepsX2.BootLoader)
                    {
                        this.StartInstallation(InstallationStepsX2.DeviceConfig);
                        return;
                    }
                    if (this.currentStep == InstallationStepsX2.DeviceConfig)
                    {
                        this.WriteLog("Lens Focus will start in one second...", true);
                        // The one-second pause blocks the thread running EndInstallation.
                        Thread.Sleep(1000);

                        //send to form one status to enable buttn for next step (Lens Focus)
                        this.WriteStatus(true);
                        // LensFocusStarted keeps the form from closing until LensFocusConfigured
                        // records a result.
                        this.installationStatus = InstallationStatusTypeX2.LensFocusStarted;

                        this.SwitchLensFocus();
                    }
                }
                else
                {
                    this.WriteStatus(true);
                    // Outside automatic mode, each successful step ends here with
                    // InstallationSuccedded.
                    this.installationStatus = InstallationStatusTypeX2.InstallationSuccedded;
                }
            }
            else
            {
                this.WriteFlagStatus(GetFlagType(currentStep), FlagStatusX2.Failed);
                this.WriteStatus(false);
                this.WriteLog("Installation failed !", true);
                // The installer's own error for the failed step is logged only when it has one.
                string internalError = GetLastError();
                if (internalError != string.Empty)
                {
                    WriteLog(internalError, true);
                }
                this.installationStatus = InstallationStatusTypeX2.InstallationFailed;
                
            }
        }

        //
        //Reset SerialNumber
        //
        protected override void ResetSerialNumberIfNeeded()
        {
            // Only these end states reset the serial number. A run ending in
            // InstallationSuccedded, or one where lens focus is still pending, leaves it as it is.
            if (this.installationStatus == InstallationStatusTypeX2.InstallationFailed ||
                this.installationStatus == InstallationStatusTypeX2.LensFocusConfigured ||
                this.installationStatus == InstallationStatusTypeX2.LensFocusNotConfigured)
            {
                base.ResetSerialNumberIfNeeded();
            }
        }
        
        #endregion

        //
        //Write installation step to Admin Center
        //
        private bool WriteAdminCenter(InstallationStepsX2 step, bool succedded, out string error)
        {
            error = string.Empty;
            // Without an Admin Center connection every step counts as uploaded, so EndInstallation
            // keeps the step's own result.
            if (!this.connectAdminCenter)
            {
                return true;
            }

            int adminCenterStep = 0;
            if (step == InstallationStepsX2.BootLoader)
            {
                adminCenterStep = 1;
            }
            else if (step == InstallationStepsX2.DeviceConfig)
            {
                adminCenterStep = 4;
            }

            // Steps without a mapped number are not sent and count as uploaded.
            if (adminCenterStep == 0)
            {
                return true;
            }
            
            // The installer's error is sent only with a failed step.
            string lastError = succedded ? string.Empty : GetLastError();

            bool ret = this.serverObj.SendInstallationStep(adminCenterStep, succedded, lastError);
            // A send that returns true but leaves LastError set still counts as a failure, and
            // that error is what the caller logs.
            if (ret && this.serverObj.LastError != string.Empty)
            {
                ret = false;
            }
            if (!ret)
            {
                error = this.serverObj.LastError;
            }
            return ret;
        }

        //
        //Returns LastError for a step
        //
        private string GetLastError()
        {
            string internalError = string.Empty;
            // Only the installer for currentStep is asked; any other step gives an empty string.
            if (this.currentStep == InstallationStepsX2.BootLoader)
            {
                internalError = this.bootLoader.LastError;
            }
            else if (this.currentStep == InstallationStepsX2.DeviceConfig)
            {
                internalError = this.deviceConfig.LastError;
            }
            return internalError;
        }

        
    }
}
