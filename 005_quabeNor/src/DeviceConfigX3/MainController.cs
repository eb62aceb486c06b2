/*
 * Drives a device configuration run and the lens-focus step that follows it, reporting results to
 * an Admin Center server when connectAdminCenter is set. StartInstallation marks the run as active
 * and hands the work to deviceConfig. When deviceConfig reports completion, the base class routes
 * it to EndInstallation, which logs the outcome and, on success, raises the switch to lens focus.
 * LensFocusConfigured is called afterwards to upload the focus status and snapshots, then removes
 * the temp folder. The installing and configuringLensFocus flags tell callers which of these
 * phases is in progress.
 */
using quabeNor.DeviceInstallX2;
using quabeNor.DeviceInstallX3;
using quabeNor.Util;
using quabeNor.DeviceSettings;

using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using quaviVia.Settings;

namespace quabeNor.DeviceConfigX3
{
    internal class MainController : DeviceInstallX3.MainControllerBase
    {
        #region Private Members

        /// <summary>
        /// Set by StartInstallation and cleared at the end of EndInstallation, whatever the result.
        /// </summary>
        private bool installing;

        /// <summary>
        /// True from a successful EndInstallation until LensFocusConfigured runs; it is cleared at
        /// the start of that method, before the upload outcome is known.
        /// </summary>
        private bool configuringLensFocus;

        #endregion

        #region Public EventHandler and Properties

        /// <summary>
        /// Handlers are attached to deviceConfig's own event rather than to this object, so
        /// deviceConfig raises them directly; OnWriteInternalLog2 and OnPortChanged forward the
        /// same way.
        /// </summary>
        public event EventHandler<LogEventArgs> OnWriteInternalLog
        {
            add { deviceConfig.OnWriteInternalLog += value; }
            remove { deviceConfig.OnWriteInternalLog -= value; }
        }

        public event EventHandler<LogEventArgs> OnWriteInternalLog2 
        {
            add { deviceConfig.OnWriteInternalLog2 += value; }
            remove { deviceConfig.OnWriteInternalLog2 -= value; }
        }

        public event MethodInvoker OnPortChanged 
        {
            add { deviceConfig.OnPortChanged += value; }
            remove { deviceConfig.OnPortChanged -= value; }
        }

        #endregion

        #region Public Properties

        public bool WriteInternalLog 
        {
            set{ this.deviceConfig.WriteInternalLog = value; }
        }

        public bool WriteInternalLog2
        {
            set { this.deviceConfig.WriteInternalLog2 = value; }
        }

        public bool SkipDeviceConfig 
        {
            get { return this.deviceConfig.SkipDeviceConfig; }
            set { this.deviceConfig.SkipDeviceConfig = value; }
        }

        public bool Installing 
        {
            get { return this.installing; }
        }

        public bool ConfiguringLensFocus 
        {
            get { return this.configuringLensFocus; }
        }

        /// <summary>
        /// Reset to empty on each LensFocusConfigured call and filled from WriteAdminCenter or the
        /// server object's LastError when an upload step fails.
        /// </summary>
        private string lastError = string.Empty;
        public string LastError
        {
            get { return this.lastError; }
        }

        #endregion

        #region Constructor

        public MainController()
        {
        }

        #endregion

        /// <summary>
        /// installing is set before delegating, so Installing reads true for the whole run until
        /// deviceConfig's completion reaches EndInstallation.
        /// </summary>
        public override void StartInstallation()
        {
            this.installing = true;

            this.WriteLog("------ Configuring device ------", true);

            this.deviceConfig.StartInstallation();
        }
        
        /// <summary>
        /// Runs LensFocusConfigured on a thread-pool task so its two-second pause and network calls
        /// do not block the caller; lastError and configuringLensFocus are then written from that
        /// task.
        /// </summary>
        public Task<bool> LensFocusConfiguredAsync(LensFocusConfiguredArgs args)
        {
            Task<bool> result = Task.Factory.StartNew(() => LensFocusConfigured(args));
            return result;
        }

