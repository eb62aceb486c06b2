using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using quaviVia.Events;
using quaviVia.Extract;
using quaviVia.Gps;
using quaviVia.Settings;
using Xunit;

namespace Tests.Decoding
{
    /// <summary>
    /// Event files, GPS logs and names written here in the layout the extractors read
    /// (see HeaderEvent and ExtractFile).
    /// </summary>
    public class DecodingTests : IDisposable
    {
        /// <summary>
        /// Runs a program (ffmpeg, ffprobe) that makes or reads the tests' movies; its output, trimmed.
        /// </summary>
        internal static string Run(string program, string arguments)
        {
            var info = new System.Diagnostics.ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = System.Diagnostics.Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output.Trim();
            }
        }

        internal const string Rmc1 = "$GPRMC,083000.00,A,4807.0380,N,01131.0000,E,10.0,84.4,150124,,,A*6A";
        internal const string Rmc2 = "$GPRMC,083001.00,A,4807.0400,N,01131.0020,E,20.0,84.4,150124,,,A*6A";
        readonly string folder = Path.Combine(Path.GetTempPath(), "decoding_" + Guid.NewGuid().ToString("N"));

        public DecodingTests() { Directory.CreateDirectory(folder); }
        public void Dispose() { try { Directory.Delete(folder, true); } catch { } }

        // ---- writers of the binary layout ----
        internal static void Block(BinaryWriter w, byte[] data) { w.Write(data.Length); w.Write(data); }
        internal static byte[] Ascii(string s) { return Encoding.ASCII.GetBytes(s); }

        /// <summary>TYPE, device, header block: version, type, impact, sound, channels, inside,
        /// continuous, trigger, max g (1/100), width, height, gps-gforce size, additional gps,
        /// separators, driver id.</summary>
        internal static void Header(BinaryWriter w, int device, int version, int eventType, int impact, int sound = 0)
        {
            var h = new MemoryStream();
            var hw = new BinaryWriter(h);
            foreach (int v in new[] { version, eventType, impact, sound, 1, 0, 0, 150, 230, 640, 480, 0, 0, 0 })
                hw.Write(v);
            Block(hw, Ascii("DRV1"));
            w.Write(Ascii("TYPE"));
            w.Write(device);
            Block(w, h.ToArray());
        }

        /// <summary>One g-force sample: Z, Y, X at 32 steps a g.</summary>
        internal static byte[] Samples(int count, sbyte z, sbyte y, sbyte x)
        {
            var b = new List<byte>();
            for (int i = 0; i < count; i++) b.AddRange(new[] { (byte)z, (byte)y, (byte)x });
            return b.ToArray();
        }

        string Write(string name, Action<BinaryWriter> body)
        {
            string path = Path.Combine(folder, name);
            using (var w = new BinaryWriter(File.Create(path))) body(w);
            return path;
        }

        static void X1Second(BinaryWriter w, string rmc, byte[] gforce)
        {
            w.Write(new byte[412]);
            var text = new byte[400];
            Ascii(rmc).CopyTo(text, 0);
            w.Write(text);
            w.Write(new byte[12]);
            w.Write(0);            // frames in this second
            Block(w, gforce);
        }

        [Fact]
        public void X1EventGivesHeaderGpsAndGforce()
        {
            string path = Write("AB1234_20240115083000.2", w =>
            {
                Header(w, 1, 2, 2, 2);
                X1Second(w, Rmc1, Samples(2, 32, 0, 16));
                X1Second(w, Rmc2, Samples(3, 32, -32, 0));
            });
            var header = new HeaderEvent();
            var frames = new List<FrameX1>();
            Statistics stats;
            Assert.True(ExtractEvent.ExtractToPlayFast(path, header, frames, null, GforceExtractType.AsNumbers, false, out stats));
            Assert.True(header.IsX1Event);
            Assert.Equal(2, header.EventType);
            Assert.Equal(2, header.ImpactSecond);
            Assert.Equal(1.5, header.TriggerGforce);
            Assert.Equal("DRV1", header.DriverID);
            Assert.Equal(2, frames.Count);
            Assert.Equal(48.1173, frames[0].GpsLine.latitude, 4);
            Assert.Equal(23.0156, header.MaxSpeed.Value, 3);            // 20 knots in mph
            Assert.Equal(48.117333, header.Latitude.Value, 5);
            Assert.Equal(new[] { 0.5, 0.0, 0.0 }, new[] { frames[0].Gforces[0].GforceX, frames[0].Gforces[0].GforceY, frames[0].Gforces[0].GforceZ });
            Assert.Equal(3, frames[1].Gforces.Count);
            Assert.Equal(-1.0, frames[1].Gforces[0].GforceY);
        }

