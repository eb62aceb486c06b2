using System.Drawing;
using System.Runtime.InteropServices;

namespace quaviVia.Win32
{
    /// <summary>
    /// The screen's DPI.
    /// </summary>
    public static class Dpi
    {
        [DllImport("user32.dll")]
        private static extern bool SetProcessDPIAware();

        /// <summary>
        /// Tells Windows that the program scales itself; elsewhere there is nothing to tell.
        /// </summary>
        public static void SetDPIAware()
        {
            try
            {
                SetProcessDPIAware();
            }
            catch (System.Exception)
            {
            }
        }

        public static int DpiX
        {
            get { int x, y; GetDpiSettings(out x, out y); return x; }
        }

        public static int DpiY
        {
            get { int x, y; GetDpiSettings(out x, out y); return y; }
        }

        public static void GetDpiSettings(out int dpiX, out int dpiY)
        {
            using (Graphics graphics = Graphics.FromHwnd(System.IntPtr.Zero))
            {
                dpiX = (int)graphics.DpiX;
                dpiY = (int)graphics.DpiY;
            }
        }
    }
}
