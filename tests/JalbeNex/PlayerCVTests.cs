using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using jalbeNex.Player;
using jalbeNex.PlayerActions;
using Xunit;

namespace Tests.JalbeNex
{
    /// <summary>
    /// The event editor's video player on a 2 s, 10 fps, 320x240 clip made by ffmpeg.
    /// </summary>
    public class PlayerCVTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "jalbeNex-" + Guid.NewGuid().ToString("N"));
        private readonly string clip;

        public PlayerCVTests()
        {
            Directory.CreateDirectory(folder);
            clip = Path.Combine(folder, "clip.avi");
            var ffmpeg = Process.Start(new ProcessStartInfo("ffmpeg",
                "-v error -y -f lavfi -i testsrc=size=320x240:rate=10 -t 2 -c:v mjpeg -q:v 3 \"" + clip + "\"")
            { UseShellExecute = false });
            ffmpeg.WaitForExit();
            Assert.True(File.Exists(clip));
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>A player whose mouse handlers the test presses, in frame pixels.</summary>
        private class MousePlayer : PlayerCV
        {
            public MousePlayer() : base("test") { }
            public void Drag(Point from, Point to)
            {
                OnMouseDown(from);
                OnMouseMove(to);
                OnMouseUp(to);
            }
            public void Click(Point at)
            {
                OnMouseDown(at);
                OnMouseUp(at);
            }
        }

        private static byte[] Pixels(Bitmap bitmap)
        {
            var data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            var bytes = new byte[data.Stride * bitmap.Height];
            Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
            bitmap.UnlockBits(data);
            return bytes;
        }

        /// <summary>Mean absolute difference of two frames over a rectangle (all channels).</summary>
        private static double Difference(Bitmap a, Bitmap b, Rectangle area)
        {
            byte[] pa = Pixels(a), pb = Pixels(b);
            int stride = pa.Length / a.Height;
            long sum = 0;
            for (int y = area.Top; y < area.Bottom; y++)
                for (int x = area.Left * 3; x < area.Right * 3; x++)
                    sum += Math.Abs(pa[y * stride + x] - pb[y * stride + x]);
            return (double)sum / (area.Width * area.Height * 3);
        }

        private PlayerCV Load(PlayerCV player, string path)
        {
            bool loaded = false;
            player.VideoLoaded += (s, e) => loaded = true;
            player.Load(path);
            Assert.True(loaded);
            return player;
        }

        [Fact]
        public void Load_GivesLengthAndFrames_AndStepsStayInTheVideo()
        {
            using (var player = Load(new PlayerCV("test"), clip))
            {
                Assert.True(player.IsVideoLoaded);
                Assert.Equal(2000, player.TotalTime, 3);
                player.Seek(player.TotalTime);
                Assert.Equal(19, player.CurrentFrame);
                player.SeekNextFrame();
                Assert.Equal(19, player.CurrentFrame);
                player.SeekPrevFrame();
                Assert.Equal(1800, player.CurrentTime, 3);
                player.Seek(-500);
                Assert.Equal(0, player.CurrentFrame);
            }
        }

        [Fact]
        public void Blur_ChangesItsAreaOnly_AndSaveWritesEveryFrameFiltered()
        {
            using (var player = Load(new PlayerCV("test"), clip))
            {
                Bitmap plain = player.GetFrameImage(500);
                var blur = new FilterBlur();
                player.AddAction(blur, 0, player.TotalTime);
                Bitmap blurred = player.GetFrameImage(500);

                // The new area is the centre half of the frame.
                var area = new Rectangle(80, 60, 160, 120);
                Assert.True(Difference(plain, blurred, area) > 5);
                Assert.Equal(0, Difference(plain, blurred, new Rectangle(0, 0, 320, 60)));
                Assert.Equal(0, Difference(plain, blurred, new Rectangle(0, 180, 320, 60)));
                Assert.Equal(0, Difference(plain, blurred, new Rectangle(0, 60, 80, 120)));
                Assert.Equal(0, Difference(plain, blurred, new Rectangle(240, 60, 80, 120)));

                // Outside the action's time the frame is left alone.
                player.ChangeActionTime(blur, 1000, 2000);
                Assert.Equal(0, Difference(plain, player.GetFrameImage(500), area));

                string saved = Path.Combine(folder, "saved.avi");
                int lastProgress = -1;
                player.SaveVideoProgress += (s, e) => lastProgress = e.Progress;
                Assert.True(player.Save(saved));
                Assert.Equal(100, lastProgress);

                using (var copy = Load(new PlayerCV("copy"), saved))
                {
                    Assert.Equal(player.TotalTime, copy.TotalTime, 3);
                    Bitmap savedEarly = copy.GetFrameImage(500), savedLate = copy.GetFrameImage(1500);
                    Bitmap blurredLate = player.GetFrameImage(1500);
                    Assert.True(Difference(savedEarly, plain, area) < 3);
                    Assert.True(Difference(savedLate, blurredLate, area) < 3);
                    Assert.True(Difference(savedLate, blurredLate, area) < Difference(savedLate, copy.GetFrameImage(500), area));
                }
            }
        }

        [Fact]
        public void Mouse_SelectsAction_MovesAndResizesItsAreaWithinTheFrame()
        {
            using (var player = (MousePlayer)Load(new MousePlayer(), clip))
            {
                Bitmap plain = player.GetFrameImage(0);
                var blur = new FilterBlur();
                player.AddAction(blur, 0, player.TotalTime);

                ActionBase selected = null;
                player.ActionSelected += (s, e) => selected = e.Action;
                player.Click(new Point(160, 120));
                Assert.Same(blur, selected);

                // Dragged past the corner: the area keeps its size and stops at the frame's edge.
                player.Drag(new Point(160, 120), new Point(319, 239));
                Bitmap moved = player.GetFrameImage(0);
                Assert.Equal(0, Difference(plain, moved, new Rectangle(0, 0, 160, 240)));
                Assert.True(Difference(plain, moved, new Rectangle(160, 120, 160, 120)) > 5);

                // The top-left handle dragged beyond the opposite corner leaves a 50 px square.
                player.Drag(new Point(160, 120), new Point(319, 239));
                Bitmap small = player.GetFrameImage(0);
                Assert.Equal(0, Difference(plain, small, new Rectangle(0, 0, 270, 240)));
                Assert.Equal(0, Difference(plain, small, new Rectangle(0, 0, 320, 190)));
                Assert.True(Difference(plain, small, new Rectangle(270, 190, 50, 50)) > 5);
            }
        }
        [Fact]
        public void Play_RaisesTimeEventsUntilTheEnd_AndPaintsIntoTheHostControl()
        {
            using (var form = new System.Windows.Forms.Form())
            using (var panel = new System.Windows.Forms.Panel { Size = new Size(160, 120) })
            using (var player = Load(new PlayerCV("test"), clip))
            {
                form.Controls.Add(panel);
                player.PlayerHandle = panel.Handle;
                player.PlayerSize = panel.Size;
                int seconds = 0, steps = 0;
                var ended = new System.Threading.ManualResetEventSlim();
                player.SecondChanged += (s, e) => seconds++;
                player.FrameTimeChanged += (s, e) => steps++;
                player.VideoEnded += (s, e) => ended.Set();
                player.Play();
                Assert.True(player.IsPlaying);
                Assert.True(ended.Wait(10000));
                Assert.True(player.IsVideoEnded);
                Assert.Equal(1, seconds);
                Assert.Equal(7, steps);
                Assert.Equal(19, player.CurrentFrame);

                // The host shows the current frame at its own size.
                using (var painted = new Bitmap(160, 120))
                using (var expected = new Bitmap(player.CurrentFilteredImage, 160, 120))
                {
                    panel.DrawToBitmap(painted, new Rectangle(0, 0, 160, 120));
                    Assert.True(Difference(painted, expected, new Rectangle(0, 0, 160, 120)) < 10);
                }
            }
        }

        [Fact]
        public void Smooth_SettingsKeepTheirBounds_AndBrightnessLightensTheFrame()
        {
            using (var player = Load(new PlayerCV("test"), clip))
            {
                Bitmap plain = player.GetFrameImage(0);
                var smooth = new FilterSmooth();
                double sigma = smooth.gaussianSharp.Sigma;
                smooth.gaussianSharp.Sigma = smooth.gaussianSharp.MaxSigma + 1;
                Assert.Equal(sigma, smooth.gaussianSharp.Sigma);
                smooth.gaussianSharp.Enabled = false;
                smooth.brightnessContrast.Enabled = true;
                smooth.brightnessContrast.Brightness = 40;
                player.AddAction(smooth, 0, player.TotalTime);
                Bitmap light = player.GetFrameImage(0);
                byte[] before = Pixels(plain), after = Pixels(light);
                for (int i = 0; i < before.Length; i++)
                    Assert.Equal(Math.Min(255, before[i] + 40), after[i]);
            }
        }
        [Fact]
        public void VehicleDetector_MarksWhatItsClassifierFinds_AndRaisesVehiclesDetected()
        {
            // A HOG classifier file as the editor loads one (OpenCV's people detector, with a
            // threshold low enough to fire on the test pattern).
            string classifier = Path.Combine(folder, "hog.yml");
            using (var hog = new OpenCvSharp.HOGDescriptor())
            {
                hog.SetSVMDetector(OpenCvSharp.HOGDescriptor.GetDefaultPeopleDetector());
                hog.Save(classifier);
            }
            using (var player = Load(new PlayerCV("test"), clip))
            using (var vehicles = new VehicleDetectorAction())
            {
                Bitmap plain = player.GetFrameImage(0);
                int detected = 0;
                vehicles.VehiclesDetected += (s, e) => detected++;
                vehicles.HogThreshold = -5;
                player.AddAction(vehicles, 0, player.TotalTime);
                Assert.Equal(0, Difference(plain, player.GetFrameImage(0), new Rectangle(0, 0, 320, 240)));
                Assert.Equal(0, detected);

                vehicles.LoadClassifier(classifier);
                Assert.True(Difference(plain, player.GetFrameImage(0), new Rectangle(0, 0, 320, 240)) > 0);
                Assert.True(detected > 0);
            }
        }
    }
}