        [Fact]
        public void X1EventReplacesAJumpRightAfterTheFirstFix()
        {
            string path = Write("AB1234_20240115083000.2", w =>
            {
                Header(w, 1, 2, 2, 2);
                X1Second(w, Rmc1, Samples(1, 32, 0, 0));
                X1Second(w, Rmc2.Replace("4807.0400", "4907.0400"), Samples(1, 32, 0, 0));   // 111 km north
            });
            var frames = new List<FrameX1>();
            Statistics stats;
            Assert.True(ExtractEvent.ExtractToPlayFast(path, new HeaderEvent(), frames, null, GforceExtractType.AsNumbers, false, out stats));
            Assert.False(frames[1].GpsLine.validLine);
            Assert.Equal(frames[0].GpsLine.latitude, frames[1].GpsLine.latitude);
        }

        [Fact]
        public void X2EventGivesEverySecondsGforceAndTheMovie()
        {
            string path = Write("AB1234_20240115083000.130", w =>
            {
                Header(w, 2, 5, 2, 1);
                var gps = new BinaryWriter(new MemoryStream());
                foreach (string rmc in new[] { Rmc1, Rmc2 }) Block(gps, Ascii(rmc + "\r\n"));
                Block(w, ((MemoryStream)gps.BaseStream).ToArray());
                var acc = new BinaryWriter(new MemoryStream());
                for (int i = 0; i < 20; i++) Block(acc, Samples(1, 32, 0, (sbyte)i));
                Block(w, ((MemoryStream)acc.BaseStream).ToArray());
                Block(w, new byte[] { 1, 2, 3 });   // outside thumbnail
                Block(w, new byte[0]);              // inside thumbnail slot (version 5)
                w.Write(4L);
                w.Write(new byte[] { 9, 8, 7, 6 });  // outside movie
            });
            var header = new HeaderEvent();
            var frames = new List<Frame>();
            Statistics stats;
            Assert.True(ExtractEvent.ExtractToPlayFast(path, header, null, frames, GforceExtractType.AsGforceType, false, out stats));
            Assert.Equal(2, frames.Count);
            Assert.Equal(10, frames[0].Gforces.Count);
            Assert.Equal(10, frames[1].Gforces.Count);                    // the last group too
            Assert.Equal(19 / 32.0, frames[1].Gforces[9].GforceX);
            Assert.Equal(new byte[] { 9, 8, 7, 6 }, File.ReadAllBytes(header.H264Path_Outside));
            Assert.Equal(11.5078, header.AvgSpeed.Value * 2 / 3, 3);
            header.DeleteAviFiles();
        }

        [Fact]
        public void X3EventGivesOneGpsTimeASecondAndTheLastGforceGroup()
        {
            var acc = new BinaryWriter(new MemoryStream());
            for (int i = 0; i < 25; i++) Block(acc, Samples(1, 32, 0, 0));
            string json = "{\"version\":1,\"event_type\":2,\"record_date\":\"2024-01-15T08:30:03Z\",\"trigger_gforce\":1.2," +
                "\"gps_buffer\":[{\"lat\":48.1,\"lng\":11.5,\"speed\":36},{\"lat\":48.1001,\"lng\":11.5,\"speed\":36},{\"lat\":48.1002,\"lng\":11.5,\"speed\":36}]," +
                "\"data\":{\"total_seconds\":3,\"impact_second\":2,\"gforce_buffer\":\"" + Convert.ToBase64String(((MemoryStream)acc.BaseStream).ToArray()) + "\"}}";
            string path = Write("AB1234_20240115083000.131", w =>
            {
                w.Write(Ascii("TYPE"));
                w.Write(3);
                Block(w, Encoding.UTF8.GetBytes(json));
                w.Write(2L);
                w.Write(new byte[] { 5, 5 });
            });
            var header = new HeaderEvent();
            var frames = new List<Frame>();
            Statistics stats;
            Assert.True(ExtractEvent.ExtractToPlayFast(path, header, null, frames, GforceExtractType.AsGforceType, false, out stats));
            Assert.Equal(1.2, header.TriggerGforce);
            Assert.Equal(2, header.ImpactSecond);
            Assert.Equal(3, frames.Count);
            Assert.Equal(new DateTime(2024, 1, 15, 8, 30, 2, DateTimeKind.Utc), frames[2].GpsLine.lineDate.ToUniversalTime());
            Assert.Equal(TimeSpan.FromSeconds(1), frames[1].GpsLine.lineDate - frames[0].GpsLine.lineDate);
            Assert.Equal(5, frames[2].Gforces.Count);
            Assert.Equal(48.1002, header.Latitude.Value, 4);
            header.DeleteAviFiles();
        }

