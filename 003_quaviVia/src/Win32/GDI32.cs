using System;
using System.Runtime.InteropServices;

namespace quaviVia.Win32
{
    /// <summary>
    /// gdi32's screen copy (Mono maps gdi32 to libgdiplus, which has BitBlt too).
    /// </summary>
    public static class GDI32
    {
        public enum TernaryRasterOperations : uint
        {
            SRCCOPY = 0x00CC0020
        }

        [DllImport("gdi32.dll")]
        public static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, TernaryRasterOperations dwRop);
    }
}
