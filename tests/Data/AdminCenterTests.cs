using System;
using System.Diagnostics;
using System.IO;
using quabeNor.DeviceInstallX3;
using quabeNor.Main;
using quabeNor.Util;
using Xunit;

namespace Tests.Data
{
    /// <summary>Starts the admin-center MariaDB (stubs/AdminCenter/start-mariadb.sh) once.</summary>
    public class AdminCenterFixture
    {
        /// <summary>The admin-center database as the tests' own queries reach it.</summary>
        internal const string Connection = "Server=127.0.0.1;User ID=factory;Password=factory;Database=admincenter;SslMode=None";

        public AdminCenterFixture()
        {
            var p = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(Tests.DeviceX3.DeviceConfigX3Tests.Root, "stubs", "AdminCenter", "start-mariadb.sh") + "\"") { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        /// <summary>Adds a device with a serial of its own and returns that serial.</summary>
        public string AddDevice(string type, int thirdPart)
        {
            string serial = "T" + Guid.NewGuid().ToString("N").Substring(0, 11).ToUpper();
            using (var conn = new MySqlConnector.MySqlConnection(Connection))
            using (var cmd = new MySqlConnector.MySqlCommand("insert into device (serial_number, device_type, ip, netmask, server_ip, device_type_third_part, module_apn) values (@s, @t, '192.168.1.50', '255.255.255.0', '127.0.0.1', @x, 'apn.test')", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@s", serial);
                cmd.Parameters.AddWithValue("@t", type);
                cmd.Parameters.AddWithValue("@x", thirdPart);
                cmd.ExecuteNonQuery();
            }
            return serial;
        }

        /// <summary>Runs the admin center's web API stand-in (stubs/AdminCenter/api.py), ADMIN_CENTER_API_URL pointing at it.</summary>
        public static void WithWebApi(Action run)
        {
            var api = Process.Start(new ProcessStartInfo(Path.Combine(Tests.DeviceX3.DeviceConfigX3Tests.Root, "stubs", "AdminCenter", "api.py"))
                { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                Environment.SetEnvironmentVariable("ADMIN_CENTER_API_URL", "http://127.0.0.1:" + api.StandardOutput.ReadLine() + "/");
                run();
            }
            finally
            {
                Environment.SetEnvironmentVariable("ADMIN_CENTER_API_URL", null);
                api.Kill();
                api.WaitForExit();
            }
        }

        /// <summary>How many lens focus snapshot records the device has.</summary>
        public int Snapshots(int deviceID)
        {
            return Count("select count(*) from device_snapshots where device_id=@p0", deviceID);
        }

        /// <summary>How many of the device's installation steps of this number were reported with this status.</summary>
        public int Steps(int deviceID, int step, int status)
        {
            return Count("select count(*) from installation_step where device_id=@p0 and step=@p1 and status=@p2", deviceID, step, status);
        }

        /// <summary>The count that the query gives, its values as @p0, @p1...</summary>
        private static int Count(string sql, params object[] values)
        {
            using (var conn = new MySqlConnector.MySqlConnection(Connection))
            using (var cmd = new MySqlConnector.MySqlCommand(sql, conn))
            {
                conn.Open();
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }
    }

    /// <summary>
    /// quabeNor's DbServer against the admin-center database, and DbLocal's settings. One class, as
    /// both go through the static MainSettings.
    /// </summary>
    [Collection("quabeNor settings")]
    public class AdminCenterTests : IClassFixture<AdminCenterFixture>
    {
        private readonly AdminCenterFixture server;

        public AdminCenterTests(AdminCenterFixture server)
        {
            this.server = server;
            MainSettings.UseMySqlConection = true;
            MainSettings.DeviceConfigMode = 0;
        }

        [Fact]
        public void KnownSerialIsValidatedWithItsTypeAndAddressing()
        {
            string serial = server.AddDevice("x3", 2);
            DeviceTypeFactory type;
            var db = new DbServer();

            Assert.True(db.ValidateSerialNumber(serial, out type), db.LastError);
            Assert.Equal(string.Empty, db.LastError);
            Assert.Equal(DeviceTypeFactory.X3, type);
            Assert.NotEqual(0, MainSettings.DeviceID);
            Assert.Equal("192.168.1.50", MainSettings.DeviceIP);
            Assert.Equal("255.255.255.0", MainSettings.SubnetMask);
            Assert.Equal("127.0.0.1", MainSettings.DeviceServerIP);
            Assert.Equal(DeviceTypeX3.Zenlera, MainSettings.DeviceTypeX3);
            Assert.Equal("apn.test", MainSettings.ModuleApnX3);
        }

        [Fact]
        public void UnknownEmptyOrForbiddenSerialIsRefused()
        {
            DeviceTypeFactory type;
            var db = new DbServer();
            foreach (string serial in new[] { "UNKNOWN00000", "" })
            {
                Assert.False(db.ValidateSerialNumber(serial, out type));
                Assert.Equal("invalid serial number", db.LastError);
                Assert.Equal(string.Empty, MainSettings.DeviceIP);
            }

            // A station set for X2 devices only refuses an X1.
            MainSettings.DeviceConfigMode = 2;
            Assert.False(db.ValidateSerialNumber(server.AddDevice("X1", 0), out type));
            Assert.Equal("You don't have permissions to configure this device", db.LastError);
        }

        [Fact]
        public void WithMySqlOffTheSerialIsValidatedThroughTheWebApi()
        {
            string serial = server.AddDevice("X1", 0);
            MainSettings.UseMySqlConection = false; // as the settings come
            DeviceTypeFactory type;
            var db = new DbServer();
            AdminCenterFixture.WithWebApi(() =>
            {
                Assert.True(db.ValidateSerialNumber(serial, out type), db.LastError);
                Assert.Equal(DeviceTypeFactory.X1, type);
                Assert.Equal("192.168.1.50", MainSettings.DeviceIP);
                Assert.Equal("apn.test", MainSettings.ModuleApnX3);
                Assert.False(db.ValidateSerialNumber("UNKNOWN00000", out type));
                Assert.Equal("invalid serial number", db.LastError);
            });
        }

        [Fact]
        public void RmaSerialBringsTheDeviceAndItsSettings()
        {
            string serial = server.AddDevice("X2", 0);
            var dataSet = new System.Data.DataSet();
            DeviceTypeFactory type;
            var db = new DbServer();

            Assert.True(db.ValidateSerialNumberRma(serial, dataSet, out type), db.LastError);
            Assert.Equal(DeviceTypeFactory.X2, type);
            Assert.Equal(serial, dataSet.Tables[0].Rows[0]["serial_number"]);
            Assert.Equal("255.255.255.0", MainSettings.SubnetMask);
            Assert.False(db.ValidateSerialNumberRma("UNKNOWN00000", new System.Data.DataSet(), out type));
            Assert.Equal("invalid serial number", db.LastError);
        }

        [Fact]
        public void StepsAndSimCardsAreRecordedForKnownDevicesOnly()
        {
            string serial = server.AddDevice("X2", 1);
            var db = new DbServer();
            Assert.True(db.SendEventTestStatus(serial, 1.25m, "00:11:22:33:44:55", null, true, "log"), db.LastError);
            Assert.True(db.SendGsm(serial, "001010123456789", "8901", "490154203237518"), db.LastError);
            Assert.True(db.SendGsm(string.Empty, "001010123456780", "8902", "490154203237519"), db.LastError);

            Assert.False(db.SendEventTestStatus("UNKNOWN00000", null, "", null, false, "log"));
            Assert.EndsWith("res = -1", db.LastError);
            Assert.False(db.SendGsm("UNKNOWN00000", "1", "2", "3"));
        }

        [Fact]
        public void SavedSettingIsLoadedAfterRestart()
        {
            Assert.True(DbLocal.UpdateSettings(DbLocalSettings.MySqlHost, "127.0.0.1"));
            Assert.True(DbLocal.UpdateSettings(DbLocalSettings.EventTestKeepAlive, "42"));
            MainSettings.MySqlHost = "changed";
            MainSettings.EventTestKeepAlive = 0;

            DbLocal.GetAllSettings();

            Assert.Equal("127.0.0.1", MainSettings.MySqlHost);
            Assert.Equal(42, MainSettings.EventTestKeepAlive);
            Assert.Equal("42", Convert.ToString(DbLocal.GetSettings(DbLocalSettings.EventTestKeepAlive)));
        }
    }
}
