using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace quaviVia.Events
{
    /// <summary>
    /// Reads the pixels of an image through one locked 32-bit copy instead of Bitmap.GetPixel.
    /// </summary>
    internal class ImageTraverser : IDisposable
    {
        private readonly int[] pixels;

        public int ImageWidth { get; private set; }
        public int ImageHeight { get; private set; }

        public ImageTraverser(Image img)
        {
            ImageWidth = img.Width;
            ImageHeight = img.Height;
            pixels = new int[ImageWidth * ImageHeight];
            using (Bitmap bmp = new Bitmap(img))
            {
                BitmapData data = bmp.LockBits(new Rectangle(0, 0, ImageWidth, ImageHeight), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                for (int y = 0; y < ImageHeight; y++)
                    Marshal.Copy(data.Scan0 + y * data.Stride, pixels, y * ImageWidth, ImageWidth);
                bmp.UnlockBits(data);
            }
        }

        public Color GetPixel(int x, int y)
        {
            return Color.FromArgb(pixels[y * ImageWidth + x]);
        }

        public void Dispose()
        {
        }
    }
}
