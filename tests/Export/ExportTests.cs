using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using quaviVia.ExportMovie;
using quaviVia.Player;
using quaviVia.Player.Notes;
using torsaRia.Model;
using torsaRia.ViewModel;
using Xunit;
using W = Tests.Decoding.DecodingTests;

namespace Tests.Export
{
    /// <summary>
    /// Export of an event through the player (torsaRia's PlayerBase.LoadExport opening FormExport)
    /// on events made here: X2 with a 4 s H.264 outside movie and MP3 sound, X1 with sound.
    /// </summary>
    public class ExportTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "export_" + Guid.NewGuid().ToString("N"));

        public ExportTests() { Directory.CreateDirectory(folder); }
        public void Dispose() { try { Directory.Delete(folder, true); } catch { } }

        /// <summary>An X2 event; with inside, the inside camera (a 160x120 movie) is enabled and recorded too.</summary>
        private string MakeEvent(bool inside = false)
        {
            string movie = Path.Combine(folder, "movie.avi"), insideMovie = Path.Combine(folder, "inside.avi");
            W.Run("ffmpeg", "-v error -y -f lavfi -i testsrc=size=320x240:rate=10 -f lavfi -i sine=frequency=440:sample_rate=44100 -t 4 " +
                "-c:v libx264 -pix_fmt yuv420p -c:a libmp3lame -f avi \"" + movie + "\"");
            if (inside)
                W.Run("ffmpeg", "-v error -y -f lavfi -i testsrc=size=160x120:rate=10 -t 4 -c:v libx264 -pix_fmt yuv420p -f avi \"" + insideMovie + "\"");
            string path = Path.Combine(folder, "AB1234_20240115083000.130");
            using (var w = new BinaryWriter(File.Create(path)))
            {
                // W.Header's layout, with the inside camera's flag
                var h = new BinaryWriter(new MemoryStream());
                foreach (int v in new[] { 5, 2, 1, 1, 1, inside ? 1 : 0, 0, 150, 230, 640, 480, 0, 0, 0 }) h.Write(v);
                W.Block(h, W.Ascii("DRV1"));
                w.Write(W.Ascii("TYPE"));
                w.Write(2);
                W.Block(w, ((MemoryStream)h.BaseStream).ToArray());
                var gps = new BinaryWriter(new MemoryStream());
                foreach (string rmc in new[] { W.Rmc1, W.Rmc2, W.Rmc2, W.Rmc2 }) W.Block(gps, W.Ascii(rmc + "\r\n"));
                W.Block(w, ((MemoryStream)gps.BaseStream).ToArray());
                var acc = new BinaryWriter(new MemoryStream());
                for (int i = 0; i < 40; i++) W.Block(acc, W.Samples(1, 32, 0, 0));
                W.Block(w, ((MemoryStream)acc.BaseStream).ToArray());
                W.Block(w, new byte[] { 1, 2, 3 });   // outside thumbnail
                W.Block(w, new byte[0]);              // inside thumbnail slot
                foreach (string m in new[] { movie, insideMovie })
                {
                    byte[] bytes = m == insideMovie && !inside ? new byte[0] : File.ReadAllBytes(m);
                    w.Write((long)bytes.Length);
                    w.Write(bytes);
                }
            }
            return path;
        }

        /// <summary>An X1 event of 4 seconds with sound (a 440 Hz tone, 8000 samples of 16 bits a second) and no pictures.</summary>
        private string MakeEventX1()
        {
            string path = Path.Combine(folder, "AB1234_20240115083000.2");
            using (var w = new BinaryWriter(File.Create(path)))
            {
                W.Header(w, 1, 2, 2, 2, sound: 1);
                for (int second = 0; second < 4; second++)
                {
                    w.Write(new byte[412]);
                    var text = new byte[400];
                    W.Ascii(W.Rmc1).CopyTo(text, 0);
                    w.Write(text);
                    w.Write(new byte[12]);
                    for (int i = 0; i < 8000; i++) w.Write((short)(8000 * Math.Sin(2 * Math.PI * 440 * i / 8000)));
                    w.Write(0);            // frames in this second
                    W.Block(w, W.Samples(2, 32, 0, 0));
                }
            }
            return path;
        }

        /// <summary>
        /// Fills in the export dialog once it is shown (typing the target, clicking Export) and
        /// closes it if it stays open; returns the status it showed.
        /// </summary>
        private static Func<string> DriveDialog(string target)
        {
            string status = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                FormExport form = Application.OpenForms.OfType<FormExport>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Dispose();
                form.Controls["textEdit_Target"].Text = target;
                ((Button)form.Controls["simpleButton_Export"]).PerformClick();
                status = form.Controls["labelControl_Status"].Text;
                if (form.DialogResult != DialogResult.OK) form.Close();
            };
            timer.Start();
            return () => status;
        }

        /// <summary>The dialog as the player's export request opens it (PlayerBase.LoadExport with the player's notes).</summary>
        private static DialogResult ExportThroughDialog(string eventPath, string target, out string status)
        {
            using (var form = new FormExport())
            {
                form.eventPath = eventPath;
                form.PlayerNotes = new List<PlayerNote> { new PlayerNote(2, "Hard brake: 0.8 g") };
                Func<string> shown = DriveDialog(target);
                DialogResult result = form.ShowDialog();
                status = shown();
                return result;
            }
        }

        private static string Probe(string entries, string video)
        {
            return W.Run("ffprobe", "-v error " + entries + " -of default=noprint_wrappers=1:nokey=1 \"" + video + "\"");
        }

        /// <summary>Mean colour difference of two videos' frames at a second, in the note's corner.</summary>
        private double NoteCornerDifference(string a, string b, double second)
        {
            var frames = new List<Bitmap>();
            foreach (string video in new[] { a, b })
            {
                string png = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".png");
                W.Run("ffmpeg", "-v error -y -ss " + second.ToString(CultureInfo.InvariantCulture) + " -i \"" + video + "\" -frames:v 1 \"" + png + "\"");
                frames.Add(new Bitmap(png));
            }
            double sum = 0; int n = 0;
            for (int y = 205; y < 235; y += 2)
                for (int x = 10; x < 150; x += 2, n++)
                {
                    Color p = frames[0].GetPixel(x, y), q = frames[1].GetPixel(x, y);
                    sum += Math.Abs(p.R - q.R) + Math.Abs(p.G - q.G) + Math.Abs(p.B - q.B);
                }
            frames.ForEach(f => f.Dispose());
            return sum / n;
        }

        /// <summary>The Export button of the player and the Export cell of the event list: PlayerBase.LoadExport(Event).</summary>
        [Fact]
        public void EventIsExportedFromThePlayerToAPlayableVideoWithSound()
        {
            string target = Path.Combine(folder, "export.mp4");
            Func<string> status = DriveDialog(target);
            using (var control = new PlayerControl())
            using (var player = new PlayerEvent(control))
            using (Event myEvent = Event.CreateEvent(MakeEvent(inside: true)))
                player.LoadExport(myEvent);
            Assert.True(File.Exists(target), status());

            Assert.InRange(double.Parse(Probe("-show_entries format=duration", target), CultureInfo.InvariantCulture), 3.8, 4.3);
            Assert.Equal("video\naudio", Probe("-show_entries stream=codec_type", target).Replace("\r", ""));
            Assert.Equal("640\n240", Probe("-select_streams v:0 -show_entries stream=width,height", target).Replace("\r", ""));   // both cameras side by side
        }

        [Fact]
        public void NotesAreDrawnOverTheirSecond()
        {
            string target = Path.Combine(folder, "export.avi");
            string status;
            Assert.True(ExportThroughDialog(MakeEvent(), target, out status) == DialogResult.OK, status);
            string movie = Path.Combine(folder, "movie.avi");
            Assert.InRange(NoteCornerDifference(movie, target, 1.5), 40, 765);
            Assert.InRange(NoteCornerDifference(movie, target, 2.5), 0, 15);
        }

        [Fact]
        public void X1EventIsExportedFromItsFramesAndSound()
        {
            string target = Path.Combine(folder, "export.avi");
            string status;
            Assert.True(ExportThroughDialog(MakeEventX1(), target, out status) == DialogResult.OK, status);

            Assert.InRange(double.Parse(Probe("-show_entries format=duration", target), CultureInfo.InvariantCulture), 3.8, 4.3);
            Assert.Equal("video\naudio", Probe("-show_entries stream=codec_type", target).Replace("\r", ""));
            Assert.Equal("1280", Probe("-select_streams v:0 -show_entries stream=width", target));
        }

        [Fact]
        public void EmptyTargetIsRefused()
        {
            string status;
            Assert.Equal(DialogResult.Cancel, ExportThroughDialog(MakeEvent(), "  ", out status));
            Assert.Equal("Choose where to save the video.", status);
            string[] files = Array.ConvertAll(Directory.GetFiles(folder), Path.GetFileName);
            Array.Sort(files, StringComparer.Ordinal);
            Assert.Equal(new[] { "AB1234_20240115083000.130", "movie.avi" }, files);
        }
    }
}
