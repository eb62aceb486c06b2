// Stand-in for DirectShowLib (DirectShow, Windows only), for the event editor's audio track
// (quaviVia.EventEditor.EventPlayerAudio). The filter graph reads the file's length with ffprobe,
// keeps the playback position on a clock, and plays the sound with ffplay where one is installed
// (no window; nothing is heard on a machine without a sound device). Only the members the editor
// calls; times are in 100 ns units as in DirectShow, volumes in hundredths of a decibel (0 full,
// -10000 silent).
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;

namespace DirectShowLib
{
    [Flags]
    public enum AMSeekingSeekingFlags
    {
        NoPositioning = 0,
        AbsolutePositioning = 1,
        RelativePositioning = 2,
    }

    public class DsLong
    {
        private readonly long value;

        public DsLong(long value)
        {
            this.value = value;
        }

        public long ToInt64()
        {
            return value;
        }

        public static implicit operator long(DsLong l)
        {
            return l.value;
        }
    }

    public static class DsError
    {
        public static void ThrowExceptionForHR(int hr)
        {
            if (hr < 0)
            {
                Marshal.ThrowExceptionForHR(hr);
                throw new COMException("HRESULT 0x" + hr.ToString("X8"), hr);
            }
        }
    }

    public interface IGraphBuilder
    {
        int RenderFile(string lpcwstrFile, string lpcwstrPlayList);
    }

    public interface IBasicAudio
    {
        int put_Volume(int lVolume);
        int get_Volume(out int plVolume);
    }

    public interface IMediaControl
    {
        int Run();
        int Pause();
        int Stop();
    }

    public interface IMediaSeeking
    {
        int GetDuration(out long pDuration);
        int SetPositions(DsLong pCurrent, AMSeekingSeekingFlags dwCurrentFlags, DsLong pStop, AMSeekingSeekingFlags dwStopFlags);
    }

    public interface IMediaPosition
    {
        int get_Duration(out double pLength);
        int get_CurrentPosition(out double pllTime);
    }

    /// <summary>
    /// One rendered sound file.
    /// </summary>
    public class FilterGraph : IGraphBuilder, IBasicAudio, IMediaControl, IMediaSeeking, IMediaPosition
    {
        private const int E_FAIL = unchecked((int)0x80004005);
        private const long UNITS = 10000000;

        private readonly Stopwatch clock = new Stopwatch();
        private string path;
        private double duration;
        private double position;
        private int volume;
        private Process playback;

        public int RenderFile(string lpcwstrFile, string lpcwstrPlayList)
        {
            string output = Run("ffprobe", "-v error -show_entries format=duration -of default=noprint_wrappers=1:nokey=1 \"" + lpcwstrFile + "\"");
            double seconds;
            if (output == null || !double.TryParse(output.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out seconds) || seconds <= 0)
                return E_FAIL;
            path = lpcwstrFile;
            duration = seconds;
            position = 0;
            return 0;
        }

        public int put_Volume(int lVolume)
        {
            volume = Math.Max(-10000, Math.Min(0, lVolume));
            return 0;
        }

        public int get_Volume(out int plVolume)
        {
            plVolume = volume;
            return 0;
        }

        public int Run()
        {
            if (path == null) return E_FAIL;
            if (clock.IsRunning) return 0;
            clock.Restart();
            StartPlayback();
            return 0;
        }

        public int Pause()
        {
            Hold();
            return 0;
        }

        public int Stop()
        {
            Hold();
            return 0;
        }

        public int GetDuration(out long pDuration)
        {
            pDuration = (long)(duration * UNITS);
            return 0;
        }

        public int SetPositions(DsLong pCurrent, AMSeekingSeekingFlags dwCurrentFlags, DsLong pStop, AMSeekingSeekingFlags dwStopFlags)
        {
            if (pCurrent == null || (dwCurrentFlags & (AMSeekingSeekingFlags.AbsolutePositioning | AMSeekingSeekingFlags.RelativePositioning)) == 0)
                return 0;
            bool running = clock.IsRunning;
            Hold();
            double seconds = (double)(long)pCurrent / UNITS;
            position = (dwCurrentFlags & AMSeekingSeekingFlags.RelativePositioning) != 0 ? position + seconds : seconds;
            position = Math.Max(0, Math.Min(duration, position));
            if (running) Run();
            return 0;
        }

        public int get_Duration(out double pLength)
        {
            pLength = duration;
            return 0;
        }

        public int get_CurrentPosition(out double pllTime)
        {
            pllTime = Math.Min(duration, position + clock.Elapsed.TotalSeconds);
            return 0;
        }

        private void Hold()
        {
            if (clock.IsRunning)
            {
                clock.Stop();
                position = Math.Min(duration, position + clock.Elapsed.TotalSeconds);
                clock.Reset();
            }
            StopPlayback();
        }

        private void StartPlayback()
        {
            int level = (int)Math.Round(100 * Math.Pow(10, volume / 2000.0));
            try
            {
                var info = new ProcessStartInfo("ffplay", string.Format(CultureInfo.InvariantCulture,
                    "-nodisp -autoexit -loglevel quiet -ss {0:0.###} -volume {1} \"{2}\"", position, level, path))
                {
                    UseShellExecute = false,
                    RedirectStandardInput = true,
                    CreateNoWindow = true,
                };
                playback = Process.Start(info);
            }
            catch
            {
                playback = null;
            }
        }

        private void StopPlayback()
        {
            if (playback == null) return;
            try
            {
                if (!playback.HasExited) playback.Kill();
            }
            catch
            {
            }
            playback.Dispose();
            playback = null;
        }

        private static string Run(string program, string arguments)
        {
            try
            {
                var info = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, CreateNoWindow = true };
                using (var process = Process.Start(info))
                {
                    string output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    return process.ExitCode == 0 ? output : null;
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
