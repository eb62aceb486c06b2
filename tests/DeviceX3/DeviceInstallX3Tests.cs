using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using quabeNor.DeviceInstallX3;
using quabeNor.Main;
using quabeNor.Util;
using quaviVia.Settings;
using Tests.Data;
using Xunit;

namespace Tests.DeviceX3
{
    /// <summary>
    /// The X3 install as Main.MainController opens it (FormDeviceInstallX3), started with its Start
    /// button, against the adb/fastboot stand-ins (stubs/Android, first on PATH) whose device is a
    /// folder of the test; the programmer, where used, is X2Device's (same board and protocol).
    /// </summary>
    [Collection("DeviceX3")]
    public class DeviceInstallX3Tests : IClassFixture<AdminCenterFixture>, IDisposable
    {
        private readonly AdminCenterFixture server;
        private readonly string device = Path.Combine(Path.GetTempPath(), "x3-device-" + Guid.NewGuid().ToString("N"));
        private readonly string firmwareFolder = PathSettings.brivedor_root.GetSettings();
        private readonly string path = Environment.GetEnvironmentVariable("PATH");

        public DeviceInstallX3Tests(AdminCenterFixture server)
        {
            this.server = server;
            Environment.SetEnvironmentVariable("PATH", Path.Combine(DeviceConfigX3Tests.Root, "stubs", "Android") + ":" + path);
            Environment.SetEnvironmentVariable("ANDROID_DEVICE", device);
            Directory.CreateDirectory(Path.Combine(device, "packages"));
            File.WriteAllText(Path.Combine(device, "serial"), "X3TEST0001");
            if (Directory.Exists(firmwareFolder))
                Directory.Delete(firmwareFolder, true);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PATH", path);
            Directory.Delete(device, true);
            if (Directory.Exists(firmwareFolder))
                Directory.Delete(firmwareFolder, true);
        }

        private static void WriteFile(PathSettings setting)
        {
            string file = setting.GetSettings();
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, setting.ToString());
        }

        /// <summary>Runs the install of the given type from the form and returns its logs; serial: the admin center on, for that device.</summary>
        private static string Install(InstallationStepsX3 type, Func<string, bool> finished, string bench = null, string serial = null)
        {
            using (var form = new FormDeviceInstallX3())
            {
                form.InstallationType = type;
                form.ConnectAdminCenter = serial != null;
                if (serial != null)
                    form.DeviceSerial = serial;
                form.WriteInternalLog = true;
                form.SerialPortNameProgrammer = bench == null ? string.Empty : Path.Combine(bench, "programmer");
                form.SerialPortNameX3 = bench == null ? string.Empty : Path.Combine(bench, "console");
                form.FormatSdCard = false;
                form.SkipAosp = false;
                form.DeviceType = DeviceTypeX3.Brivedor;
                form.Show();
                var start = (Button)form.Controls.Find("btnStartInstallation", true).Single();
                // Enabled once both serial ports report open.
                var opening = Stopwatch.StartNew();
                while (!start.Enabled && opening.Elapsed < TimeSpan.FromSeconds(20))
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                Assert.True(start.Enabled);
                start.PerformClick();
                var log = form.Controls.Find("memoEditLog", true).Single();
                var watch = Stopwatch.StartNew();
                while (!finished(log.Text) && watch.Elapsed < TimeSpan.FromSeconds(120))
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                // The adb/fastboot output goes to the internal log, shown after the log.
                string text = log.Text + form.Controls.Find("memoEditInternalLog2", true).Single().Text;
                form.Close();
                return text;
            }
        }

        [Fact]
        public void FirmwareInstallPushesTheRootAndInstallsUpdaterThenFirmware()
        {
            WriteFile(PathSettings.fw_upgrade_file_updater_x3);
            WriteFile(PathSettings.fw_upgrade_file_x3);
            File.WriteAllText(Path.Combine(device, "packages", "com.brivedor.firmware"), "old");
            File.WriteAllText(Path.Combine(device, "packages", "com.brivedor.updater"), "old");

            string bench = Path.Combine(device, "bench");
            Directory.CreateDirectory(bench);
            string here = Path.GetDirectoryName(typeof(DeviceInstallX3Tests).Assembly.Location);
            string log;
            using (var programmer = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(here, "X2Device.exe") + "\" \"" + bench + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    programmer.StandardOutput.ReadLine(); // "ready"
                    log = Install(InstallationStepsX3.Firmware, l => l.Contains("Installation succeeded !") || l.Contains("Installation failed !"), bench);
                }
                finally
                {
                    programmer.Kill();
                    programmer.WaitForExit();
                }
            }

