using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using quabeNor.DeviceInstallX2;
using Xunit;

namespace Tests.DeviceX2
{
    // The X2 bootloader install (InstallBootLoader, as MainController starts it) against the
    // X2Device stand-in: programmer and u-boot console on pseudo-terminals, sb_loader's stand-in.
    // The install runs on one UI thread, as in the program. That thread pumps its messages once
    // before any work: Mono's WinForms drops a Timer started on a thread that has no message queue
    // yet (made by its first pump), and the install's state machine steps on such a timer.
    // Run in a process of their own (Process=ui-timer, see .ci/run): with other WinForms tests
    // running beside them in one process the install once stalled (not yet understood).
    [Trait("Process", "ui-timer")]
    public class BootLoaderX2Tests
    {
        static readonly BlockingCollection<Action> uiWork = new BlockingCollection<Action>();
        // The test host swallows a thread's exception: one that ends the UI thread is handed to the tests instead.
        static readonly ManualResetEventSlim uiEnded = new ManualResetEventSlim();
        static Exception uiFailed;
        static readonly Thread ui = StartUi();

        static Thread StartUi()
        {
            var thread = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        Application.DoEvents();
                        Action action;
                        while (uiWork.TryTake(out action)) action();
                        Thread.Sleep(20);
                    }
                }
                catch (Exception e)
                {
                    uiFailed = e;
                    uiEnded.Set();
                }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return thread;
        }

        static void OnUiThread(Action action)
        {
            var done = new ManualResetEventSlim();
            uiWork.Add(() => { try { action(); } finally { done.Set(); } });
            UiWait(done, Timeout.InfiniteTimeSpan);
        }

        // Waits for the event, failing the test with the UI thread's exception if that thread ends first.
        static bool UiWait(ManualResetEventSlim e, TimeSpan timeout)
        {
            WaitHandle.WaitAny(new[] { e.WaitHandle, uiEnded.WaitHandle }, timeout);
            if (uiFailed != null)
                throw new InvalidOperationException("the UI thread ended", uiFailed);
            return e.IsSet;
        }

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
                var finished = new ManualResetEventSlim();
                SerialCommProgrammer programmer = null;
                SerialCommX2 console = null;
                InstallBootLoader install = null;
                OnUiThread(() =>
                {
                    programmer = new SerialCommProgrammer { SerialPortName = Path.Combine(folder, "programmer") };
                    console = new SerialCommX2 { SerialPortName = Path.Combine(folder, "console") };
                    programmer.Open();
                    console.Open();
                    install = new InstallBootLoader(programmer, console);
                    install.OnInstallFinsihed += (s, e) =>
                    {
                        result = e.status;
                        lastError = install.LastError;
                        finished.Set();
                    };
                    install.StartInstallation();
                });
                bool ended = UiWait(finished, TimeSpan.FromSeconds(90));
                OnUiThread(() =>
                {
                    install.Dispose();
                    programmer.Dispose();
                    console.Dispose();
                });
                Assert.True(ended, "the install did not end");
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
