/*
 * Installs the updater and firmware packages on an X3 device in one pass of Install.
 * StartInstallation opens the log gate and then hands over to the base class. The sequence is: an
 * optional programmer start (with one port change and a retry), then file and device checks,
 * removal of both packages, a push of the root folder, the updater install and run, and finally
 * the firmware install. A failed check sets lastError and ends with InstallFinished(false). Each
 * adb wait polls CommandOk once a second and calls InstallProgress on every poll. Output from the
 * serial link and adb reaches this object's logs only while allowDataReceived is true.
 */
using quaviVia.Settings;
using System;
using System.Threading;

namespace quabeNor.DeviceInstallX3
{
    internal class InstallFirmware : InstallBase
    {
        /// <summary>
        /// Gate for the log handlers: set true on start and false in InstallFinished. The adb and
        /// serialCommX3 objects are passed in, and MainController shares them with the Aosp
        /// installer, so without this gate their output would be logged here while another step
        /// runs.
        /// </summary>
        bool allowDataReceived;
        public InstallFirmware(SerialCommProgrammer serialCommProgrammer,
            SerialCommX3 serialCommX3,
            Adb adb) :
            base(serialCommProgrammer, serialCommX3, adb)
        {
            // These handlers are removed again in OnDisposing.
            serialCommX3.OnDataReceived += DataReceivedX3;
            adb.OnDataReceived += DataReceivedExternalProcess;
            adb.OnCommandDone += CommandDoneExternalProcess;
        }

        public override void StartInstallation()
        {
            // Set before base.StartInstallation so log output from the first steps is not dropped.
            allowDataReceived = true;
            base.StartInstallation();
        }

        protected override void Install()
        {
            lastError = string.Empty;
            InstallProgress();
            if (serialCommProgrammer.Configured)
            {
                // Runs only when the programmer is configured. On failure the ports are changed
                // and the start is tried once more; a second failure ends the install with the
                // error text WriteX3Start left in lastError.
                bool configRes = serialCommProgrammer.WriteX3Start(out lastError);
                if (!configRes)
                {
                    ChangePorts();
                    InstallProgress();
                    configRes = serialCommProgrammer.WriteX3Start(out lastError);
                    if (!configRes)
                    {
                        InstallFinished(false);
                        return;
                    }
                }
            }

            InstallProgress();
            if (!CheckFirmwareFiles())
            {
                lastError = "Missing Firmware Files";
                InstallFinished(false);
                return;
            }

            if (!IsDeviceReady())
            {
                InstallFinished(false);
                return;
            }

            // Both packages are removed first, updater before firmware. FirmwareUninstall returns
            // no result, so the install goes on whatever the removal did.
            FirmwareUninstall(FirmwareType.Updater);
            FirmwareUninstall(FirmwareType.Firmware);

            if (!PushBrivedorRoot())
            {
                lastError = "Unable to write the Brivedor Root folder";
                InstallFinished(false);
                return;
            }

            if (!FirmwareInstall(FirmwareType.Updater))
            {
                lastError = "Unable to install updater";
                InstallFinished(false);
                return;
            }
            // The updater is started and given 2 seconds before the firmware install is issued.
            adb.RunUpdater();
            Thread.Sleep(2000);

            if (!FirmwareInstall(FirmwareType.Firmware))
            {
                lastError = "Unable to install firmware";
                InstallFinished(false);
                return;
            }
            InstallFinished(true);
        }

        protected override void WaitingDeviceReady()
        {
            InstallProgress();
        }

        protected override void InstallFinished(bool status)
        {
            // WriteX3End runs only on success with a configured programmer. Its error text is
            // discarded, so it cannot turn a success into a failure.
            if (status && serialCommProgrammer.Configured)
            {
                string error;
                serialCommProgrammer.WriteX3End(out error);
            }

            // Closed before base.InstallFinished, so log lines arriving after the finish are
            // dropped.
            allowDataReceived = false;
            base.InstallFinished(status);
        }

        protected override void OnDisposing()
        {
            adb.OnDataReceived -= DataReceivedExternalProcess;
            adb.OnCommandDone -= CommandDoneExternalProcess;
            serialCommX3.OnDataReceived -= DataReceivedX3;
        }

