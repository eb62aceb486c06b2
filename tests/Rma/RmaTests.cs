using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quabeNor.Main;
using quabeNor.Rma;
using Tests.Data;
using Tests.Main;
using Xunit;

namespace Tests.Rma
{
    /// <summary>
    /// The RMA entry as FormMain joins it: the home menu's RMA module asks for its password
    /// (FormUnlock), then FormRma validates a returned device against the admin-center database.
    /// </summary>
    [Collection("quabeNor settings")]
    public class RmaTests : IClassFixture<AdminCenterFixture>
    {
        private readonly AdminCenterFixture server;

        public RmaTests(AdminCenterFixture server)
        {
            this.server = server;
            MainSettings.UseMySqlConection = true;
            MainSettings.DeviceConfigMode = 0;
        }

        /// <summary>A returned X2 with its history and a stored setting of its own.</summary>
        private string AddReturnedDevice()
        {
            string serial = server.AddDevice("X2", 0);
            using (var conn = new MySqlConnector.MySqlConnection(Tests.Data.AdminCenterFixture.Connection))
            using (var cmd = new MySqlConnector.MySqlCommand(
                "update device set company_name = 'Returned Co', rma_number = 'RMA-42' where serial_number = @s;" +
                "insert into device_config (device_id, setting_name, setting_value) select device_id, 'length_event_shock', '17' from device where serial_number = @s", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@s", serial);
                cmd.ExecuteNonQuery();
            }
            return serial;
        }

        [Fact]
        public void RmaSerialShowsItsSummaryAndContinuesToTheManualScreen()
        {
            string serial = AddReturnedDevice();
            MainSettings.EnablePasswords = true;
            using (var controller = new MainController())
            using (var host = new Form())
            {
                // The manual screen, as FormMain hosts it for RMA.
                var manual = new UCInstallManual { Dock = DockStyle.Fill, Controller = controller };
                host.Controls.Add(manual);
                host.Show();
                var launched = new List<MainModules>();
                controller.OnLaunchMainModule += () => launched.Add(controller.MainModule);
                string unknownLog = null, summary = null;
                bool continueAfterUnknown = true;

                var messages = MainControllerTests.WithWindows(() => controller.MainModule = MainModules.Rma, form =>
                {
                    if (form is FormUnlock)
                    {
                        form.Controls.Find("textEdit_Password", true).Single().Text = MainSettings.C_PASSWORD_RMA;
                        ((Button)form.Controls.Find("btnOk", true).Single()).PerformClick();
                        return;
                    }
                    var rma = (FormRma)form;
                    rma.textSerialNumber.Text = "UNKNOWN00000";
                    rma.btnValidate.PerformClick();
                    unknownLog = rma.memoDeviceLog.Text;
                    continueAfterUnknown = rma.btnContinue.Enabled;

                    rma.textSerialNumber.Text = serial;
                    rma.btnValidate.PerformClick();
                    summary = rma.memoDeviceLog.Text;
                    rma.btnContinue.PerformClick();
                });

                // The unknown serial is refused with the server's message and cannot go on.
                Assert.Contains(messages, m => m.Contains("invalid serial number"));
                Assert.Equal(string.Empty, unknownLog);
                Assert.False(continueAfterUnknown);

                Assert.Contains("Company: Returned Co", summary);
                Assert.Contains("RMA number: RMA-42", summary);
                Assert.Contains("Serial number: " + serial, summary);
                Assert.Contains("Shock: 17 sec", summary);
                Assert.Equal(MainModules.Rma, Assert.Single(launched));
                Assert.Equal(DeviceTypeFactory.X2, controller.DeviceType);
                Assert.Equal(serial, MainSettings.SerialNumber);

                // The manual screen takes the serial, locked, and offers the way back to RMA.
                Application.DoEvents();
                var serialBox = manual.Controls.Find("textEdit_SerialNumber", true).Single();
                Assert.Equal(serial, serialBox.Text);
                Assert.False(serialBox.Enabled);
                Assert.True(manual.Controls.Find("btnBackToRma", true).Single().Visible);
            }
        }

        [Fact]
        public void ClosingTheRmaFormWithoutContinueStaysOnTheMenu()
        {
            MainSettings.EnablePasswords = false;
            using (var controller = new MainController())
            {
                int launched = 0;
                controller.OnLaunchMainModule += () => launched++;
                MainControllerTests.WithWindows(() => controller.MainModule = MainModules.Rma, form => form.Close());
                Assert.Equal(0, launched);
            }
        }
    }
}
