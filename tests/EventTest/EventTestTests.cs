using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using quabeNor.EventTest;
using quabeNor.Main;
using Tests.Data;
using Tests.Decoding;
using Xunit;

namespace Tests.EventTest
{
    /// <summary>
    /// The event test station (quabeNor.EventTest) against the device stand-in (stubs/WlanDevice),
    /// which connects to the station's listener on 127.0.0.1:4660 and serves an SD card folder, and
    /// the admin-center database (stubs/AdminCenter).
    /// </summary>
    public class EventTestTests : IClassFixture<AdminCenterFixture>, IDisposable
    {
        private readonly AdminCenterFixture server;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "evtest" + Guid.NewGuid().ToString("N"));
        private Thread device;

        public EventTestTests(AdminCenterFixture server)
        {
            this.server = server;
            MainSettings.UseMySqlConection = true;
        }

        public void Dispose()
        {
            if (device != null)
                device.Join(10000);
            try { Directory.Delete(dir, true); } catch { }
        }

        /// <summary>An X2 unit (its events in /mnt/sdcard/), or an X3 (in /mnt/media_rw/storage/), whose card holds an event of
        /// each type given, with a GPS fix, and another file.</summary>
        private string StartDevice(string serial, int productType, params int[] eventTypeIds)
        {
            string card = Path.Combine(dir, "device", "mnt", productType == 3 ? "media_rw/storage" : "sdcard");
            Directory.CreateDirectory(card);
            for (int i = 0; i < eventTypeIds.Length; i++)
            {
                using (var w = new BinaryWriter(File.Create(Path.Combine(card, serial + "_2024011508300" + i + "." + eventTypeIds[i]))))
                {
                    DecodingTests.Header(w, 1, 2, eventTypeIds[i], 1);
                    w.Write(new byte[412]);
                    var text = new byte[400];
                    DecodingTests.Ascii(DecodingTests.Rmc1).CopyTo(text, 0);
                    w.Write(text);
                    w.Write(new byte[12]);
                    w.Write(0);
                    DecodingTests.Block(w, DecodingTests.Samples(1, 32, 0, 0));
                }
            }
            File.WriteAllText(Path.Combine(card, "log.txt"), "other file");
            string identity = Path.Combine(dir, "identity.txt");
            File.WriteAllLines(identity, new[] { "ProductType=" + productType, "Firmware=30.0", "SerialNumber=" + serial,
                "DeviceMAC=00:11:22:33:44:55", "DiskSize=31914983424", "Imei=861530862471854", "Imsi=208150123456789",
                "Iccid=8944501505158365323F", "CheckCellConnStatus=13,3", "CellOperators=Orange", "GpsStatus=1", "AccStatus=1" });
            var stub = new Stubs.WlanDevice.WlanDevice(Path.Combine(dir, "device"), identity);
            device = new Thread(() =>
            {
                for (int i = 0; i < 50; i++)
                {   // until the station listens
                    try { stub.Run("127.0.0.1", 4660); return; }
                    catch (System.Net.Sockets.SocketException) { Thread.Sleep(100); }
                }
            });
            device.Start();
            return card;
        }

        private static object[] StepRow(string serial)
        {
            using (var conn = new MySqlConnector.MySqlConnection(Tests.Data.AdminCenterFixture.Connection))
            using (var cmd = new MySqlConnector.MySqlCommand("select s.step, s.status, s.device_mac, s.firmware_version, s.message from installation_step s join device d on d.device_id = s.device_id where d.serial_number = @s", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@s", serial);
                using (var r = cmd.ExecuteReader())
                {
                    if (!r.Read())
                        return null;
                    var row = new object[r.FieldCount];
                    r.GetValues(row);
                    return row;
                }
            }
        }

