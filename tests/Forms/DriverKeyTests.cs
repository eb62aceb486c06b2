using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using quabeNor.DriverKey;
using Xunit;

namespace Tests.Forms
{
    /// <summary>The Driver ID station (FormDriverKey as MainController opens it) on the reader stand-in (stubs/DriverKeyReader).</summary>
    [Collection("quabeNor settings")]
    public class DriverKeyTests
    {
        [Fact]
        public void KeyIsReadAndTheLedCheckedByTheOperator()
        {
            string dir = Tests.DeviceX3.DeviceConfigX3Tests.Root;
            string port = Path.Combine(Path.GetTempPath(), "driverkey-" + Guid.NewGuid().ToString("N"));
            var reader = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(dir, "stubs", "DriverKeyReader", "driver-key-reader.sh") + "\" " + port + " 0A1B2C3D") { UseShellExecute = false });
            try
            {
                for (int i = 0; i < 50 && !File.Exists(port); i++) Thread.Sleep(100);
                using (var form = new FormDriverKey { SerialPortName = port, ValidateLedOn = true, ValidationTimeout = 5 })
                {
                    bool? opened = null, result = null;
                    var ledAsked = new ManualResetEventSlim();
                    form.controller.OnSerialPortOpened += status => opened = status;
                    form.controller.OnActivateLedHelper += on => { if (on) ledAsked.Set(); };
                    form.controller.OnConfigurationFinished += ok => result = ok;
                    var log = new System.Text.StringBuilder();
                    form.controller.OnWriteLog += message => log.Append(message);
                    form.Show();
                    Assert.True(opened);

                    form.controller.StartConfiguration();
                    // The screen's updates run through the UI thread: it keeps pumping while it waits.
                    for (int i = 0; i < 200 && !ledAsked.IsSet; i++) { Application.DoEvents(); Thread.Sleep(50); }
                    Assert.True(ledAsked.IsSet, "the LED was not lit: " + log);
                    form.controller.ValidateLed(true);
                    for (int i = 0; i < 100 && result == null; i++) { Application.DoEvents(); Thread.Sleep(50); }

                    Assert.True(result);
                    Assert.Equal("0A1B2C3D", form.controller.DriverKeyId);
                    Assert.Equal(new[] { "led_on", "led_off" }, File.ReadAllLines(Path.Combine(Path.GetTempPath(), "driver-key-reader-" + Path.GetFileName(port) + ".log")));
                }
            }
            finally
            {
                Process.Start("kill", "-TERM " + reader.Id).WaitForExit();
                reader.WaitForExit();
            }
        }
    }
}
