using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using quabeNor.Main;
using quabeNor.Util;
using Tests.Data;
using Xunit;

namespace Tests.Main
{
    /// <summary>
    /// quabeNor's start as FormMain joins it: one MainController behind the home menu and the install
    /// screens, with the admin-center database (MariaDB) and the local settings database.
    /// </summary>
    [Collection("quabeNor settings")]
    public class MainControllerTests : IClassFixture<AdminCenterFixture>
    {
        private readonly AdminCenterFixture server;

        public MainControllerTests(AdminCenterFixture server)
        {
            this.server = server;
            MainSettings.UseMySqlConection = true;
            MainSettings.DeviceConfigMode = 0;
        }

        /// <summary>
        /// Runs action while a timer on this thread hands each window that opens (the controller's
        /// modal forms and message boxes) to onWindow; returns the message boxes' texts.
        /// </summary>
        internal static List<string> WithWindows(Action action, Action<Form> onWindow)
        {
            var messages = new List<string>();
            // Windows left open before the action (by other tests) are not the controller's.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.Visible || !form.Modal || !seen.Add(form)) continue;
                        if (form.GetType().Name.Contains("MessageBox"))
                        {
                            // Mono's message box draws its text itself, from this field.
                            var text = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                            messages.Add(text != null ? (string)text.GetValue(form) : form.Text);
                            form.Close();
                        }
                        else
                        {
                            // Posted, so that the timer goes on closing message boxes the window opens.
                            Form window = form;
                            window.BeginInvoke((Action)(() => onWindow(window)));
                        }
                    }
                };
                timer.Start();
                action();
            }
            return messages;
        }

        private static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void SerialIsValidatedAgainstTheAdminCenter()
        {
            string serial = server.AddDevice("x3", 2);
            var results = new List<bool>();
            using (var controller = new MainController())
            {
                controller.OnSerialNumberValidated += (validated, value) => results.Add(validated);

                WithWindows(() => controller.ValidateSerialNumber(serial), form => { });
                Assert.Equal(new[] { true }, results);
                Assert.Equal(DeviceTypeFactory.X3, controller.DeviceType);
                Assert.Equal(serial, MainSettings.SerialNumber);
                Assert.Equal("192.168.1.50", MainSettings.DeviceIP);
                Assert.Equal("255.255.255.0", MainSettings.SubnetMask);

                // Unknown and empty serials are refused with the server's message.
                foreach (string refused in new[] { "UNKNOWN00000", "" })
                {
                    results.Clear();
                    var messages = WithWindows(() => controller.ValidateSerialNumber(refused), form => { });
                    Assert.Equal(new[] { false }, results);
                    Assert.Contains(messages, m => m.Contains("invalid serial number"));
                }
            }
        }

        [Fact]
        public void SerialReadByTheBarcodeScannerReachesTheScreens()
        {
            // The scanner on a pseudo-terminal pair (MONO_CONFIG lets Mono's SerialPort open it).
            string folder = Path.Combine(Path.GetTempPath(), "scanner-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(folder);
            string port = Path.Combine(folder, "port"), scanner = Path.Combine(folder, "scanner");
            var socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + port + " pty,raw,echo=0,link=" + scanner) { UseShellExecute = false });
            try
            {
                for (int i = 0; i < 50 && !(File.Exists(port) && File.Exists(scanner)); i++) Thread.Sleep(100);
                Assert.True(DbLocal.UpdateSettings(DbLocalSettings.CommPortBarCodeEnabled, "1"));
                Assert.True(DbLocal.UpdateSettings(DbLocalSettings.CommPortBarCode, port));
                MainSettings.EnablePasswords = false;

                using (var controller = new MainController())
                {
                    var opened = new List<bool>();
                    var scanned = new System.Collections.Concurrent.BlockingCollection<string>();
                    controller.OnBarCodeOpen += open => opened.Add(open);
                    controller.OnBarCodeDataReceived += data => scanned.Add(data);

                    controller.InitSettings();
                    for (int i = 0; i < 50 && MainSettings.CommPortBarCode != port; i++) Thread.Sleep(100);
                    Thread.Sleep(200);
                    controller.MainModule = MainModules.NewDevicesAuto;
                    Assert.Equal(new[] { true }, opened);

                    File.WriteAllText(scanner, "x3dem-o000001\r");
                    string serial;
                    Assert.True(scanned.TryTake(out serial, 5000));
                    Assert.Equal("X3DEMO000001", serial);
                }
            }
            finally
            {
                DbLocal.UpdateSettings(DbLocalSettings.CommPortBarCodeEnabled, "0");
                MainSettings.CommPortBarCodeEnabled = false;
                socat.Kill();
            }
        }

        [Fact]
        public void ScreenEnteredAgainShowsAndPlacesItsButtonsAsAtFirst()
        {
            MainSettings.EnablePasswords = false;
            using (var form = new quabeNor.FormMain())
            {
                form.Show();
                Func<string, Control> field = name => (Control)typeof(quabeNor.FormMain).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                Control home = field("ucMain"), manual = field("ucInstallManual");
                Action<string> open = name => { ((Button)home.Controls.Find(name, true).Single()).PerformClick(); Application.DoEvents(); };
                Action goHome = () => { ((Button)field("btnHome")).PerformClick(); Application.DoEvents(); };
                Func<string> buttons = () => string.Join(" ", manual.Controls.Find("panelControl", true).Single().Controls.OfType<Button>()
                    .Where(b => b.Visible).OrderBy(b => b.Top).Select(b => b.Name + "@" + b.Location.Y));

                open("btnBrivedorDevelopment");
                string first = buttons();
                Assert.Contains("btnInstallBootLoader@", first);
                Assert.Contains("btnGsm@", first);
                goHome();
                open("btnNewDevicesManual");
                goHome();
                open("btnBrivedorDevelopment");
                Assert.Equal(first, buttons());
            }
        }

        [Fact]
        public void DevelopmentModeTakesTheTypeFromTheSerial()
        {
            MainSettings.EnablePasswords = false;
            using (var controller = new MainController())
            {
                controller.MainModule = MainModules.BrivedorDevelopment;
                Assert.False(controller.ConnectAdminCenter);

                controller.ValidateSerialNumber("020000000001");
                Assert.Equal(DeviceTypeFactory.X2, controller.DeviceType);
                controller.ValidateSerialNumber("UNKNOWN00000");
                Assert.Equal(DeviceTypeFactory.X1, controller.DeviceType);
            }
        }

        [Fact]
        public void WrongUnlockPasswordKeepsTheModuleClosed()
        {
            MainSettings.EnablePasswords = true;
            using (var controller = new MainController())
            {
                int launched = 0;
                controller.OnLaunchMainModule += () => launched++;
                bool stayedOpen = false;

                WithWindows(() => controller.MainModule = MainModules.NewDevicesManual, form =>
                {
                    Find(form, "textEdit_Password").Text = "wrong";
                    ((Button)Find(form, "btnOk")).PerformClick();
                    stayedOpen = form.Visible && !form.IsDisposed && form.DialogResult == DialogResult.None;
                    ((Button)Find(form, "btnCancel")).PerformClick();
                });
                Assert.True(stayedOpen);
                Assert.Equal(0, launched);

                WithWindows(() => controller.MainModule = MainModules.NewDevicesManual, form =>
                {
                    Find(form, "textEdit_Password").Text = MainSettings.C_PASSWORD_MANUAL;
                    ((Button)Find(form, "btnOk")).PerformClick();
                });
                Assert.Equal(1, launched);
            }
        }

        [Fact]
        public void SettingSavedFromItsTabIsKeptAfterRestart()
        {
            using (var controller = new MainController())
            {
                var messages = WithWindows(() => controller.MainModule = MainModules.Settings, form =>
                {
                    ((DevExpress.XtraTab.XtraTabControl)Find(form, "xtraTabControl_Settings")).SelectedTabPage =
                        (DevExpress.XtraTab.XtraTabPage)Find(form, "xtraTabPage_EventTest");
                    Find(form, "textEdit_EventTest_ListenIP").Text = "127.0.0.2";
                    ((Button)Find(form, "btnSaveEventTest")).PerformClick();
                    form.Close();
                });
                Assert.Contains(messages, m => m.Contains("Done"));
            }

            MainSettings.EventTestListenIP = "changed";
            DbLocal.GetAllSettings();
            Assert.Equal("127.0.0.2", MainSettings.EventTestListenIP);
        }
    }
}
