using System;
using System.IO;
using System.Linq;
using quabeNor.DeviceSettings;
using quabeNor.Main;
using Xunit;

namespace Tests.Forms
{
    /// <summary>The factory defaults (FormDeviceSettingsConfig's editor) and what a new device gets from them.</summary>
    [Collection("Forms")]
    public class DeviceSettingsTests
    {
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
