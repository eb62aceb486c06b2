using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using quabeNor.Gsm;
using quabeNor.Main;
using Tests.Data;
using Xunit;

namespace Tests.Forms
{
    /// <summary>
    /// The GSM Modules station (FormGsm as MainController opens it) with a module stand-in plugged in
    /// (stubs/GsmModem: its AT port on a pseudo-terminal, announced to the WMI stand-in).
    /// </summary>
    [Collection("quabeNor settings")]
    public class GsmTests : IClassFixture<AdminCenterFixture>
    {
        public GsmTests(AdminCenterFixture server)
        {
            MainSettings.UseMySqlConection = true;
        }

        /// <summary>Plugs a module in, runs the station's configuration and returns the run's result and log.</summary>
        private static bool Configure(string imsi, string iccid, string imei, out string log)
        {
            string dir = Tests.DeviceX3.DeviceConfigX3Tests.Root;
            string pnp = Path.Combine(Path.GetTempPath(), "wmi-pnp-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("WMI_PNP_DIR", pnp);
            var start = new ProcessStartInfo("bash", "\"" + Path.Combine(dir, "stubs", "GsmModem", "gsm-modem.sh") + "\" 7 " + imsi + " " + iccid + " " + imei) { UseShellExecute = false };
            start.EnvironmentVariables["WMI_PNP_DIR"] = pnp;
            var modem = Process.Start(start);
            var text = new System.Text.StringBuilder();
            try
            {
                using (var form = new FormGsm { ConnectAdminCenter = true, ValidateNetworkStatus = true })
                {
                    var detected = new ManualResetEventSlim();
                    var finished = new ManualResetEventSlim();
                    bool result = false;
                    form.controller.OnSerialDetectionStatus += (s, e) => { if (e.detected && e.refreshFinished) detected.Set(); };
                    form.controller.OnWriteLog += message => text.Append(message);
                    form.controller.OnConfigurationFinished += ok => { result = ok; finished.Set(); };
                    form.Show();
                    Assert.True(Wait(detected, 30), "the module was not detected");
                    Wait(new ManualResetEventSlim(), 0.5); // the start button is enabled through the UI thread
                    var start_button = (Control)typeof(UCGsm).GetField("btnStartConfiguration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form.ucGsm);
                    Assert.True(start_button.Enabled);
                    ((IButtonControl)start_button).PerformClick();
                    Assert.True(Wait(finished, 90), "the configuration did not finish");
                    log = text.ToString();
                    return result;
                }
            }
            finally
            {
                // Unplugged: the script's TERM trap ends the pseudo-terminal and the announcement.
                Process.Start("kill", "-TERM " + modem.Id).WaitForExit();
                modem.WaitForExit();
            }
        }

        /// <summary>Waits for the event while the UI thread runs.</summary>
        private static bool Wait(ManualResetEventSlim done, double seconds)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (!done.IsSet && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done.IsSet;
        }

        [Fact]
        public void ModuleWithValidIccidPassesAndReachesTheAdminCenter()
        {
            string imsi = "00101" + new Random().Next(100000000, 999999999);
            string log;
            Assert.True(Configure(imsi, "8940011410302975328F", "861075020842522", out log), log);

            using (var conn = new MySqlConnector.MySqlConnection(Tests.Data.AdminCenterFixture.Connection))
            using (var cmd = new MySqlConnector.MySqlCommand("select iccid, imei from sim_card where imsi = @imsi", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@imsi", imsi);
                using (var reader = cmd.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal("8940011410302975328F", reader.GetString(0));
                    Assert.Equal("861075020842522", reader.GetString(1));
                }
            }
        }

        [Fact]
        public void FifteenCharacterIccidIsRefused()
        {
            string log;
            Assert.False(Configure("001010123456789", "894001141030297", "861075020842522", out log));
            Assert.Contains("ICCID (894001141030297) must have 19 or 20 digits !", log);
        }
    }
}
