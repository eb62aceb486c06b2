/*
 * Runs the X3 installation steps Aosp, Firmware and DeviceConfig one at a time, on installers that
 * share the base class's serial programmer, serial link and adb objects. StartInstallation picks
 * the first step, and each installer's finished event comes back to EndInstallation. When
 * connectAdminCenter is set, EndInstallation reports the step to the admin center, and in auto
 * mode it starts the next step until DeviceConfig hands over to lens focus. LensFocusConfigured
 * then reports the focus result. installationStatus tracks the state for callers to read, and the
 * log and port events fan out to all three installers.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using quabeNor.DeviceInstallX2;
using System.Threading.Tasks;

namespace quabeNor.DeviceInstallX3
{
    internal class MainController : MainControllerBase
    {
        /// <summary>
        /// Holds the step of the installer that is running or ran last. GetLastError and
        /// WriteAdminCenter read it, so it must still name the finished step when EndInstallation
        /// runs.
        /// </summary>
        InstallationStepsX3 currentStep = InstallationStepsX3.Aosp;
        /// <summary>
        /// True chains the steps; false runs only the step in currentStep. It changes only through
        /// SetCurrentStep.
        /// </summary>
        bool isAuto = true;
        /// <summary>
        /// Backing delegate for OnWriteFlagStatus; it is null when nobody subscribes.
        /// </summary>
        EventHandler<FlagEventArgs> fh;
        InstallationStatusTypeX3 installationStatus;
        bool skipAosp;
        string lastError = string.Empty;

        InstallAosp aosp;
        InstallFirmware firmware;

        public event EventHandler<FlagEventArgs> OnWriteFlagStatus
        {
            add { fh = (EventHandler<FlagEventArgs>)Delegate.Combine(fh, value); }
            remove { fh = (EventHandler<FlagEventArgs>)Delegate.Remove(fh, value); }
        }

        /// <summary>
        /// A handler subscribed here is subscribed on all three installers, so one handler gets the
        /// log of whichever step runs.
        /// </summary>
        public event EventHandler<LogEventArgs> OnWriteInternalLog
        {
            add
            {
                aosp.OnWriteInternalLog += value;
                firmware.OnWriteInternalLog += value;
                deviceConfig.OnWriteInternalLog += value;
            }

            remove
            {
                aosp.OnWriteInternalLog -= value;
                firmware.OnWriteInternalLog -= value;
                deviceConfig.OnWriteInternalLog -= value;
            }
        }
        /// <summary>
        /// Same fan-out for the second log channel, which InstallFirmware fills with adb output.
        /// </summary>
        public event EventHandler<LogEventArgs> OnWriteInternalLog2
        {
            add
            {
                aosp.OnWriteInternalLog2 += value;
                firmware.OnWriteInternalLog2 += value;
                deviceConfig.OnWriteInternalLog2 += value;
            }
            remove
            {
                aosp.OnWriteInternalLog2 -= value;
                firmware.OnWriteInternalLog2 -= value;
                deviceConfig.OnWriteInternalLog2 -= value;
            }
        }

        public event MethodInvoker OnPortChanged
        {
            add
            {
                aosp.OnPortChanged += value;
                firmware.OnPortChanged += value;
                deviceConfig.OnPortChanged += value;
            }
            remove
            {
                aosp.OnPortChanged -= value;
                firmware.OnPortChanged -= value;
                deviceConfig.OnPortChanged -= value;
            }
        }

        public bool WriteInternalLog
        {
            set
            {
                aosp.WriteInternalLog = value;
                firmware.WriteInternalLog = value;
                deviceConfig.WriteInternalLog = value;
            }
        }

        public bool WriteInternalLog2
        {
            set
            {
                aosp.WriteInternalLog2 = value;
                firmware.WriteInternalLog2 = value;
                deviceConfig.WriteInternalLog2 = value;
            }
        }

        public InstallationStatusTypeX3 InstallationStatus
        {
            get { return installationStatus; }
        }

        /// <summary>
        /// Read only when an auto run starts; a manual step ignores it.
        /// </summary>
        public bool SkipAosp
        {
            set { skipAosp = value; }
        }

        public InstallationStepsX3 SetCurrentStep
        {
            set
            {
                // Auto restores auto mode, starting at Aosp unless Aosp is skipped. Any other
                // value runs that single step only.
                if (value == InstallationStepsX3.Auto)
                {
                    currentStep = !skipAosp ?
                        InstallationStepsX3.Aosp :
                        InstallationStepsX3.Firmware;
                    isAuto = true;
                }
                else
                {
                    currentStep = value;
                    isAuto = false;
                }
            }
        }

        public InstallationStepsX3 GetCurrentStep
        {
            get { return currentStep; }
        }
        /// <summary>
        /// Only the Aosp installer takes these delays.
        /// </summary>
        public int SleepBeforeIgnitionOff
        {
            set
            {
                aosp.SleepBeforeIgnitionOff = value;
            }
        }

        public int SleepAfterIgnitionOff
        {
            set
            {
                aosp.SleepAfterIgnitionOff = value;
            }
        }

        public override DeviceTypeX3 DeviceType
        {
            set
            {
                base.DeviceType = value;
                aosp.DeviceType = value;
            }
        }

        public string LastError
        {
            get { return lastError; }
        }

        /// <summary>
        /// Both installers report progress to WriteProgress and their end to EndInstallation, and
        /// that is what chains the steps. The DeviceConfig connection event sets the status to
        /// InstallationSuccedded on a true status and back to Installing otherwise.
        /// </summary>
        public MainController()
        {
            aosp = new InstallAosp(serialCommProgrammer, serialCommX3, adb);
            aosp.OnInstallProgress += WriteProgress;
            aosp.OnInstallFinsihed += EndInstallation;

            firmware = new InstallFirmware(serialCommProgrammer, serialCommX3, adb);
            firmware.OnInstallProgress += WriteProgress;
            firmware.OnInstallFinsihed += EndInstallation;

            deviceConfig.OnSocketConfigConnecting += (object sender, StatusEventArgs e) =>
            {
                if (e.status)
                {
                    installationStatus = InstallationStatusTypeX3.InstallationSuccedded;
                }
                else
                {
                    installationStatus = InstallationStatusTypeX3.Installing;
                }
            };
        }

        /// <summary>
        /// Auto mode always begins at the first step, Aosp, or Firmware when SkipAosp is set,
        /// whatever currentStep holds. Manual mode reruns currentStep.
        /// </summary>
        public override void StartInstallation()
        {
            if (isAuto)
            {
                var curStep = !skipAosp ?
                    InstallationStepsX3.Aosp :
                    InstallationStepsX3.Firmware;

                StartInstallation(curStep);
            }
            else
            {
                StartInstallation(currentStep);
            }
        }

        /// <summary>
        /// Runs LensFocusConfigured on a task so the caller does not block on the tethering stop
        /// and the uploads.
        /// </summary>
        public Task<bool> LensFocusConfiguredAsync(LensFocusConfiguredArgs args)
        {
            var result = Task.Factory.StartNew(() =>
            {
                var d = LensFocusConfigured(args);
                return d;
            });
            return result;
        }

        /// <summary>
        /// Returns false when an upload to the admin center failed (see LastError).
        /// </summary>
        public bool LensFocusConfigured(LensFocusConfiguredArgs args)
        {
            lastError = string.Empty;

            // Tethering is stopped and given 2 seconds before anything is sent.
            adb.StopTethering();
            Thread.Sleep(2000);

            var snapPath3 = quaviVia.Settings.PathSettingsExt.GetSettings(quaviVia.Settings.PathSettings.temp);

            // Without the admin center only the status is set and the temp folder removed, and the
            // result is true in every such case.
            if (!connectAdminCenter)
            {
                if (System.IO.Directory.Exists(snapPath3))
                {
                    try { System.IO.Directory.Delete(snapPath3, true); }
                    catch { }
                }

                installationStatus = args.configured ?
                    InstallationStatusTypeX3.LensFocusConfigured :
                    InstallationStatusTypeX3.LensFocusNotConfigured;

                return true;
            }

            // The DeviceConfig step result is reported here, because EndInstallation skips
            // reporting a successful DeviceConfig in auto mode.
            bool res = WriteAdminCenter(InstallationStepsX3.DeviceConfig, true, out lastError);

            if (!res)
            {
                installationStatus = InstallationStatusTypeX3.InstallationFailed;
            }

            // Each upload runs only if the ones before it succeeded, so the first failure decides
            // LastError and the InstallationFailed status. Example: with configured true and the
            // focus status upload failing, no snapshots are sent and the method returns false.
            if (res)
            {
                res = serverObj.SendLensFocusStatus(args.configured);
            }

            if (!res)
            {
                lastError = serverObj.LastError;
                installationStatus = InstallationStatusTypeX3.InstallationFailed;
            }

            if (res && args.configured)
            {
                res = serverObj.SendLensFocusSnapshots(args.snapshotPathCamera1, args.snapshotPathCamera0,
                    args.maxValueCamera1, args.maxValueCamera0, args.selectedValueCamera1, args.selectedValueCamera0);

                if (!res)
                {
                    lastError = serverObj.LastError;
                    installationStatus = InstallationStatusTypeX3.InstallationFailed;
                }
            }

            if (res)
            {
                installationStatus = args.configured ?
                    InstallationStatusTypeX3.LensFocusConfigured :
                    InstallationStatusTypeX3.LensFocusNotConfigured;
            }

            // The temp folder is removed on both success and failure; a delete error is ignored.
            if (System.IO.Directory.Exists(snapPath3))
            {
                try { System.IO.Directory.Delete(snapPath3, true); }
                catch { }
            }

            return res;
        }
        /// <summary>
        /// The base resources are released first, then both installers.
        /// </summary>
        protected override void Disposing()
        {
            base.Disposing();
            aosp.Dispose();
            firmware.Dispose();
        }
        /// <summary>
        /// The disposed guard stops any further chaining after Dispose. Status, currentStep and the
        /// Start flag are set before the installer starts, so EndInstallation sees the new step. A
        /// value outside the three steps sets them but starts nothing.
        /// </summary>
        void StartInstallation(InstallationStepsX3 nextStep)
        {
            if (disposed)
            {
                return;
            }
            installationStatus = InstallationStatusTypeX3.Installing;
            currentStep = nextStep;
            WriteFlagStatus(GetFlagType(currentStep), FlagStatusX3.Start);
            if (currentStep == InstallationStepsX3.Aosp)
            {
                WriteLog("-------------------- Installing Aosp --------------------", true);
                aosp.StartInstallation();
            }
            else if (currentStep == InstallationStepsX3.Firmware)
            {
                WriteLog("-------------------- Installing Firmware --------------------", true);
                firmware.StartInstallation();
            }
            else if (currentStep == InstallationStepsX3.DeviceConfig)
            {
                WriteLog("-------------------- Configuring device --------------------", true);
                deviceConfig.StartInstallation();
            }
        }
        /// <summary>
        /// A failed admin center upload turns a successful step into a failure, so in auto mode the
        /// chain stops there. On success the next step starts from inside this handler: Aosp leads
        /// to Firmware, Firmware to DeviceConfig, and DeviceConfig to lens focus after a 1 second
        /// pause.
        /// </summary>
        protected override void EndInstallation(object sender, StatusEventArgs e)
        {
            base.EndInstallation(sender, e);
            WriteEmptyLine();
            bool succedded = e.status;
            if (connectAdminCenter)
            {
                string writeError;
                // In auto mode a successful DeviceConfig is not reported here; LensFocusConfigured
                // reports it later together with the focus result.
                if (currentStep != InstallationStepsX3.DeviceConfig || !succedded || !isAuto)
                {
                    if (!WriteAdminCenter(currentStep, succedded, out writeError))
                    {
                        succedded = false;
                    }
                }
            }
            if (succedded)
            {
                WriteLog("Installation succeeded !", true);
                WriteFlagStatus(GetFlagType(currentStep), FlagStatusX3.OK);

                if (isAuto)
                {
                    if (currentStep == InstallationStepsX3.Aosp)
                    {
                        StartInstallation(InstallationStepsX3.Firmware);
                    }
                    else if (currentStep == InstallationStepsX3.Firmware)
                    {
                        StartInstallation(InstallationStepsX3.DeviceConfig);
                    }
                    else if (currentStep == InstallationStepsX3.DeviceConfig)
                    {
                        WriteLog("Lens Focus will start in one second...", true);
                        System.Threading.Thread.Sleep(1000);
                        WriteStatus(true);
                        installationStatus = InstallationStatusTypeX3.LensFocusStarted;
                        SwitchLensFocus();
                    }
                }
                else
                {
                    WriteStatus(true);
                    installationStatus = InstallationStatusTypeX3.InstallationSuccedded;
                }
            }
            else
            {
                // A failure ends the run in either mode, and the failed step's own error text is
                // logged when it has one.
                WriteFlagStatus(GetFlagType(currentStep), FlagStatusX3.Failed);
                WriteStatus(false);
                WriteLog("Installation failed !", true);

                string error = GetLastError();
                if (error != string.Empty)
                {
                    WriteLog(error, true);
                }

                installationStatus = InstallationStatusTypeX3.InstallationFailed;
            }
        }
        /// <summary>
        /// The serial number is reset only in end states: a failed step or a reported focus result.
        /// </summary>
        protected override void ResetSerialNumberIfNeeded()
        {
            if (installationStatus == InstallationStatusTypeX3.InstallationFailed ||
                installationStatus == InstallationStatusTypeX3.LensFocusConfigured ||
                installationStatus == InstallationStatusTypeX3.LensFocusNotConfigured)
            {
                base.ResetSerialNumberIfNeeded();
            }
        }
        void WriteFlagStatus(FlagTypeX3 flagType, FlagStatusX3 flagStatus)
        {
            if (fh != null)
            {
                fh(this, new FlagEventArgs(flagType, flagStatus));
            }
        }
        /// <summary>
        /// Any step other than the three maps to the Aosp flag.
        /// </summary>
        static FlagTypeX3 GetFlagType(InstallationStepsX3 step)
        {
            if (step == InstallationStepsX3.Aosp)
            {
                return FlagTypeX3.Aosp;
            }
            if (step == InstallationStepsX3.Firmware)
            {
                return FlagTypeX3.Firmware;
            }
            if (step == InstallationStepsX3.DeviceConfig)
            {
                return FlagTypeX3.DeviceConfig;
            }
            return FlagTypeX3.Aosp;
        }

        /// <summary>
        /// The steps map to codes 1, 2 and 4; any other step gets 0 and returns true without
        /// contacting the server. A true reply still counts as a failure when serverObj.LastError
        /// is not empty. Example: a failed Firmware step sends code 2, false and
        /// firmware.LastError.
        /// </summary>
        bool WriteAdminCenter(InstallationStepsX3 step, bool succedded, out string error)
        {
            error = string.Empty;

            int stepInt = 0;

            if (step == InstallationStepsX3.Aosp)
            {
                stepInt = 1;
            }
            else if (step == InstallationStepsX3.Firmware)
            {
                stepInt = 2;
            }
            else if (step == InstallationStepsX3.DeviceConfig)
            {
                stepInt = 4;
            }

            if (stepInt == 0)
            {
                return true;
            }

            WriteLog("- Upload data in Admin Center: ");

            // This local hides the field of the same name; the field is not changed here.
            var lastError = succedded ? string.Empty : GetLastError();

            bool res = serverObj.SendInstallationStep(stepInt, succedded, lastError);
            if (res && serverObj.LastError != string.Empty)
            {
                res = false;
            }

            if (!res)
            {
                error = serverObj.LastError;
            }
            if (res)
            {
                WriteLog("OK", true);
            }
            else
            {
                WriteLog("failed !", true);
                if (error != string.Empty)
                {
                    WriteLog(error, true);
                }
                WriteLog("Please check your Internet Connection and try again !", true);
            }
            return res;
        }
        /// <summary>
        /// Reads the error of the installer for currentStep, so it must be called before
        /// currentStep moves on. Any other step gives an empty string.
        /// </summary>
        string GetLastError()
        {
            string lastError = string.Empty;
            if (currentStep == InstallationStepsX3.Aosp)
            {
                lastError = aosp.LastError;
            }
            else if (currentStep == InstallationStepsX3.Firmware)
            {
                lastError = firmware.LastError;
            }
            else if (currentStep == InstallationStepsX3.DeviceConfig)
            {
                lastError = deviceConfig.LastError;
            }
            return lastError;
        }
    }
}