            Assert.True(log.Contains("Installing Firmware") && log.Contains("Installation succeeded !"), log);
            Assert.Equal(new[] { "firmware.apk", "updater.apk" },
                Directory.GetFiles(Path.Combine(device, "packages")).Select(Path.GetFileName).OrderBy(f => f));
            Assert.True(File.Exists(Path.Combine(device, "fs", "sdcard", "brivedor", "firmware.apk")));
            var commands = File.ReadAllLines(Path.Combine(device, "commands"));
            int updater = Array.FindIndex(commands, c => c.StartsWith("adb install") && c.EndsWith("updater.apk"));
            int run = Array.FindIndex(commands, c => c.StartsWith("adb shell am start -n com.brivedor.updater/"));
            int firmware = Array.FindIndex(commands, c => c.StartsWith("adb install") && c.EndsWith("firmware.apk"));
            Assert.True(updater >= 0 && updater < run && run < firmware, string.Join("\n", commands));
        }

        [Fact]
        public void AospInstallStopsOnAMissingImageBeforeTouchingTheDevice()
        {
            foreach (PathSettings image in Enum.GetValues(typeof(PathSettings)).Cast<PathSettings>()
                .Where(s => s.ToString().StartsWith("AOSP_FLASH_") && s != PathSettings.AOSP_FLASH_VENDOR))
                WriteFile(image);

            string log = Install(InstallationStepsX3.Aosp, l => l.Contains("Installation failed !") && l.Contains("Missing AOSP Files"));

            Assert.Contains("Installing Aosp", log);
            Assert.Contains("Installation failed !", log);
            Assert.Contains("Missing AOSP Files", log);
            Assert.DoesNotContain("succeeded", log);
            string commands = Path.Combine(device, "commands");
            Assert.False(File.Exists(commands) && File.ReadAllText(commands).Contains("fastboot"));
        }

        [Fact]
        public async System.Threading.Tasks.Task AdbChecksThatEndAtOnceNeverHang()
        {
            File.Delete(Path.Combine(device, "serial")); // no device attached: "adb get-state" fails at once
            using (var adb = new Adb())
            {
                var checks = System.Threading.Tasks.Task.Run(() => Enumerable.Range(0, 300).Count(i => adb.IsAvailable()));
                Assert.True(await System.Threading.Tasks.Task.WhenAny(checks, System.Threading.Tasks.Task.Delay(TimeSpan.FromSeconds(120))) == checks, "an adb check hung");
                Assert.Equal(0, await checks);
            }
        }

        [Fact]
        public void AutoInstallWithNoDeviceEndsInItsOwnErrorAndIsReported()
        {
            foreach (PathSettings image in Enum.GetValues(typeof(PathSettings)).Cast<PathSettings>()
                .Where(s => s.ToString().StartsWith("AOSP_FLASH_")))
                WriteFile(image);
            File.Delete(Path.Combine(device, "serial")); // no device attached
            MainSettings.UseMySqlConection = true;
            MainSettings.DeviceConfigMode = 0;
            string serial = server.AddDevice("x3", 1);
            DeviceTypeFactory type;
            Assert.True(new DbServer().ValidateSerialNumber(serial, out type));

            // The AOSP step's adb checks run on the form's timer, their output to the form's log.
            string log = Install(InstallationStepsX3.Auto, l => l.Contains("Unable to find the USB COM Port"), null, serial);

            Assert.Contains("error: no devices/emulators found", log);
            Assert.Contains("Installation failed !", log);
            Assert.Contains("Unable to find the USB COM Port", log);
            Assert.Equal(1, server.Steps(MainSettings.DeviceID, 1, 0));
        }
    }
}
