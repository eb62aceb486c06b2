using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using quaviVia.VLC.Declarations;
using quaviVia.VLC.Declarations.Media;
using quaviVia.VLC.Declarations.Players;
using quaviVia.VLC.Implementation;
using Xunit;

namespace Tests.Vlc
{
    /// <summary>
    /// quaviVia.VLC over Debian's libvlc, driven as CameraPlayers (files) and quabeNor's CameraX2
    /// (live tcp streams) drive it, drawing into a WinForms panel under Xvfb. libVLC's codec
    /// plugin crashes in a process where OpenCvSharp's native library (the editor) is loaded, so
    /// these run in a test process of their own (Process=libvlc).
    /// </summary>
    [Trait("Process", "libvlc")]
    public class VlcPlayerTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "vlc-test-" + Guid.NewGuid().ToString("N"));
        private readonly Form form = new Form { Width = 400, Height = 300 };
        private readonly Panel panel = new Panel { Dock = DockStyle.Fill, BackColor = Color.Black };

        public VlcPlayerTests()
        {
            Directory.CreateDirectory(folder);
            form.Controls.Add(panel);
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void FilePlaysIntoThePanelWithTimeEventsPauseAndSnapshot()
        {
            string clip = MakeClip("testsrc=duration=2:size=320x240:rate=25");

            var states = new ConcurrentQueue<MediaState>();
            var times = new ConcurrentQueue<long>();
            var positions = new ConcurrentQueue<float>();
            int playing = 0;
            using (var factory = new MediaPlayerFactory(false, false))
            using (var player = factory.CreatePlayer<IDiskPlayer>())
            using (var media = factory.CreateMedia<IMediaFromFile>(clip, new string[0]))
            {
                player.MouseInputEnabled = true;
                player.WindowHandle = panel.Handle;
                player.Events.PlayerPlaying += (s, e) => Interlocked.Increment(ref playing);
                player.Events.TimeChanged += (s, e) => times.Enqueue(e.NewTime);
                player.Events.PlayerPositionChanged += (s, e) => positions.Enqueue(e.NewPosition);
                media.Events.StateChanged += (s, e) => { Assert.Same(media, s); states.Enqueue(e.NewState); };

                player.Open(media);
                media.Parse(true);
                player.Play();
                Assert.True(WaitFor(() => playing > 0 && player.Time > 400, 10000), "playback did not start");
                Assert.True(player.IsPlaying);
                Assert.Equal(new Size(320, 240), player.GetVideoSize(0));
                Assert.Equal(25f, player.FPS, 1);

                string snapshot = Path.Combine(folder, "snapshot.png");
                player.TakeSnapShot(0, snapshot);
                Assert.True(WaitFor(() => File.Exists(snapshot) && new FileInfo(snapshot).Length > 0, 5000), "no snapshot");
                using (var image = Image.FromFile(snapshot))
                    Assert.Equal(new Size(320, 240), image.Size);

                // CameraPlayers pauses, then polls IsPlaying until it turns false.
                player.Pause();
                Assert.True(WaitFor(() => !player.IsPlaying, 2000), "pause did not take");
                player.Pause();
                Thread.Sleep(300);
                Assert.False(player.IsPlaying);

                player.Play();
                Assert.True(WaitFor(() => states.Contains(MediaState.Ended), 10000), "the clip did not end");
                Assert.InRange(times.Max(), 1500L, 2100L);
                Assert.True(positions.Max() > 0.7f);
                Assert.Contains(MediaState.Playing, states);
                Assert.Contains(MediaState.Paused, states);
                player.Stop();
            }
        }

        [Fact]
        public void FramesRendererHandsOnBitmapsOfTheSetFormat()
        {
            // As CameraPlayers' frames player: no window, RV24 bitmaps to a callback.
            string clip = MakeClip("color=c=red:duration=1:size=160x120:rate=25");
            var pixels = new ConcurrentQueue<Color>();
            using (var factory = new MediaPlayerFactory(false, false))
            using (var player = factory.CreatePlayer<IDiskPlayer>())
            using (var media = factory.CreateMedia<IMediaFromFile>(clip, new string[0]))
            {
                player.CustomRenderer.SetCallback(frame =>
                {
                    pixels.Enqueue(frame.Size == new Size(80, 60) ? frame.GetPixel(40, 30) : Color.Empty);
                    frame.Dispose();
                });
                player.CustomRenderer.SetFormat(new BitmapFormat(80, 60, ChromaType.RV24));
                player.Open(media);
                player.Play();
                Assert.True(WaitFor(() => pixels.Count >= 5, 10000), "no frames");
                player.Stop();
            }
            Color pixel = pixels.ElementAt(4);
            Assert.True(pixel.R > 200 && pixel.G < 50 && pixel.B < 50, pixel.ToString());
        }

        [Fact]
        public void UnreachableStreamEndsInErrorWithoutPlaying()
        {
            // A loopback port that nothing listens on, as a device that is not streaming.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var states = new ConcurrentQueue<MediaState>();
            int playing = 0;
            using (var factory = new MediaPlayerFactory(false, false))
            using (var player = factory.CreatePlayer<IVideoPlayer>())
            using (var media = factory.CreateMedia<IMedia>("tcp://127.0.0.1:" + port))
            {
                player.Events.PlayerPlaying += (s, e) => Interlocked.Increment(ref playing);
                player.WindowHandle = panel.Handle;
                media.AddOptions(new[] { ":network-caching=0" });
                media.Events.StateChanged += (s, e) => states.Enqueue(e.NewState);

                player.Open(media);
                player.Play();
                Assert.True(WaitFor(() => states.Contains(MediaState.Error), 10000), "no error state");
                Assert.Equal(0, playing);
                Assert.False(player.IsPlaying);
                Assert.Equal(Size.Empty, player.GetVideoSize(0));
                player.Stop();
            }
        }

        private string MakeClip(string source)
        {
            string clip = Path.Combine(folder, "clip.mp4");
            var ffmpeg = Process.Start(new ProcessStartInfo("ffmpeg",
                "-v error -f lavfi -i " + source + " -c:v libx264 -pix_fmt yuv420p \"" + clip + "\"")
                { UseShellExecute = false });
            ffmpeg.WaitForExit();
            Assert.Equal(0, ffmpeg.ExitCode);
            return clip;
        }

        private static bool WaitFor(Func<bool> condition, int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }
    }
}
