using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using quaviVia.Wifi;
using Xunit;

namespace Tests.Wlan
{
    /// <summary>
    /// The station side (WlanFileInterface, as quabeNor's WlanBridge drives it) against the
    /// device stand-in, which connects to the station's listener on loopback.
    /// </summary>
    public class WlanTests : IDisposable
    {
        private const string SdCard = "/mnt/media_rw/storage/";
        private readonly string dir = Path.Combine(Path.GetTempPath(), "wlan" + Guid.NewGuid().ToString("N"));
        private readonly string card;
        private readonly byte[] eventBytes = Enumerable.Range(0, 5000).Select(i => (byte)(i * 7)).ToArray();
        private readonly Thread device;
        private readonly WlanFileInterface wlan;

        public WlanTests()
        {
            card = Path.Combine(dir, "device", "mnt", "media_rw", "storage");
            Directory.CreateDirectory(card);
            File.WriteAllBytes(Path.Combine(card, "EVENT01.DAT"), eventBytes);
            File.WriteAllText(Path.Combine(card, "settings.db"), "x");
            File.WriteAllLines(Path.Combine(dir, "identity.txt"), new[] {
                "ProductType=3", "Firmware=41.7", "SerialNumber=031234567890", "DeviceMAC=00:11:22:33:44:55",
                "Imei=356938035643809", "CheckCellConnStatus=13,3", "GpsStatus=1", "DiskSize=31914983424" });

            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var stub = new Stubs.WlanDevice.WlanDevice(Path.Combine(dir, "device"), Path.Combine(dir, "identity.txt"));
            device = new Thread(() => stub.Run("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
            device.Start();
            wlan = new WlanFileInterface(listener.AcceptSocket());
            listener.Stop();
        }

        public void Dispose()
        {
            wlan.StopCameraConnecting(true);
            wlan.Close();
            device.Join(5000);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void StationReadsTheDeviceIdentity()
        {
            int type;
            decimal firmware;
            string serial, mac, imei, cell;
            bool gps;
            long disk;
            Assert.True(wlan.GetDeviceType(out type));
            Assert.True(wlan.GetFirmwareVersion(out firmware));
            Assert.True(wlan.GetSerialNumber(out serial));
            Assert.True(wlan.GetDeviceMac(out mac));
            Assert.True(wlan.GetImei(out imei));
            Assert.True(wlan.GetCellConnectionStatus(out cell));
            Assert.True(wlan.GetGpsStatus(out gps));
            Assert.True(wlan.GetDiskSize(out disk));
            Assert.Equal(3, type);
            Assert.Equal(41.7m, firmware);
            Assert.Equal("031234567890", serial);
            Assert.Equal("00:11:22:33:44:55", mac.Replace("\0", ""));
            Assert.Equal("356938035643809", imei.Replace("\0", ""));
            Assert.Equal("13,3", cell.Replace("\0", ""));
            Assert.True(gps);
            Assert.Equal(31914983424L, disk);

            // a value the device lacks is a device error; the link stays usable
            string iccid;
            Assert.False(wlan.GetIccid(out iccid));
            Assert.Equal(WlanErrors.FileError, wlan.WlanError);
            Assert.True(wlan.SendSerialNumber("0312345"));
            Assert.False(wlan.GetSerialNumber(out serial));
            Assert.Contains("wrong number of characters", wlan.LastError);
        }

        [Fact]
        public void EventsAreListedDownloadedAndDeleted()
        {
            List<WlanFileDef> files;
            Assert.True(wlan.ChangeDirectory(SdCard));
            Assert.True(wlan.FindFiles(out files, false));
            var entry = Assert.Single(files);
            Assert.Equal("EVENT01.DAT", entry.name);
            Assert.Equal(eventBytes.Length, entry.len);
            Assert.Equal(WlanFileInterface.IFREG, entry.attrib);

            long total = 0;
            wlan.Progress += (done, size) => total = size;
            string local = Path.Combine(dir, "EVENT01.DAT");
            Assert.True(wlan.GetFile(entry.name, local, true, true, false, false));
            Assert.Equal(eventBytes, File.ReadAllBytes(local));
            Assert.Equal(eventBytes.Length, total);

            Assert.True(wlan.DeleteDirectory(SdCard + entry.name));
            Assert.True(wlan.FindFiles(out files, false));
            Assert.Empty(files);
        }

        [Theory]
        [InlineData(1200)]  // continues at the local length
        [InlineData(6000)]  // longer than the remote file: the device refuses (12), the file restarts
        [InlineData(0)]     // an empty file is made again
        public void DownloadResumesOrRestarts(int localLength)
        {
            string local = Path.Combine(dir, "partial.dat");
            File.WriteAllBytes(local, eventBytes.Concat(new byte[1000]).Take(localLength).ToArray());
            Assert.True(wlan.ChangeDirectory(SdCard));
            Assert.True(wlan.GetFile("EVENT01.DAT", local, false, false, true, true));
            Assert.Equal(eventBytes, File.ReadAllBytes(local));
        }

        [Fact]
        public void MissingFileOrFolderIsAnError()
        {
            string local = Path.Combine(dir, "none.dat");
            Assert.True(wlan.ChangeDirectory(SdCard));
            Assert.False(wlan.GetFile("EVENT99.DAT", local, false, false, false, false));
            Assert.Equal(WlanErrors.FileError, wlan.WlanError);
            Assert.StartsWith("GetFile failed: data header error code", wlan.LastError);
            Assert.False(File.Exists(local));
            Assert.False(wlan.ChangeDirectory("/no/such/"));
            Assert.True(wlan.ChangeDirectory("/no/such/", true));
        }

        [Fact]
        public void FileIsUploadedAndSettingsAreSavedOnTheDevice()
        {
            string local = Path.Combine(dir, "Size.cfg");
            File.WriteAllText(local, "speed=80\n");
            Assert.True(wlan.PutFile(local, "/Config/Size.cfg", false, true));
            bool exists;
            Assert.True(wlan.FileExists("/Config/Size.cfg", out exists));
            Assert.True(exists);
            Assert.Equal("speed=80\n", File.ReadAllText(Path.Combine(dir, "device", "Config", "Size.cfg")));

            var upload = new UploadSettings(wlan);
            upload.AddCustomSettings("Volume", "5");
            string error, value;
            Assert.True(upload.DoUpload(false, out error));
            Assert.True(UploadSettings.GetValue(wlan, "Volume", out value, out error));
            Assert.Equal("5", value);
        }
    }
}
