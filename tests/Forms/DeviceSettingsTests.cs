using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using quaviVia.Wifi;
using quabeNor.DeviceSettings;
using quabeNor.Main;
using Xunit;

namespace Tests.Forms
{
    /// <summary>The factory defaults (FormDeviceSettingsConfig's editor) and what a new device gets from them.</summary>
    [Collection("quabeNor settings")]
    public class DeviceSettingsTests
    {
        [Fact]
        public void DefaultEditedFromSettingsIsSavedAndReadBack()
        {
            int length = new DeviceSettingsConfig().ShockEventLength % 50 + 5;
            MainSettings.EnablePasswords = false;
            using (var controller = new MainController())
            {
                // The button is shown when the settings open without the admin center: from the
                // development screen's Settings.
                controller.MainModule = MainModules.BrivedorDevelopment;
                var messages = Tests.Main.MainControllerTests.WithWindows(() => controller.InstallModule = InstallModules.Settings, form =>
                {
                    if (form is FormDeviceSettingsConfig)
                    {
                        ((DevExpress.XtraEditors.TextEdit)form.Controls.Find("textEdit_ShockLength", true).Single()).EditValue = length;
                        ((System.Windows.Forms.Button)form.Controls.Find("btnSave", true).Single()).PerformClick();
                        form.Close();
                        return;
                    }
                    ((DevExpress.XtraTab.XtraTabControl)form.Controls.Find("xtraTabControl_Settings", true).Single()).SelectedTabPage =
                        (DevExpress.XtraTab.XtraTabPage)form.Controls.Find("xtraTabPage_Install", true).Single();
                    ((System.Windows.Forms.Button)form.Controls.Find("btnViewModifyDefaultDeviceSettings", true).Single()).PerformClick();
                    form.Close();
                });
                Assert.Contains(messages, m => m.Contains("Done"));
            }
            Assert.Equal(length, new DeviceSettingsConfig().ShockEventLength);
        }

        [Fact]
        public void SavedDefaultReachesTheNextNewDevice()
        {
            var config = new DeviceSettingsConfig();
            config.ShockEventLength = config.ShockEventLength + 3;
            config.SpeedLedOn = !config.SpeedLedOn;
            Assert.True(config.SaveSettings());

            var readBack = new DeviceSettingsConfig();
            Assert.Equal(config.ShockEventLength, readBack.ShockEventLength);
            Assert.Equal(config.SpeedLedOn, readBack.SpeedLedOn);
            var device = new DeviceSettings { DeviceType = DeviceTypeFactory.X2 };
            Assert.Equal(config.ShockEventLength, device.shockEventLength);
            Assert.True(device.UploadSettings);
        }

        [Fact]
        public void NewDeviceGetsTheDefaultsAndItsSerialOverWifi()
        {
            var config = new DeviceSettingsConfig();
            config.ShockEventLength = 14;
            Assert.True(config.SaveSettings());
            string dir = Path.Combine(Path.GetTempPath(), "upload-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "device"));
            File.WriteAllLines(Path.Combine(dir, "identity.txt"), new[] { "ProductType=2", "SerialNumber=020000000001" });
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var stub = new Stubs.WlanDevice.WlanDevice(Path.Combine(dir, "device"), Path.Combine(dir, "identity.txt"));
            var device = new Thread(() => stub.Run("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
            device.Start();
            var wlan = new WlanFileInterface(listener.AcceptSocket());
            listener.Stop();
            try
            {
                string error, value;
                var settings = new DeviceSettings { DeviceType = DeviceTypeFactory.X2 };
                Assert.True(settings.DoUploadNewDevices(wlan, "020000000001", "127.0.0.1", "255.255.255.0", "127.0.0.1", out error), error);
                Assert.True(UploadSettings.GetValue(wlan, "SIZE_EVENT_SHOCK", out value, out error), error);
                Assert.Equal("14", value);
            }
            finally
            {
                wlan.StopCameraConnecting(true);
                wlan.Close();
                device.Join(5000);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void SizeFileLightsTheGforceLedAsTheShockLed()
        {
            var config = new DeviceSettingsConfig { ShockLedOn = true, SpeedLedOn = false };
            Assert.True(config.SaveSettings());
            var device = new DeviceSettings { DeviceType = DeviceTypeFactory.X1 };
            string folder = Path.Combine(Path.GetTempPath(), "size-" + Guid.NewGuid().ToString("N"));
            string error;

            Assert.True(device.CreateSizeFile(folder, out error), error);

            string[] lines = File.ReadAllText(folder + @"\size.cfg").Split('\n');
            string leds = lines[Array.IndexOf(lines, "6  start") + 1];
            Assert.Equal(10, leds.Length);
            Assert.Equal('1', leds[0]); // shock
            Assert.Equal('0', leds[7]); // speed
            Assert.Equal('1', leds[8]); // g-force
        }
    }
}
