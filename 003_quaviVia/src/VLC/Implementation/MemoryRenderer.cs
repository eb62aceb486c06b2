using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using quaviVia.VLC.Declarations;
using quaviVia.VLC.Declarations.Players;
using quaviVia.VLC.LibVlcWrapper;

namespace quaviVia.VLC.Implementation
{
    /// <summary>
    /// Has libVLC decode into a buffer of the set format, and hands each shown frame on as a
    /// Bitmap copy. Once a format is set the player draws into no window.
    /// </summary>
    internal class MemoryRenderer : IMemoryRenderer, IDisposable
    {
        private readonly IntPtr player;
        private NewFrameEventHandler callback;
        private BitmapFormat format;
        private IntPtr buffer;
        // Kept in fields so the collector does not free the delegates libVLC calls.
        private readonly LibVlcLockCallback lockCallback;
        private readonly LibVlcUnlockCallback unlockCallback;
        private readonly LibVlcDisplayCallback displayCallback;

        public MemoryRenderer(IntPtr player)
        {
            this.player = player;
            lockCallback = Lock;
            unlockCallback = Unlock;
            displayCallback = Display;
        }

        public void SetCallback(NewFrameEventHandler callback)
        {
            this.callback = callback;
        }

        public void SetFormat(BitmapFormat format)
        {
            Dispose();
            this.format = format;
            buffer = Marshal.AllocHGlobal(format.Pitch * format.Height);
            LibVlcMethods.libvlc_video_set_callbacks(player, lockCallback, unlockCallback, displayCallback, IntPtr.Zero);
            LibVlcMethods.libvlc_video_set_format(player, format.Chroma.ToString(), (uint)format.Width, (uint)format.Height, (uint)format.Pitch);
        }

        public void Dispose()
        {
            if (buffer != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(buffer);
                buffer = IntPtr.Zero;
            }
        }

        private IntPtr Lock(IntPtr opaque, IntPtr planes)
        {
            Marshal.WriteIntPtr(planes, buffer);
            return IntPtr.Zero;
        }

        private void Unlock(IntPtr opaque, IntPtr picture, IntPtr planes)
        {
        }

        private void Display(IntPtr opaque, IntPtr picture)
        {
            var handler = callback;
            if (handler == null)
                return;

            // The lines are copied through LockBits, which lets the Bitmap keep its own layout.
            // libVLC's RV24 is red-green-blue in memory, the Bitmap's blue-green-red.
            var frame = new Bitmap(format.Width, format.Height, format.PixelFormat);
            var data = frame.LockBits(new Rectangle(0, 0, format.Width, format.Height), ImageLockMode.WriteOnly, format.PixelFormat);
            var line = new byte[format.Pitch];
            for (int y = 0; y < format.Height; y++)
            {
                Marshal.Copy(buffer + y * format.Pitch, line, 0, format.Pitch);
                for (int x = 0; x < format.Width * 3; x += 3)
                {
                    byte red = line[x];
                    line[x] = line[x + 2];
                    line[x + 2] = red;
                }
                Marshal.Copy(line, 0, data.Scan0 + y * data.Stride, Math.Min(format.Pitch, data.Stride));
            }
            frame.UnlockBits(data);
            handler(frame);
        }
    }
}
