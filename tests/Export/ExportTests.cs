using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using quaviVia.ExportMovie;
using quaviVia.Player.Notes;
using Xunit;
using W = Tests.Decoding.DecodingTests;

namespace Tests.Export
{
    /// <summary>
    /// The export dialog opened as the player opens it (PlayerBase.LoadExport: eventPath and
    /// PlayerNotes, then ShowDialog), on an X2 event made here: a 4 s H.264 outside movie with MP3 sound.
    /// </summary>
    public class ExportTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "export_" + Guid.NewGuid().ToString("N"));

        public ExportTests() { Directory.CreateDirectory(folder); }
        public void Dispose() { try { Directory.Delete(folder, true); } catch { } }

        private static string Run(string program, string arguments)
        {
            var info = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output.Trim();
            }
        }

        private string MakeEvent()
        {
            string movie = Path.Combine(folder, "movie.avi");
            Run("ffmpeg", "-v error -y -f lavfi -i testsrc=size=320x240:rate=10 -f lavfi -i sine=frequency=440:sample_rate=44100 -t 4 " +
                "-c:v libx264 -pix_fmt yuv420p -c:a libmp3lame -f avi \"" + movie + "\"");
            string path = Path.Combine(folder, "AB1234_20240115083000.130");
            using (var w = new BinaryWriter(File.Create(path)))
            {
                W.Header(w, 2, 5, 2, 1, sound: 1);
                var gps = new BinaryWriter(new MemoryStream());
                foreach (string rmc in new[] { W.Rmc1, W.Rmc2, W.Rmc2, W.Rmc2 }) W.Block(gps, W.Ascii(rmc + "\r\n"));
                W.Block(w, ((MemoryStream)gps.BaseStream).ToArray());
                var acc = new BinaryWriter(new MemoryStream());
                for (int i = 0; i < 40; i++) W.Block(acc, W.Samples(1, 32, 0, 0));
                W.Block(w, ((MemoryStream)acc.BaseStream).ToArray());
                W.Block(w, new byte[] { 1, 2, 3 });   // outside thumbnail
                W.Block(w, new byte[0]);              // inside thumbnail slot
                byte[] bytes = File.ReadAllBytes(movie);
                w.Write((long)bytes.Length);
                w.Write(bytes);
                w.Write(0L);                          // inside movie slot
            }
            return path;
        }

        /// <summary>Opens the dialog, types the target and clicks Export; the dialog is closed if it stays open.</summary>
        private static DialogResult ExportThroughDialog(string eventPath, string target, out string status)
        {
            string shownStatus = null;
            using (var form = new FormExport())
            {
                form.eventPath = eventPath;
                form.PlayerNotes = new List<PlayerNote> { new PlayerNote(1, "Hard brake: 0.8 g") };
                form.Shown += (s, e) => form.BeginInvoke((Action)(() =>
                {
                    form.Controls["textEdit_Target"].Text = target;
                    ((Button)form.Controls["simpleButton_Export"]).PerformClick();
                    shownStatus = form.Controls["labelControl_Status"].Text;
                    if (form.DialogResult != DialogResult.OK) form.Close();
                }));
                DialogResult result = form.ShowDialog();
                status = shownStatus;
                return result;
            }
        }

        private static string Probe(string entries, string video)
        {
            return Run("ffprobe", "-v error " + entries + " -of default=noprint_wrappers=1:nokey=1 \"" + video + "\"");
        }

        /// <summary>Mean colour difference of two videos' frames at a second, in the note's corner.</summary>
        private double NoteCornerDifference(string a, string b, double second)
        {
            var frames = new List<Bitmap>();
            foreach (string video in new[] { a, b })
            {
                string png = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".png");
                Run("ffmpeg", "-v error -y -ss " + second.ToString(CultureInfo.InvariantCulture) + " -i \"" + video + "\" -frames:v 1 \"" + png + "\"");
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

        [Fact]
        public void EventIsExportedToAPlayableVideoWithSoundAndNotes()
        {
            string target = Path.Combine(folder, "export.mp4");
            string status;
            Assert.Equal(DialogResult.OK, ExportThroughDialog(MakeEvent(), target, out status));
            string movie = Path.Combine(folder, "movie.avi");
            Assert.InRange(NoteCornerDifference(movie, target, 1.5), 40, 765);   // the note over its second
            Assert.InRange(NoteCornerDifference(movie, target, 2.5), 0, 15);

            Assert.InRange(double.Parse(Probe("-show_entries format=duration", target), CultureInfo.InvariantCulture), 3.8, 4.3);
            Assert.Equal("video\naudio", Probe("-show_entries stream=codec_type", target).Replace("\r", ""));
            Assert.Equal("320", Probe("-select_streams v:0 -show_entries stream=width", target));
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