        /// <summary>
        /// As MainController opens the station: the shown form listens, the device's shock event is
        /// downloaded and found with its GPS fix, the other file is deleted from the card, the row
        /// turns to passed and the result reaches the admin center.
        /// </summary>
        [Fact]
        public void DeviceWithShockEventAndGpsPassesAndIsRecorded()
        {
            string serial = server.AddDevice("X2", 0);
            var form = new FormTestEvent();
            form.ConnectAdminCenter = true;
            form.ListenIP = "127.0.0.1";
            form.ValidateShockEventsNumber = true;
            form.ValidateGpsConnected = true;
            form.AllowPrintLabel = false;
            form.Show();
            try
            {
                StartDevice(serial, 2, 2);
                BindingSource rows = FindGrid(form);
                DateTime end = DateTime.Now.AddSeconds(60);
                while (DateTime.Now < end && !(rows.Count == 1 && ((WlanConnection)rows[0]).ConnectionStatus != WlanConnectionStatusType.Running))
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                var connection = (WlanConnection)rows[0];
                Assert.Equal(WlanConnectionStatusType.Passed, connection.ConnectionStatus);
                Assert.Equal(serial, connection.SerialNumber);
                Assert.Equal(1, connection.TotalEventsShock);
                Assert.True(connection.GpsConnected);
                Assert.Equal(1, connection.TotalEventsDownloaded);
                Assert.Empty(Directory.GetFiles(Path.Combine(dir, "device", "mnt", "sdcard")));

                object[] row = StepRow(serial);
                Assert.NotNull(row);
                Assert.Equal(6, Convert.ToInt32(row[0]));
                Assert.Equal(1, Convert.ToInt32(row[1]));
                Assert.Equal("00:11:22:33:44:55", row[2]);
                Assert.Contains("Downloading " + serial + "_20240115083000.2", (string)row[4]);
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// A device whose card holds no shock event fails the test (the accelerometer is judged by
        /// the shock events on an X2), and the failure is what the admin center records.
        /// </summary>
        [Fact]
        public void DeviceWithoutShockEventFails()
        {
            string serial = server.AddDevice("X2", 0);
            Station(() => StartDevice(serial, 2, 1), connection =>   // a door event
            {
                Assert.Equal(WlanConnectionStatusType.Failed, connection.ConnectionStatus);
                Assert.Equal(0, connection.TotalEventsShock);
                Assert.Contains("No shock events detected", connection.TransferLog);
            });
            object[] row = StepRow(serial);
            Assert.Equal(0, Convert.ToInt32(row[1]));
        }

        /// <summary>
        /// An X3 keeps its events in /mnt/media_rw/storage/, whose paths run past 47 characters: both of its events are
        /// downloaded and deleted from the card with the other file, and the device passes.
        /// </summary>
        [Fact]
        public void X3DeviceWithTwoEventsHasThemDownloadedAndDeleted()
        {
            string serial = server.AddDevice("X3", 0), card = null;
            Station(() => card = StartDevice(serial, 3, 2, 1), connection =>
            {
                Assert.True(connection.ConnectionStatus == WlanConnectionStatusType.Passed, connection.TransferLog);
                Assert.Equal(2, connection.TotalEventsDownloaded);
                Assert.Empty(Directory.GetFiles(card));
            });
        }

        /// <summary>
        /// The station's controller, as FormTestEvent makes it, until the device that startDevice starts has
        /// closed its link; check is handed that device's connection before the station ends.
        /// </summary>
        private static void Station(Action startDevice, Action<WlanConnection> check)
        {
            using (var parent = new Control())
            {
                var controller = new WlanController(parent) { ConnectAdminCenter = true, ListenIP = "127.0.0.1", AllowPrintLabel = false };
                var closed = new ManualResetEvent(false);
                controller.OnConnectionClosed += () => closed.Set();
                controller.WaitConnections();
                try
                {
                    startDevice();
                    Assert.True(closed.WaitOne(60000));
                    check(controller.DataSource.Single());
                }
                finally
                {
                    controller.Dispose();
                }
            }
        }

        private static BindingSource FindGrid(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                var grid = c as DevExpress.XtraGrid.GridControl;
                if (grid != null)
                    return (BindingSource)grid.DataSource;
                BindingSource found = FindGrid(c);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
