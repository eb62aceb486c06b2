using quabeNor.DeviceInstallX2;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace quabeNor.DeviceInstallX3
{
    /// <summary>
    /// Runs one Android tool program (adb, fastboot) found on PATH. A command starts the program
    /// and returns; each output line is raised as OnDataReceived (in order, on a pool thread) and,
    /// when the program ends, CommandOk tells whether its output was judged a success and
    /// OnCommandDone is raised.
    /// </summary>
    internal abstract class AndroidTool : IDisposable
    {
        private readonly string program;
        private readonly object sync = new object();
        private Process process;
        private Func<string, int, bool> judge;
        private string output = string.Empty;
        private Task logged = Task.FromResult(0);

        public event EventHandler<LogEventArgs> OnDataReceived;
        public event EventHandler OnCommandDone;

        public bool CommandOk { get; private set; }

        protected AndroidTool(string program)
        {
            this.program = program;
        }

        /// <summary>
        /// Starts the program with the arguments; judge gets the whole output and the exit code.
        /// </summary>
        protected Process Run(string arguments, Func<string, int, bool> judge)
        {
            return Run(arguments, judge, new CountdownEvent(3));
        }

        /// <summary>
        /// ended counts the ends of both output streams and the program's exit; the last of them
        /// finishes the command. No thread waits on the Process itself: Mono raises Exited under
        /// the Process's lock, also from inside WaitForExit, so a wait there could deadlock with
        /// the Exited handler.
        /// </summary>
        private Process Run(string arguments, Func<string, int, bool> judge, CountdownEvent ended)
        {
            lock (sync)
            {
                CommandOk = false;
                output = string.Empty;
                this.judge = judge;
                var p = new Process
                {
                    StartInfo = new ProcessStartInfo(program, arguments)
                    {
                        UseShellExecute = false,
                        CreateNoWindow = true,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true
                    },
                    EnableRaisingEvents = true
                };
                p.OutputDataReceived += (s, e) => Received(p, e.Data, ended);
                p.ErrorDataReceived += (s, e) => Received(p, e.Data, ended);
                p.Exited += (s, e) => Ended(p, ended);
                process = p;
                try
                {
                    p.Start();
                    p.BeginOutputReadLine();
                    p.BeginErrorReadLine();
                }
                catch (Exception ex)
                {
                    process = null;
                    OnDataReceived?.Invoke(this, new LogEventArgs(program + " " + arguments + ": " + ex.Message));
                    return null;
                }
                return p;
            }
        }

        /// <summary>Runs the program and waits at most timeout ms for it to end.</summary>
        protected bool RunAndWait(string arguments, int timeout, Func<string, int, bool> judge)
        {
            var ended = new CountdownEvent(3);
            var p = Run(arguments, judge, ended);
            if (p == null)
                return false;
            if (!ended.Wait(timeout))
            {
                Kill(p);
                return false;
            }
            Finished(p);
            return CommandOk;
        }

        protected virtual void Received(string line) { }

        private void Received(Process p, string line, CountdownEvent ended)
        {
            if (line == null)
            {
                Ended(p, ended);
                return;
            }
            lock (sync)
            {
                if (p != process)
                    return;
                output += line + "\n";
                // Handed on without waiting: a handler may wait for the UI thread, which can be
                // the one in RunAndWait waiting for this output to drain.
                logged = logged.ContinueWith(t => OnDataReceived?.Invoke(this, new LogEventArgs(line)), TaskScheduler.Default);
            }
            Received(line);
        }

        private void Ended(Process p, CountdownEvent ended)
        {
            if (ended.Signal())
                Finished(p);
        }

        /// <summary>Judges the command once, by whichever thread comes first after its end.</summary>
        private void Finished(Process p)
        {
            lock (sync)
            {
                if (p != process)
                    return;
                process = null;
                CommandOk = judge(output, p.ExitCode);
            }
            OnCommandDone?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Ends the command that is running, if any.</summary>
        public void Kill()
        {
            Process p;
            lock (sync)
            {
                p = process;
                process = null;
            }
            Kill(p);
        }

        private static void Kill(Process p)
        {
            try
            {
                if (p != null && !p.HasExited)
                    p.Kill();
            }
            catch { }
        }

        protected static bool ExitedOk(string output, int exitCode)
        {
            return exitCode == 0;
        }

        /// <summary>Lists the devices: one line "serial\t<state>" per device.</summary>
        protected static bool HasDevice(string output, string state)
        {
            return output.Split('\n').Any(l => l.Trim().Split('\t').Skip(1).FirstOrDefault() == state);
        }

        protected static string Quote(string path)
        {
            return "\"" + path.Replace('\\', Path.DirectorySeparatorChar) + "\"";
        }

        public void Dispose()
        {
            Kill();
        }
    }

    /// <summary>
    /// The Android debug bridge: runs adb on the X3 device (install, tethering, SD card, firmware
    /// start and stop, files).
    /// </summary>
    internal class Adb : AndroidTool
    {
        private const string FIRMWARE_PACKAGE = "com.brivedor.firmware";
        private const string UPDATER_PACKAGE = "com.brivedor.updater";
        private const string DEVICE_ROOT = "/sdcard/brivedor/";
        private const string SD_CARD_VOLUME = "public:179,1";

        public Adb() : base("adb") { }

        /// <summary>Set while a push reports progress; the caller clears it.</summary>
        public bool AdbPusing { get; set; }

        public bool AdbPushPermissionDenied { get; private set; }

        protected override void Received(string line)
        {
            if (line.Contains("%]") || line.Contains("pushed"))
                AdbPusing = true;
            if (line.IndexOf("Permission denied", StringComparison.OrdinalIgnoreCase) >= 0)
                AdbPushPermissionDenied = true;
        }

        /// <summary>True when adb sees a device in the "device" state.</summary>
        public bool IsAvailable()
        {
            return RunAndWait("get-state", 5000, (o, code) => code == 0 && o.Trim() == "device");
        }

        public void ListDevices()
        {
            Run("devices", (o, code) => code == 0 && HasDevice(o, "device"));
        }

        public void KillServer()
        {
            RunAndWait("kill-server", 5000, ExitedOk);
        }

        public new void Kill()
        {
            base.Kill();
            KillServer();
        }

        public void MakeRoot()
        {
            Run("root", ExitedOk);
        }

        public void StartTethering()
        {
            Run("shell svc usb setFunctions rndis", ExitedOk);
        }

        public void StopTethering()
        {
            Run("shell svc usb setFunctions", ExitedOk);
        }

        public void RebootBootLoader()
        {
            Run("reboot bootloader", ExitedOk);
        }

        public void PushBrivedorRoot(string path)
        {
            AdbPusing = false;
            AdbPushPermissionDenied = false;
            Run("push " + Quote(path) + " " + DEVICE_ROOT, (o, code) => code == 0 && o.Contains("pushed"));
        }

        public void InstallFirmware(string path) { Install(path); }

        public void InstallUpdater(string path) { Install(path); }

        private void Install(string path)
        {
            Run("install -r " + Quote(path), (o, code) => code == 0 && o.Contains("Success"));
        }

        public void UninstallFirmware() { Uninstall(FIRMWARE_PACKAGE); }

        public void UninstallUpdater() { Uninstall(UPDATER_PACKAGE); }

        private void Uninstall(string package)
        {
            Run("uninstall " + package, (o, code) => code == 0 && o.Contains("Success"));
        }

        public void RunUpdater()
        {
            Run("shell am start -n " + UPDATER_PACKAGE + "/.MainActivity", ExitedOk);
        }

        /// <summary>Starts the firmware; it connects back to the station at listenIP.</summary>
        public void RunFirmware(string listenIP)
        {
            Run("shell am start -n " + FIRMWARE_PACKAGE + "/.MainActivity --es listen_ip " + listenIP, ExitedOk);
        }

        public void StopUpdater()
        {
            Run("shell am force-stop " + UPDATER_PACKAGE, ExitedOk);
        }

        public void StopFirmware()
        {
            Run("shell am force-stop " + FIRMWARE_PACKAGE, ExitedOk);
        }

        /// <summary>Formats the SD card and waits at most timeout ms.</summary>
        public bool FormatSdCard(int timeout)
        {
            return RunAndWait("shell sm format " + SD_CARD_VOLUME, timeout,
                (o, code) => code == 0 && o.IndexOf("error", StringComparison.OrdinalIgnoreCase) < 0);
        }

        /// <summary>CommandOk tells whether the formatted card is mounted again.</summary>
        public void ValidateFormatSdCard()
        {
            Run("shell sm list-volumes public", (o, code) => code == 0 && o.Contains(" mounted "));
        }

        /// <summary>
        /// Pulls the streaming parameter files of both cameras ("max|selected") to the given local
        /// paths, waiting at most timeout ms for each.
        /// </summary>
        public void GetStreamingParams(string localFileCamera1, string localFileCamera0, int timeout)
        {
            RunAndWait("pull " + DEVICE_ROOT + "camera1 " + Quote(localFileCamera1), timeout, ExitedOk);
            RunAndWait("pull " + DEVICE_ROOT + "camera0 " + Quote(localFileCamera0), timeout, ExitedOk);
        }
    }
}