        /// <summary>
        /// Pushes the root folder and polls once a second. A poll that sees AdbPusing clears the
        /// flag and resets both counters, so the wait starts over each time adb reports the push is
        /// running. A permission-denied poll waits about 10 more seconds and pushes again; the
        /// tenth denial ends the loop (iReboot reaches 9, and 9 &gt; 8). Idle polls count in i, and
        /// the loop ends after 502 of them, about 502 seconds. The result is whatever CommandOk
        /// holds at the end.
        /// </summary>
        bool PushBrivedorRoot()
        {
            var rootPath = PathSettingsExt.GetSettings(PathSettings.brivedor_root);

            int i = 0;
            int iReboot = 0;

            adb.PushBrivedorRoot(rootPath);
            while (!adb.CommandOk)
            {
                InstallProgress();
                System.Threading.Thread.Sleep(1000);
                if (adb.AdbPusing)
                {
                    adb.AdbPusing = false;
                    i = 0;
                    iReboot = 0;
                    continue;
                }
                if (adb.AdbPushPermissionDenied)
                {
                    int j = 0;
                    while (j++ < 10)
                    {
                        InstallProgress();
                        System.Threading.Thread.Sleep(1000);
                    }

                    adb.PushBrivedorRoot(rootPath);

                    if (iReboot++ > 8)
                    {
                        break;
                    }

                    continue;
                }
                if (i++ > 500)
                {
                    //NO pushing, stop
                    break;
                }
            }
            return adb.CommandOk;
        }

        private enum FirmwareType { Firmware, Updater };

        /// <summary>
        /// Issues the install for one package, then polls CommandOk once a second. The loop breaks
        /// when i is 31 before the increment, that is after 32 polls or about 32 seconds; the
        /// result is CommandOk at that moment.
        /// </summary>
        bool FirmwareInstall(FirmwareType firmwareType)
        {
            var path = GetFirmwarePath(firmwareType);
            if (firmwareType == FirmwareType.Firmware)
            {
                adb.InstallFirmware(path);
            }
            else
            {
                adb.InstallUpdater(path);
            }

            int i = 0;
            while (!adb.CommandOk)
            {
                InstallProgress();
                System.Threading.Thread.Sleep(1000);

                if (i++ > 30)
                {
                    break;
                }
            }

            return adb.CommandOk;
        }

        /// <summary>
        /// Uses the same polling as FirmwareInstall but breaks after 12 polls, about 12 seconds,
        /// and returns nothing.
        /// </summary>
        void FirmwareUninstall(FirmwareType firmwareType)
        {
            if (firmwareType == FirmwareType.Firmware)
            {
                adb.UninstallFirmware();
            }
            else
            {
                adb.UninstallUpdater();
            }

            int i = 0;
            while (!adb.CommandOk)
            {
                InstallProgress();
                System.Threading.Thread.Sleep(1000);

                if (i++ > 10)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// The updater is checked before the firmware, and the first missing file stops the check.
        /// Install reports either case with one message.
        /// </summary>
        bool CheckFirmwareFiles()
        {
            if (!CheckFirmwareFile(FirmwareType.Updater))
            {
                return false;
            }
            if (!CheckFirmwareFile(FirmwareType.Firmware))
            {
                return false;
            }
            return true;
        }

        bool CheckFirmwareFile(FirmwareType firmwareType)
        {
            var path = GetFirmwarePath(firmwareType);
            return IsValidFile(path);
        }

        /// <summary>
        /// Firmware maps to the fw_upgrade_file_x3 setting; any other type maps to the updater
        /// setting.
        /// </summary>
        static string GetFirmwarePath(FirmwareType firmwareType)
        {
            string path = firmwareType == FirmwareType.Firmware ?
                PathSettingsExt.GetSettings(PathSettings.fw_upgrade_file_x3) :
                PathSettingsExt.GetSettings(PathSettings.fw_upgrade_file_updater_x3);

            return path;
        }

        /// <summary>
        /// Serial link output goes to the first internal log; adb output goes to the second log in
        /// DataReceivedExternalProcess. Both go out only while the gate is open.
        /// </summary>
        void DataReceivedX3(object sender, DeviceInstallX2.LogEventArgs e)
        {
            if (!allowDataReceived)
            {
                return;
            }
            WriteLogInternal(e.log, true);
        }

        void DataReceivedExternalProcess(object sender, DeviceInstallX2.LogEventArgs e)
        {
            if (!allowDataReceived)
            {
                return;
            }
            WriteLogInternal2(e.log, true);
        }

        void CommandDoneExternalProcess(object sender, EventArgs e)
        {

        }
    }
}
