/*
 * Runs one device configuration and reports how it ended. StartInstallation marks the run as busy
 * and hands it to the shared DeviceConfig. The base constructor subscribes EndInstallation to
 * DeviceConfig's finish event, so that is where the run ends. EndInstallation may upload the
 * result to the Admin Center, and a failed upload makes the whole run count as failed. It then
 * logs the outcome and raises the status; on success it also flags lens focus as in progress until
 * LensFocusConfigured clears it. The logging and status helpers come from MainControllerBase.
 */
using System;
using System.Windows.Forms;

using quabeNor.DeviceInstallX2;
using quabeNor.Util;

namespace quabeNor.DeviceConfigX2
{
    class MainController : MainControllerBase
    {
        /// <summary>
        /// Subscriptions go straight to deviceConfig, so the handlers live on that object and this
        /// controller stores none.
        /// </summary>
        public event EventHandler<LogEventArgs> OnWriteInternalLog
        {
            add { deviceConfig.OnWriteInternalLog += value; }
            remove { deviceConfig.OnWriteInternalLog -= value; }
        }
        public event MethodInvoker OnPortChanged
        {
            add { deviceConfig.OnPortChanged += value; }
            remove { deviceConfig.OnPortChanged -= value; }
        }

        public bool WriteInternalLog
        {
            set { deviceConfig.WriteInternalLog = value; }
        }

        public bool SkipDeviceConfig
        {
            get { return deviceConfig.SkipDeviceConfig; }
            set { deviceConfig.SkipDeviceConfig = value; }
        }

        private bool installing;
        public bool Installing
        {
            get { return installing; }
        }

        private bool configuringLensFocus;
        public bool ConfiguringLensFocus
        {
            get { return configuringLensFocus; }
        }

        public MainController()
        {
        }

        public override void StartInstallation()
        {
            installing = true;
            WriteLog("------ " + "Configuring device" + " ------", true);
            deviceConfig.StartInstallation();
        }

        public override bool LensFocusConfigured(bool configured, out string error)
        {
            bool status = base.LensFocusConfigured(configured, out error);
            // Cleared even when the Admin Center report fails, so the lens focus phase ends either
            // way.
            configuringLensFocus = false;
            return status;
        }

        protected override void EndInstallation(object sender, StatusEventArgs e)
        {
            base.EndInstallation(sender, e);

            bool status = e.status;

            if (connectAdminCenter)
            {
                // Logged without a newline, so the OK or failed ! written below finishes this same
                // line.
                WriteLog("- Upload data in Admin Center: ");
                string error;
                if (!WriteAdminCenter(status, deviceConfig.LastError, out error))
                {
                    WriteLog("failed !", true); // append to previously logged message
                    WriteLog(error, true);
                    WriteLog("Please check your Internet Connection and try again !", true);
                    // A failed upload overrides a successful device configuration, so the run is
                    // reported as failed.
                    status = false;
                }
                else WriteLog("OK", true); // append to previously logged message
            }

            // Write status
            if (status)
            {
                WriteStatus(true);

                WriteLog("Configuration succeeded !", true);
                WriteLog("You can now move to lens focus", true);
                // Set before SwitchLensFocus raises its event, so handlers already see
                // ConfiguringLensFocus as true.
                configuringLensFocus = true;
                SwitchLensFocus();
            }
            else
            {
                WriteStatus(false);
                WriteLog("Configuration failed !", true);

                string configError = deviceConfig.LastError;
                // Only a non-empty LastError gets its own log line.
                if (configError != string.Empty)
                    WriteLog(configError, true);
            }

            // Cleared last, so Installing reads true while every message above is logged and every
            // event is raised.
            installing = false;
        }

        /// <summary>
        /// Returns true without contacting the server when the Admin Center is off. A send that
        /// reports success but leaves LastError non-empty still counts as a failure, and on failure
        /// error carries LastError.
        /// </summary>
        private bool WriteAdminCenter(bool configured, string configMessage, out string error)
        {
            error = string.Empty;
            if (!connectAdminCenter)
                return true;

            bool status = serverObj.SendInstallationStep(4, configured, configMessage);
            if (status && serverObj.LastError != string.Empty)
                status = false;

            if (!status)
                error = serverObj.LastError;

            return status;
        }
    }
}
