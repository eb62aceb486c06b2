using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using quabeNor.DeviceInstall;
using Xunit;

namespace Tests.X1
{
    /// <summary>
    /// The X1 boot-loader install (BootLoaderInstall, as FormDeviceInstall starts it) on the X1 bench:
    /// the programmer's commands answered by stubs/X1Device, the flasher by its oflash stand-in placed
    /// where the settings name it, started through stubs/Windows/cmd.exe (first on PATH).
    /// The install's result comes on a WinForms Timer, created on a thread running a message loop.
    /// </summary>
    [Trait("Process", "ui-timer")]
    public class X1BootLoaderTests
    {
        static readonly Control ui = StartUi();

        static Control StartUi()
        {
            Control control = null;
            Exception failed = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                // The test host swallows a thread's exception: it is handed to the tests instead.
                try
                {
                    control = new Control();
                    control.CreateControl();
                }
                catch (Exception e)
                {
                    failed = e;
                }
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            if (failed != null)
                throw new InvalidOperationException("the UI thread did not start", failed);
            return control;
        }

        [Fact]
        public void BootLoaderIsFlashedThroughTheProgrammer()
        {
            using (X1Bench bench = new X1Bench(true))
            {
                string flash = Path.Combine(bench.Folder, "flash");
                string error;
                Assert.True(Install(bench, flash, out error), error);
                Assert.Equal("u-boot image", File.ReadAllText(flash));
            }
        }

        [Fact]
        public void FlasherThatFindsNoDeviceEndsTheInstallWithItsOutput()
        {
            using (X1Bench bench = new X1Bench(true))
            {
                string error;
                Assert.False(Install(bench, null, out error));
                Assert.Contains("Status: failed (no device found)", error);
            }
        }

        static bool Install(X1Bench bench, string deviceFlash, out string error)
        {
            Environment.SetEnvironmentVariable("X1_DEVICE_FLASH", deviceFlash);
            // The u-boot image and the flasher where the settings put them (Windows separators there).
            string image = quaviVia.Settings.PathSettingsExt.GetSettings(quaviVia.Settings.PathSettings.UBootFilePath).Replace('\\', '/');
            Directory.CreateDirectory(Path.GetDirectoryName(image));
            File.WriteAllText(image, "u-boot image");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "oflash"),
                quaviVia.Settings.PathSettingsExt.GetSettings(quaviVia.Settings.PathSettings.BootLoaderInstallPath).Replace('\\', '/'), true);

            bool result = false;
            var finished = new ManualResetEventSlim();
            SerialComm serialComm = new SerialComm { SerialPortName = bench.Port };
            BootLoaderInstall install = null;
            ui.Invoke((MethodInvoker)(() =>
            {
                install = new BootLoaderInstall(serialComm);
                install.OnInstallFinsihed += status => { result = status; finished.Set(); };
                install.StartInstallation();
            }));
            bool ended = finished.Wait(TimeSpan.FromSeconds(60));
            error = install.LastError;
            ui.Invoke((MethodInvoker)(() => install.Dispose()));
            serialComm.Dispose();
            Assert.True(ended, "the install did not end");
            return result;
        }
    }
}