        public bool LensFocusConfigured(LensFocusConfiguredArgs args)
        {
            this.lastError = string.Empty;

            // Tethering is stopped first, and the thread then pauses two seconds before anything
            // else happens.
            this.adb.StopTethering();

            Thread.Sleep(2000);

            string pathTemp = PathSettingsExt.GetSettings(quaviVia.Settings.PathSettings.temp);

            this.configuringLensFocus = false;

            // Without Admin Center reporting nothing is uploaded: the temp folder is removed and
            // the step counts as successful.
            if (!this.connectAdminCenter)
            {
                //Elimino sempre la cartella temp
                if (Directory.Exists(pathTemp))
                {
                    try
                    {
                        Directory.Delete(pathTemp, true);
                    }
                    catch
                    { }
                }

                return true;
            }

            // Step 4 is reported with configured set to true and an empty message. Each later
            // upload runs only if the previous one succeeded, and snapshots are sent only when
            // args.configured is true.
            bool success = this.WriteAdminCenter(true, "", out this.lastError);

            if (success)
                success = serverObj.SendLensFocusStatus(args.configured);

            if (success && args.configured)
            {
                success = serverObj.SendLensFocusSnapshots(
                    args.snapshotPathCamera1,
                    args.snapshotPathCamera0,
                    args.maxValueCamera1,
                    args.maxValueCamera0,
                    args.selectedValueCamera1,
                    args.selectedValueCamera0);

                // Only a snapshot upload failure copies the server error here; a failed status
                // send leaves lastError empty, because WriteAdminCenter had to succeed to reach
                // it.
                if (!success)
                    this.lastError = this.serverObj.LastError;
            }

            //Elimino sempre la cartella temp
            if (Directory.Exists(pathTemp))
            {
                // Deletion runs whatever the upload result, and any delete error is swallowed so
                // it cannot change the returned value.
                try
                {
                    Directory.Delete(pathTemp, true);
                }
                catch
                { }
            }

            return success;
        }

        /// <summary>
        /// Reached through deviceConfig.OnInstallFinsihed, which the base constructor wires up.
        /// With Admin Center enabled, a failed run is reported as step 4 with
        /// deviceConfig.LastError; a successful run is not reported here and is left to
        /// LensFocusConfigured.
        /// </summary>
        protected override void EndInstallation(object sender, StatusEventArgs e)
        {
            base.EndInstallation(sender, e);

            bool status = e.status;

            if (this.connectAdminCenter && !status)
            {
                string error;
                if (!WriteAdminCenter(status, this.deviceConfig.LastError, out error))
                    status = false;
            }

            // On success the controller enters the lens-focus phase and raises OnSwitchLensFocus
            // through SwitchLensFocus.
            if (status)
            {
                WriteStatus(true);
                WriteLog("Configuration succeeded !", true);
                WriteLog("You can now move to lens focus", true);
                this.configuringLensFocus = true;

                this.SwitchLensFocus();
            }
            else
            {
                WriteStatus(false);
                WriteLog("Configuration failed !", true);

                string error = deviceConfig.LastError;

                if (error != string.Empty)
                {
                    WriteLog(error, true);
                }
            }

            this.installing = false;
        }

        /// <summary>
        /// Sends installation step 4 to the server. A call that returns true but leaves a non-empty
        /// server LastError still counts as failure; on failure, error receives that LastError and
        /// the log gets the error plus a connection hint.
        /// </summary>
        private bool WriteAdminCenter(bool configured, string configMessage, out string error)
        {
            error = string.Empty;

            WriteLog("- Upload data in Admin Center: ");

            bool status = serverObj.SendInstallationStep(4, configured, configMessage);

            if (status && this.serverObj.LastError != string.Empty)
            {
                status = false;
            }

            if (!status)
                error = this.serverObj.LastError;

            if (status)
            {
                WriteLog("OK", true);
            }
            else
            {
                WriteLog("failed !", true);
                if (error != string.Empty)
                    WriteLog(error, true);

                WriteLog("Please check your Internet Connection and try again !", true);
            }
            
            return status;
        }
    }
}
