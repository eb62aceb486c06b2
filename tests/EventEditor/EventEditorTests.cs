using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using quaviVia.EventEditor;
using quaviVia.EventEditor.Player;
using quaviVia.Events;
using quaviVia.Extract;
using Xunit;
using W = Tests.Decoding.DecodingTests;

namespace Tests.EventEditor
{
    /// <summary>
    /// The event editor on an X2 event made here: a 4 s, 10 fps, 320x240 outside movie with
    /// sound (MP3), a blur over the whole event and the sound's first second cut.
    /// </summary>
    public class EventEditorTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "editor_" + Guid.NewGuid().ToString("N"));

        public EventEditorTests() { Directory.CreateDirectory(folder); }
        public void Dispose() { try { Directory.Delete(folder, true); } catch { } }

        private string MakeEvent()
        {
            string movie = Path.Combine(folder, "movie.avi");
            W.Run("ffmpeg", "-v error -y -f lavfi -i testsrc=size=320x240:rate=10 -f lavfi -i sine=frequency=440:sample_rate=44100 -t 4 " +
                "-c:v mjpeg -q:v 3 -c:a libmp3lame -f avi \"" + movie + "\"");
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

        /// <summary>The outside movie of an event, extracted as the player does.</summary>
        private static string Movie(string eventPath)
        {
            var header = new HeaderEvent();
            Statistics statistics;
            Assert.True(ExtractEvent.ExtractToPlayFast(eventPath, header, null, null, GforceExtractType.AsGforceType, false, out statistics));
            Assert.True(header.H264Path_Outside_OK);
            return header.H264Path_Outside;
        }

        private double AudioSeconds(string movie)
        {
            string audio = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".mp3");
            W.Run("ffmpeg", "-v error -y -i \"" + movie + "\" -vn -acodec copy \"" + audio + "\"");
            return double.Parse(W.Run("ffprobe", "-v error -show_entries format=duration -of default=noprint_wrappers=1:nokey=1 \"" + audio + "\""),
                System.Globalization.CultureInfo.InvariantCulture);
        }

        private Bitmap Frame(string movie, double second)
        {
            string png = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".png");
            W.Run("ffmpeg", "-v error -y -ss " + second.ToString(System.Globalization.CultureInfo.InvariantCulture) + " -i \"" + movie + "\" -frames:v 1 \"" + png + "\"");
            return new Bitmap(png);
        }

        private static double Difference(Bitmap a, Bitmap b, Rectangle area)
        {
            double sum = 0;
            for (int y = area.Top; y < area.Bottom; y += 2)
                for (int x = area.Left; x < area.Right; x += 2)
                {
                    Color p = a.GetPixel(x, y), q = b.GetPixel(x, y);
                    sum += Math.Abs(p.R - q.R) + Math.Abs(p.G - q.G) + Math.Abs(p.B - q.B);
                }
            return sum / (area.Width * area.Height / 4.0);
        }

        [Fact]
        public void BlurAndAudioTrimAreWrittenIntoANewEvent()
        {
            string eventPath = MakeEvent();
            string original = Path.Combine(folder, "original.avi");
            File.Copy(Movie(eventPath), original);

            string written = null;
            var progress = new System.Collections.Generic.List<int>();
            using (var player = new EventPlayer())
            {
                bool loaded = false;
                player.Loaded += (s, e) => loaded = e.eventLoaded;
                player.WriteProgress += (s, e) => progress.Add(e.progress);
                player.WriteFinished += (s, e) => written = e.eventPath;
                player.LoadEvent(eventPath);
                Assert.True(loaded);
                Assert.True(player.FoundAudio);
                Assert.Equal(4, player.TotalSeconds);

                // the event's tracks, then a blur put over the whole event
                Assert.Equal(new[] { ActionType.Audio, ActionType.OutsideView }, player.ActionsDataSource.Select(a => a.ActionType).ToArray());
                player.AddAction(ActionType.FilterBlur, CameraType.Camera0);
                PlayerAction blur = player.ActionsDataSource.Single(a => a.ActionType == ActionType.FilterBlur);
                blur.End = player.TotalTime;
                player.ChangeActionTime(blur);

                // the sound starts one second later
                PlayerAction audio = player.ActionsDataSource.Single(a => a.ActionType == ActionType.Audio);
                player.ChangeActionTime(audio, 1000, audio.End);

                player.WriteEvent();
                Assert.False(string.IsNullOrEmpty(written));
                File.Copy(written, Path.Combine(folder, "written.130"));
                written = Path.Combine(folder, "written.130");
            }
            Assert.Equal(100, progress.Last());

            string movie = Movie(written);
            Assert.InRange(AudioSeconds(original), 3.8, 4.2);
            Assert.InRange(AudioSeconds(movie), 2.8, 3.2);
            Assert.Equal("40", W.Run("ffprobe", "-v error -count_frames -select_streams v:0 -show_entries stream=nb_read_frames -of default=noprint_wrappers=1:nokey=1 \"" + movie + "\""));

            // the centre half is blurred, the corner is not
            using (Bitmap before = Frame(original, 2), after = Frame(movie, 2))
            {
                Assert.InRange(Difference(before, after, new Rectangle(100, 80, 120, 80)), 20, 765);
                Assert.InRange(Difference(before, after, new Rectangle(0, 0, 60, 50)), 0, 10);
            }
        }

        [Fact]
        public void AnEventThatFailsToLoadIsReportedAsNotLoaded()
        {
            using (var player = new EventPlayer())
            {
                bool? loaded = null;
                player.Loaded += (s, e) => loaded = e.eventLoaded;
                player.LoadEvent(Path.Combine(folder, "missing.130"));
                Assert.False(loaded);
            }
        }
    }
}
