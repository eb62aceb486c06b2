using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using quabeNor.DeviceInstallX2;
using Xunit;

namespace Tests.DeviceX2
{
    // The X2 bootloader install (InstallBootLoader, as MainController starts it) against the
    // X2Device stand-in: programmer and u-boot console on pseudo-terminals, sb_loader's stand-in.
    public class BootLoaderX2Tests
    {
        [DllImport("__Internal")]
        static extern void mono_dllmap_insert(IntPtr assembly, string dll, string func, string tdll, string tfunc);

        [Fact]
        public void BootLoaderDialogueRunsToItsEnd()
        {
            string error;
            Assert.True(Install(true, out error), error);
        }

        [Fact]
        public void ConsoleThatCannotReadUBootEndsTheInstallWithItsError()
        {
            string error;
            Assert.False(Install(false, out error));
            Assert.Equal("SD Card may not be properly installed !", error);
        }

        static bool Install(bool sdCard, out string error)
        {
            // Pseudo-terminals have no DTR/RTS lines: Mono's SerialPort must not fail setting them.
            mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", "set_signal", "libMonoPosixHelper.so", "isatty");

            string here = Path.GetDirectoryName(typeof(BootLoaderX2Tests).Assembly.Location);
            string folder = Path.Combine(Path.GetTempPath(), "x2device-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("X2_DEVICE_USB", Path.Combine(folder, "usb"));
            // The bootstream and sb_loader where the settings put them (Windows separators there).
            string firmware = quaviVia.Settings.PathSettingsExt.GetSettings(quaviVia.Settings.PathSettings.SerialBootLoaderFile).Replace('\\', '/');
            Directory.CreateDirectory(Path.GetDirectoryName(firmware));
            File.WriteAllText(firmware, "bootstream");
            File.Copy(Path.Combine(here, "sb_loader"), quaviVia.Settings.PathSettingsExt.GetSettings(quaviVia.Settings.PathSettings.SerialBootLoader).Replace('\\', '/'), true);

            var device = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\"{2}", Path.Combine(here, "X2Device.exe"), folder, sdCard ? "" : " --no-sd"))
            { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                device.StandardOutput.ReadLine(); // "ready"
                bool result = false;
                string lastError = null;
                var thread = new Thread(() =>
                {
                    var programmer = new SerialCommProgrammer { SerialPortName = Path.Combine(folder, "programmer") };
                    var console = new SerialCommX2 { SerialPortName = Path.Combine(folder, "console") };
                    programmer.Open();
                    console.Open();
                    var install = new InstallBootLoader(programmer, console);
                    install.OnInstallFinsihed += (s, e) =>
                    {
                        result = e.status;
                        lastError = install.LastError;
                        Application.ExitThread();
                    };
                    install.StartInstallation();
                    Application.Run();
                    install.Dispose();
                    programmer.Dispose();
                    console.Dispose();
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                Assert.True(thread.Join(TimeSpan.FromMinutes(3)), "the install did not end");
                error = lastError;
                return result;
            }
            finally
            {
                device.Kill();
                device.WaitForExit();
            }
        }
    }
}
