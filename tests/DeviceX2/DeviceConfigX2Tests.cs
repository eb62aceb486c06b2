using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using quabeNor.Main;
using quabeNor.Util;
using Tests.Data;
using Xunit;
using MainController = quabeNor.DeviceConfigX2.MainController;

namespace Tests.DeviceX2
{
    /// <summary>
    /// The X2 configuration job through DeviceConfigX2.MainController, as FormDeviceConfigX2 drives it,
    /// against the X2Device stand-in with a bootloader in flash: the programmer's power cycle boots
    /// the firmware, which connects back on loopback for the tests and the settings.
    /// </summary>
    [Collection("quabeNor settings")]
    public class DeviceConfigX2Tests : IClassFixture<AdminCenterFixture>
    {
        readonly AdminCenterFixture server;

        public DeviceConfigX2Tests(AdminCenterFixture server)
        {
            this.server = server;
            MainSettings.UseMySqlConection = true;
            MainSettings.DeviceConfigMode = 0;
        }

        [Fact]
        public void ConfigurationPassesEachStepAndReportsToAdminCenter()
        {
            string text, folder;
            int deviceID;
            Assert.True(Configure(true, out text, out folder, out deviceID, controller =>
            {
                // Lens focus follows: its verdict goes to the admin center too.
                string error;
                Assert.True(controller.LensFocusConfigured(true, out error), error);
            }), text);
            foreach (string step in new[] { "device connected", "Checking I/O Ports: OK", "door wire status: OK", "panic wire status: OK",
                "alarm wire status: OK", "Testing GPS: OK", "Formatting SD Card (10 seconds or less): OK", "Writing device settings: OK",
                "Upload data in Admin Center: OK", "You can now move to lens focus" })
                Assert.True(text.Contains(step), step + " in " + text);
            Assert.Contains("ip=192.168.1.50", File.ReadAllText(Path.Combine(folder, "config.txt")));
            Assert.Equal(1, server.Steps(deviceID, 4, 1));
            Assert.Equal(1, server.Steps(deviceID, 5, 1));
        }

        [Fact]
        public void DeviceWithoutGpsFailsTheConfigurationWithTheCodesError()
        {
            string text, folder;
            int deviceID;
            Assert.False(Configure(false, out text, out folder, out deviceID, null), text);
            Assert.Contains("Testing GPS: retrying...", text);
            Assert.Contains("Configuration failed !" + Environment.NewLine + "No GPS detected. Please connect the GPS and re-configure the device !", text);
            Assert.False(File.Exists(Path.Combine(folder, "config.txt")));
            Assert.Equal(1, server.Steps(deviceID, 4, 0));
        }

        bool Configure(bool gps, out string text, out string folder, out int deviceID, Action<MainController> lensFocus)
        {
            string serial = server.AddDevice("x2", 0);
            DeviceTypeFactory type;
            Assert.True(new DbServer().ValidateSerialNumber(serial, out type));
            deviceID = MainSettings.DeviceID;

            folder = Path.Combine(Path.GetTempPath(), "x2config-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(folder);
            if (gps)
                File.WriteAllText(Path.Combine(folder, "gps.txt"), "$GPRMC,120000.00,A,4807.038,N,01131.000,E,0.0,0.0,141226,,,A*6A");
            string here = Path.GetDirectoryName(typeof(DeviceConfigX2Tests).Assembly.Location);
            var device = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\" --flashed", Path.Combine(here, "X2Device.exe"), folder))
            { UseShellExecute = false, RedirectStandardOutput = true });
            var log = new System.Text.StringBuilder();
            var done = new ManualResetEventSlim();
            bool status = false;
            try
            {
                device.StandardOutput.ReadLine(); // "ready"
                var controller = new MainController
                {
                    ConnectAdminCenter = true,
                    ListenIP = "127.0.0.1",
                    DeviceSerial = serial,
                    DeviceIP = MainSettings.DeviceIP,
                    SubnetMask = MainSettings.SubnetMask,
                    ServerIP = MainSettings.DeviceServerIP,
                    SerialPortNameProgrammer = Path.Combine(folder, "programmer"),
                    SerialPortNameX2 = Path.Combine(folder, "console"),
                    ValidateGpsConnected = true,
                    FormatSdCardTimeout = 10,
                };
                controller.OnWriteLog += (s, e) => { lock (log) log.Append(e.log); };
                // The status comes before the run's last lines: the end is the last line.
                controller.OnWriteStatus += (s, e) => status = e.status;
                controller.OnWriteLog += (s, e) => { if (e.log.StartsWith("You can now") || e.log.StartsWith("No GPS")) done.Set(); };
                controller.OpenCommPorts();
                controller.StartInstallation();
                bool ended = done.Wait(TimeSpan.FromSeconds(120));
                if (ended && lensFocus != null) lensFocus(controller);
                controller.Dispose();
                lock (log) text = log.ToString();
                Assert.True(ended, "the configuration did not end: " + text);
                return status;
            }
            finally
            {
                device.Kill();
                device.WaitForExit();
            }
        }
    }
}
