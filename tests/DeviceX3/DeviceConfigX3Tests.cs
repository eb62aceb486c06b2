using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using quabeNor.DeviceConfig;
using quabeNor.DeviceConfigX3;
using quabeNor.DeviceInstallX3;
using quabeNor.Main;
using quabeNor.Util;
using Tests.Data;
using Xunit;

namespace Tests.DeviceX3
{
    /// <summary>
    /// The X3 configuration and lens focus as Main.MainController opens them (FormDeviceConfigX3),
    /// against the adb stand-in (stubs/Android, first on PATH) whose device is a folder of the test.
    /// The tethered network is stubs/Android/tether.sh's (made by .ci/run, as root): the adb
    /// stand-in's firmware connects back over it and streams the cameras from the camera's address.
    /// </summary>
    [Collection("quabeNor settings")]
    public class DeviceConfigX3Tests : IClassFixture<AdminCenterFixture>, IDisposable
    {
        private readonly AdminCenterFixture server;
        private readonly string device = Path.Combine(Path.GetTempPath(), "x3-device-" + Guid.NewGuid().ToString("N"));
        private readonly string path = Environment.GetEnvironmentVariable("PATH");

        public DeviceConfigX3Tests(AdminCenterFixture server)
        {
            this.server = server;
            MainSettings.UseMySqlConection = true;
            MainSettings.DeviceConfigMode = 0;
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Root, "stubs", "Android") + ":" + path);
            Environment.SetEnvironmentVariable("ANDROID_DEVICE", device);
            Directory.CreateDirectory(Path.Combine(device, "packages"));
            File.WriteAllText(Path.Combine(device, "serial"), "X3TEST0002");
        }

        /// <summary>The repository's folder (the tests find the stand-ins and scripts of stubs/ there).</summary>
        internal static string Root
        {
            get
            {
                string root = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(root, "stubs", "Android")))
                    root = Path.GetDirectoryName(root.TrimEnd('/'));
                return root;
            }
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PATH", path);
            Directory.Delete(device, true); // the firmware stand-in ends with its device folder
        }

        private string ValidatedDevice()
        {
            string serial = server.AddDevice("x3", 1);
            DeviceTypeFactory type;
            Assert.True(new DbServer().ValidateSerialNumber(serial, out type));
            return serial;
        }

        /// <summary>The form, its configuration started; bench: the programmer's folder (null: no programmer).</summary>
        private static FormDeviceConfigX3 Form(string serial, bool skipConfig, bool adminCenter, string bench = null)
        {
            // Mono's WindowsFormsSynchronizationContext posts every await's continuation to one
            // control, made by the process's first control (in the program, on its UI thread). The
            // form's upload awaits on this test's thread, which takes that control over.
            var post = new Control();
            post.CreateControl();
            typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .SetValue(null, post);
            var form = new FormDeviceConfigX3
            {
                SkipDeviceConfig = skipConfig,
                ConnectAdminCenter = adminCenter,
                WriteInternalLog = true,
                DeviceSerial = serial,
                DeviceIP = MainSettings.DeviceIP,
                SubnetMask = MainSettings.SubnetMask,
                ServerIP = MainSettings.DeviceServerIP,
                SerialPortNameProgrammer = bench == null ? string.Empty : Path.Combine(bench, "programmer"),
                SerialPortNameX3 = bench == null ? string.Empty : Path.Combine(bench, "console"),
                FormatSdCard = !skipConfig,
                FormatSdCardTimeout = 30,
                DeviceType = DeviceTypeX3.Brivedor,
                UploadSettings = new quabeNor.DeviceSettings.DeviceSettings { DeviceType = DeviceTypeFactory.X3 },
            };
            form.Show();
            var start = Find<Button>(form, "btnStartConfiguration");
            Until(() => start.Enabled, 20); // with the programmer, once its ports report open
            start.PerformClick();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static bool Until(Func<bool> done, int seconds)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(seconds))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            return done();
        }

        [Fact]
        public void ConfigurationRunsItsStepsOverTheTetheredLinkAndReportsToAdminCenter()
        {
            string serial = ValidatedDevice();
            int deviceID = MainSettings.DeviceID;
            File.WriteAllText(Path.Combine(device, "packages", "firmware.apk"), "apk");
            string here = Path.GetDirectoryName(typeof(DeviceConfigX3Tests).Assembly.Location);
            using (var programmer = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(here, "X2Device.exe") + "\" \"" + device + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    programmer.StandardOutput.ReadLine(); // "ready"
                    using (var form = Form(serial, false, true, device))
                    {
                        var log = Find<Control>(form, "memoEditLog");
                        Assert.True(Until(() => log.Text.Contains("Configuration succeeded !") || log.Text.Contains("Configuration failed !"), 150), log.Text);

                        foreach (string step in new[] { "device ready", "Enable tethering: OK", "Stopping firmware: OK", "Formatting SD Card: OK",
                            "Validating SD Card: OK", "(IP Address: 10.254.42.1)", "device connected", "Writing device settings: OK",
                            "Checking door wire status: OK", "Checking panic wire status: OK", "Checking alarm wire status: OK",
                            "You can now move to lens focus" })
                            Assert.True(log.Text.Contains(step), log.Text);
                        string config = File.ReadAllText(Path.Combine(device, "config.txt"));
                        Assert.Contains("serial=" + serial, config);
                        Assert.Contains("server=" + MainSettings.DeviceServerIP, config);
                        Assert.Contains("sdcard=formatted", File.ReadAllText(Path.Combine(device, "state")));

                        // The verdict (Not OK: nothing to upload besides it) reports the configuration and lens focus steps.
                        Find<Button>(form, "btnLensFocusNotOK").PerformClick();
                        Assert.True(Until(() => form.IsDisposed, 30), "the form stays open");
                    }
                }
                finally
                {
                    programmer.Kill();
                    programmer.WaitForExit();
                }
            }
            Assert.Equal(1, server.Steps(deviceID, 4, 1));
            Assert.Equal(1, server.Steps(deviceID, 5, 0));
        }

        [Fact]
        public void FirmwareThatNeverConnectsBackFailsTheConfigurationAndIsReported()
        {
            string serial = ValidatedDevice();
            int deviceID = MainSettings.DeviceID;
            int timeout = SocketConfig.ConnectTimeoutSeconds;
            SocketConfig.ConnectTimeoutSeconds = 3; // no firmware installed: nothing connects back

            try
            {
                using (var form = Form(serial, false, true))
                {
                    var log = Find<Control>(form, "memoEditLog");
                    Assert.True(Until(() => log.Text.Contains("Configuration failed !") && log.Text.Contains("Timeout"), 120), log.Text);
                    Assert.Contains("device not connected", log.Text);
                    Assert.Contains("Timeout: the device did not connect in 3 seconds", log.Text);
                    Assert.Equal(1, server.Steps(deviceID, 4, 0));
                    form.Close();
                }
            }
            finally
            {
                SocketConfig.ConnectTimeoutSeconds = timeout;
            }
        }

        [Fact]
        [Trait("Process", "libvlc")]
        public void LensFocusPlaysBothCamerasAndTakesSnapshotsAndFocusValues()
        {
            string serial = ValidatedDevice();
            MainSettings.SerialNumber = serial; // as Main.MainController keeps the validated serial
            File.WriteAllText(Path.Combine(device, "packages", "firmware.apk"), "apk");
            string commands = Path.Combine(device, "commands");
            // The snapshots' S3 server: the stand-in (stubs/S3) on a port of this machine, not started yet.
            var free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            int port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL_S3", "http://127.0.0.1:" + port);
            string s3 = Path.Combine(device, "s3");
            Process standIn = null;

            try
            {
                using (var form = Form(serial, true, true))
                {
                    var connected = Find<Control>(form, "lblDeviceConnected"); // the configuration tab is left out
                    Assert.True(Until(() => connected.Text != "Connecting device...", 120));
                    Assert.Equal("Device connected", connected.Text);
                    var ok = Find<Button>(form, "btnLensFocusOK");
                    Find<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl").SelectedTabPage =
                        (DevExpress.XtraTab.XtraTabPage)Find<Control>(form, "pageBothCameras");
                    Assert.True(Until(() => ok.Enabled, 30), "no stream");
                    Until(() => false, 2); // a few pictures for the snapshots

                    // No S3 server: the upload ends in the code's error.
                    var uploading = Find<Control>(form, "lblUploadingData");
                    var messages = Tests.Main.MainControllerTests.WithWindows(() =>
                    {
                        ok.PerformClick();
                        Until(() => uploading.Text.StartsWith("Unable"), 120);
                    }, window => { });
                    Assert.Contains(messages, m => m.Contains("Unable to upload data in Admin Center !\nError: General error: A WebException with status ConnectFailure"));

                    standIn = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Root, "stubs", "S3", "s3.py") + "\" \"" + s3 + "\" " + port)
                        { UseShellExecute = false, RedirectStandardOutput = true });
                    standIn.StandardOutput.ReadLine(); // its port
                    // Both uploaded, then recorded through the admin center's web API (ServerDatabaseConnection).
                    AdminCenterFixture.WithWebApi(() => Tests.Main.MainControllerTests.WithWindows(() =>
                    {
                        ok.PerformClick();
                        Until(() => form.IsDisposed || uploading.Text.StartsWith("Unable"), 120);
                    }, window => { }));
                    Assert.True(form.IsDisposed, uploading.Text);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL_S3", null);
                if (standIn != null)
                {
                    standIn.Kill();
                    standIn.WaitForExit();
                }
            }
            Assert.Equal(1, server.Snapshots(MainSettings.DeviceID));
            // The snapshots were taken and stored on S3 under the serial, then the focus values pulled.
            Assert.Contains("adb pull /sdcard/brivedor/camera0", File.ReadAllText(commands));
            Assert.Contains("adb shell svc usb setFunctions", File.ReadAllLines(commands).Last());
            var stored = Directory.GetFiles(Path.Combine(s3, "brivedor-camera-factory", serial)).Select(Path.GetFileName).OrderBy(f => f).ToArray();
            Assert.Equal(2, stored.Length);
            Assert.StartsWith("in-", stored[0]);
            Assert.StartsWith("out-", stored[1]);
            foreach (string file in stored)
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' },
                    File.ReadAllBytes(Path.Combine(s3, "brivedor-camera-factory", serial, file)).Take(4));
        }
    }
}
