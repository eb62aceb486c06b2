using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using quabeNor.DeviceConfig;
using quabeNor.Main;
using MainController = quabeNor.DeviceConfig.MainController;
using quabeNor.Util;
using Tests.Data;
using Xunit;

namespace Tests.X1
{
    /// <summary>
    /// The X1 bench for one test: a socat pty pair (the programmer's port) and the device stand-in
    /// (stubs/X1Device) on its far end. Opening the pty with Mono's SerialPort needs
    /// MONO_CONFIG from stubs/SerialPorts/mono-config.sh (.ci/run sets it).
    /// </summary>
    sealed class X1Bench : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "x1bench_" + Guid.NewGuid().ToString("N"));
        public string Port { get { return Path.Combine(Folder, "programmer"); } }
        readonly List<Process> processes = new List<Process>();

        public X1Bench(bool deviceConnects)
        {
            Directory.CreateDirectory(Folder);
            Start("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + Path.Combine(Folder, "device"));

            for (int i = 0; i < 50 && !File.Exists(Path.Combine(Folder, "device")); i++)
                Thread.Sleep(100);

            string device = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "X1Device.exe");
            Start("mono", "\"" + device + "\" \"" + Path.Combine(Folder, "device") + "\" \"" + Path.Combine(Folder, "fs") + "\" 127.0.0.1 " +
                SocketConfig.Port + (deviceConnects ? "" : " noconnect"));
            Thread.Sleep(1500);
        }

        void Start(string file, string args)
        {
            processes.Add(Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true }));
        }

        public void Dispose()
        {
            processes.Reverse();
            foreach (Process p in processes)
            {
                try { p.Kill(); p.WaitForExit(2000); } catch { }
            }
        }
    }

    /// <summary>
    /// The X1 configuration job through DeviceConfig.MainController, as FormDeviceConfig drives it.
    /// </summary>
    [Collection("quabeNor settings")]
    public class X1ConfigTests : IClassFixture<AdminCenterFixture>
    {
        readonly AdminCenterFixture server;

        public X1ConfigTests(AdminCenterFixture server)
        {
            this.server = server;
            MainSettings.UseMySqlConection = true;
            MainSettings.DeviceConfigMode = 0;
        }

        class Run
        {
            public readonly List<string> Log = new List<string>();
            public readonly ManualResetEvent Done = new ManualResetEvent(false);
            public readonly ManualResetEvent Image = new ManualResetEvent(false);
            public bool Status;
            public string Text { get { lock (Log) return string.Join("", Log); } }

            /// <summary>The status is raised before the run's last log lines: waits for the line too.</summary>
            public bool Ended(string lastLine)
            {
                for (int i = 0; i < 900 && !Text.Contains(lastLine); i++)
                    Thread.Sleep(100);

                return Done.WaitOne(0) && Text.Contains(lastLine);
            }
        }

        static MainController Controller(X1Bench bench, string serial, Run run)
        {
            MainController controller = new MainController
            {
                ConnectAdminCenter = true,
                ListenIP = "127.0.0.1",
                DeviceSerial = serial,
                DeviceIP = "192.168.1.50",
                SubnetMask = "255.255.255.0",
                ServerIP = "127.0.0.1",
                SerialPortName = bench.Port,
                SerialStandardCommandSleep = 200,
                ValidateGpsConnected = true,
                UploadSettings = new quabeNor.DeviceSettings.DeviceSettings { DeviceType = DeviceTypeFactory.X1 },
            };
            controller.OnWriteConfigLog += m => { lock (run.Log) run.Log.Add(m); };
            controller.OnWriteConfigStatus += s => { run.Status = s; run.Done.Set(); };
            controller.OnGetCameraImage += (img, nr, cmd) => run.Image.Set();

            return controller;
        }

        string ValidatedDevice()
        {
            string serial = server.AddDevice("x1", 0);
            DeviceTypeFactory type;
            Assert.True(new DbServer().ValidateSerialNumber(serial, out type));
            return serial;
        }

        [Fact]
        public void ConfigurationRunPassesEachStepAndReportsToAdminCenter()
        {
            string serial = ValidatedDevice();
            int deviceID = MainSettings.DeviceID;

            using (X1Bench bench = new X1Bench(true))
            {
                Directory.CreateDirectory(Path.Combine(bench.Folder, "fs"));
                File.WriteAllText(Path.Combine(bench.Folder, "fs", "gps.txt"), "$GPRMC,120000.00,A,4807.038,N,01131.000,E,0.0,0.0,141226,,,A*6A");
                Run run = new Run();
                MainController controller = Controller(bench, serial, run);

                controller.OpenCommPort();
                controller.Start();

                Assert.True(run.Ended("You can now move to lens focus"), run.Text);
                Assert.True(run.Status, run.Text);
                foreach (string step in new[] { "device connected", "Writing device settings: OK", "door wire status: OK",
                    "panic wire status: OK", "alarm wire status: OK", "GPS Line: $GPRMC", "Upload data in Admin Center: OK", "Configuration succeeded !" })
                    Assert.True(run.Text.Contains(step), run.Text);
                string config = File.ReadAllText(Path.Combine(bench.Folder, "fs", "config.txt"));
                Assert.Contains("serial=" + serial, config);
                Assert.Contains("  door", config); // the settings file (size.cfg) follows the network lines
                Assert.Equal(1, server.Steps(deviceID, 4, 1));
                DeviceTypeFactory type;
                Assert.True(new DbServer().ValidateSerialNumber(serial, out type));
                Assert.Equal(4, MainSettings.DeviceConfigStatus);

                // Lens focus follows: the device's camera images arrive, and the verdict is sent.
                Assert.True(run.Image.WaitOne(20000), "no camera image");
                string error;
                Assert.True(controller.LensFocusConfigured(true, out error), error);
                Assert.Equal(1, server.Steps(deviceID, 5, 1));
                controller.Dispose();

                // Configured in the admin center, the device is accepted by the home menu's Lens Focus: its window opens.
                var windows = new List<string>();
                MainSettings.CommPort = bench.Port;
                using (var home = new quabeNor.Main.MainController())
                {
                    var messages = Tests.Main.MainControllerTests.WithWindows(() =>
                    {
                        home.MainModule = MainModules.NewDevicesAuto;
                        home.ValidateSerialNumber(serial);
                        home.InstallModule = InstallModules.LensFocus;
                    }, window => { windows.Add(window.GetType().Name); window.Close(); });
                    Assert.Empty(messages);
                    Assert.Equal(new[] { "FormDeviceConfig" }, windows);
                }
            }
        }

        [Fact]
        public void DeviceThatNeverConnectsEndsInTimeout()
        {
            string serial = ValidatedDevice();
            int deviceID = MainSettings.DeviceID;
            int timeout = SocketConfig.ConnectTimeoutSeconds;
            SocketConfig.ConnectTimeoutSeconds = 3;

            try
            {
                using (X1Bench bench = new X1Bench(false))
                {
                    Run run = new Run();
                    MainController controller = Controller(bench, serial, run);

                    controller.OpenCommPort();
                    controller.Start();

                    Assert.True(run.Ended("Timeout: the device did not connect in 3 seconds"), run.Text);
                    Assert.False(run.Status);
                    Assert.True(run.Text.Contains("device not connected"), run.Text);
                    Assert.Equal(1, server.Steps(deviceID, 4, 0));
                    DeviceTypeFactory type;
                    Assert.True(new DbServer().ValidateSerialNumber(serial, out type));
                    Assert.Equal(0, MainSettings.DeviceConfigStatus);
                    controller.Dispose();
                }
            }
            finally
            {
                SocketConfig.ConnectTimeoutSeconds = timeout;
            }
        }

        [Fact]
        public void DeviceWithoutGpsEndsAsFailed()
        {
            string serial = ValidatedDevice();

            using (X1Bench bench = new X1Bench(true))
            {
                Run run = new Run();
                MainController controller = Controller(bench, serial, run);

                controller.OpenCommPort();
                controller.Start();

                Assert.True(run.Ended("No GPS detected. Please connect the GPS and re-configure the device !"), run.Text);
                Assert.False(run.Status);
                controller.Dispose();
            }
        }
    }
}