        [Fact]
        public void FirstLookReadsHeaderAndGpsAndRefusesForeignOrTruncatedFiles()
        {
            string good = Write("AB1234_20240115083000.2", w => { Header(w, 1, 2, 2, 1); X1Second(w, Rmc1, Samples(1, 32, 0, 0)); });
            var header = new HeaderEvent();
            System.Drawing.Image image;
            Assert.True(ExtractEvent.ExtractFirstTimeNoImageFolder(good, header, out image));
            Assert.Equal(2.3, header.MaxGforce);
            Assert.Equal(11.5078, header.MaxSpeed.Value, 3);
            Assert.True(ExtractEvent.ExtractFirstTimeGpsConnected(good));

            string foreign = Write("foreign.2", w => w.Write(Ascii("RIFF....WAVEfmt ")));
            Assert.False(ExtractEvent.ExtractFirstTimeNoImageFolder(foreign, new HeaderEvent(), out image));
            byte[] bytes = File.ReadAllBytes(good);
            string truncated = Write("truncated.2", w => w.Write(bytes, 0, 20));
            var h = new HeaderEvent();
            Assert.False(ExtractEvent.ExtractFirstTimeNoImageFolder(truncated, h, out image));
            Assert.Contains("Invalid buffer length", h.LastErrorHeader);
            Assert.False(ExtractEvent.ExtractFirstTimeGpsConnected(Path.Combine(folder, "missing.2")));
        }

        [Fact]
        public void EventNameGivesSerialDateAndType()
        {
            string serial = string.Empty, type = string.Empty;
            DateTime date = DateTime.MinValue;
            Assert.True(ExtractFile.ExtractFromFileName("AB1234_20240115083000.2", ref serial, ref date, ref type));
            Assert.Equal("AB1234", serial);
            Assert.Equal(new DateTime(2024, 1, 15, 8, 30, 0, DateTimeKind.Utc), date.ToUniversalTime());
            Assert.Equal("Shock", type);
            X1EventType eventType;
            Assert.True(ExtractFile.IsBrivedorEvent("AB1234_20240115083000.200", out eventType));
            Assert.Equal(X1EventType.X1_UNKNOWN, eventType);
            Assert.Equal(X1EventType.Seatbelt, ExtractFile.IsBrivedorEvent("AB1234_20240115083000.141", out eventType) ? eventType : X1EventType.X1_UNKNOWN);
            Assert.Equal(141, ExtractFile.GetEventTypeID(X1EventType.Seatbelt));
            Assert.False(ExtractFile.IsBrivedorEvent("AB1234.GPS"));
            Assert.False(ExtractFile.IsBrivedorEvent("AB1234_20241345083000.2"));
            Assert.False(ExtractFile.IsBrivedorEvent("AB1234_20240115083000.3"));
            serial = string.Empty;
            Assert.True(ExtractFile.ExtractFromFileName("AB1234.GPS", ref serial));
            Assert.Equal("AB1234", serial);
            Assert.False(ExtractFile.ExtractFromFileName("AB1234.GPS", ref serial, ref date));
        }

        internal static void Record(BinaryWriter w, string text) { Block(w, Ascii(text)); }

        [Fact]
        public void GpsLogGivesItsLinesAndTotals()
        {
            string path = Write("AB1234.GPS", w =>
            {
                Record(w, "IGN,01152024,083000,ON");
                Record(w, "KEY,01152024,083000,DRIVER7");
                Record(w, "GPS," + Rmc1);
                Record(w, "GPS," + Rmc2);
                Record(w, "IGN,01152024,083010,OFF");
                w.Write(500);              // truncated tail: ignored
                w.Write(Ascii("GPS"));
            });
            var validation = new List<GpsTrackerValidation>();
            List<LineBase> lines = ExtractGps.ExtractData(path, validation);
            Assert.Equal(new[] { LineType.Ignition, LineType.DriverId, LineType.Gps, LineType.Gps, LineType.Ignition }, lines.Select(l => l.lineType).ToArray());
            Assert.Equal(IgnitionType.Off, ((IgnitionLine)lines[4]).ignitionType);
            Assert.Equal("DRIVER7", ((DriverIdLine)lines[1]).driverID);
            GpsLine second = (GpsLine)lines[3];
            Assert.True(second.validLine);
            Assert.Equal(11.5167, second.longitude, 4);
            Assert.Equal(new DateTime(2024, 1, 15, 8, 30, 1, DateTimeKind.Utc), second.lineDate.ToUniversalTime());

            HeaderGps header = ExtractGps.ExtractHeader(path, validation);
            Assert.Equal("AB1234", header.DeviceSerial);
            Assert.Equal(2, header.ValidCoordinates);
            Assert.Contains("journey_time=", header.XmlReport);
        }
    }
}
