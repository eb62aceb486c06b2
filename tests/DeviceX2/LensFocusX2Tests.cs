using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using quabeNor.DeviceConfigX2;
using Xunit;

namespace Tests.DeviceX2
{
    /// <summary>
    /// The X2 lens focus live view: StreamController plays the device's two camera streams
    /// (tcp://<ip>:9092 and :9091, served by the X2Device stand-in) through libVLC, retrying on the
    /// window's timer until they play, as FormDeviceConfigX2 and UCLensFocusX2 drive it.
    /// </summary>
    [Trait("Process", "libvlc")]
    public class LensFocusX2Tests
    {
        [Fact]
        public void LiveViewPlaysBothCamerasOfTheDevice()
        {
            string folder = Path.Combine(Path.GetTempPath(), "x2lens-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(folder);
            string clip = Path.Combine(folder, "clip.ts");
            // A camera-like bitrate, a key frame every other frame: the view waits 100 ms for libVLC to play
            // (from the first key frame it receives) before it starts again.
            Process.Start(new ProcessStartInfo("ffmpeg", "-loglevel error -f lavfi -i testsrc=size=1280x720:rate=25 -t 2 -vf noise=alls=12:allf=t " +
                "-c:v libx264 -g 2 -b:v 3M -pix_fmt yuv420p -f mpegts \"" + clip + "\"") { UseShellExecute = false }).WaitForExit();
            string here = Path.GetDirectoryName(typeof(LensFocusX2Tests).Assembly.Location);
            var device = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\" --stream \"{2}\"", Path.Combine(here, "X2Device.exe"), folder, clip))
            { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                device.StandardOutput.ReadLine(); // "ready"
                using (var form = new Form { Width = 800, Height = 600 })
                {
                    PlayerStreamX2 cam0 = new PlayerStreamX2(), cam1 = new PlayerStreamX2(), both = new PlayerStreamX2 { Dock = DockStyle.Fill };
                    form.Controls.AddRange(new Control[] { cam0, cam1, both });
                    form.Show();
                    Application.DoEvents();
                    var streams = new StreamController(cam0, cam1, both);
                    bool started = false;
                    streams.StreamStarted += (s, e) => started |= e.status;
                    streams.IpAddress = "127.0.0.1";
                    streams.DoStream(PlayerStreamX2.CameraDisplayType.BothCameras);
                    for (int i = 0; i < 300 && !started; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                    Assert.True(started, "the cameras' streams did not play");
                    Assert.True(both.IsPlaying);
                    Assert.False(cam0.IsPlaying || cam1.IsPlaying);
                    streams.Dispose();
                }
            }
            finally
            {
                device.Kill();
                device.WaitForExit();
            }
        }
    }
}
