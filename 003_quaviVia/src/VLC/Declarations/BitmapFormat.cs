using System.Drawing.Imaging;

namespace quaviVia.VLC.Declarations
{
    /// <summary>
    /// Pixel layout libVLC decodes into for a memory renderer.
    /// </summary>
    public enum ChromaType
    {
        /// <summary>
        /// 24 bits a pixel, handed on as Format24bppRgb.
        /// </summary>
        RV24
    }

    /// <summary>
    /// Size and pixel layout of the frames a memory renderer receives. Each line is padded to
    /// four bytes, as a Bitmap expects.
    /// </summary>
    public class BitmapFormat
    {
        public int Width { get; private set; }
        public int Height { get; private set; }
        public ChromaType Chroma { get; private set; }
        public int Pitch { get; private set; }
        public PixelFormat PixelFormat { get; private set; }

        public BitmapFormat(int width, int height, ChromaType chroma)
        {
            Width = width;
            Height = height;
            Chroma = chroma;
            PixelFormat = PixelFormat.Format24bppRgb;
            Pitch = (width * 3 + 3) / 4 * 4;
        }
    }
}
