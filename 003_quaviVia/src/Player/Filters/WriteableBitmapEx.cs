/*
 * Extension methods for WPF WriteableBitmap images. One encodes the bitmap to BMP in memory,
 * decodes it as a GDI Bitmap and returns a scaled copy. The other locks the back buffer and
 * rewrites each pixel's blue, green and red bytes in place, row by row in parallel. The colour
 * steps run in order: brightness, contrast, lightness, then blend colour, with a clamp to 0..255
 * after each stage.
 */
using System.Drawing;
using System.IO;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Threading.Tasks;
using quaviVia.Player.Effects;

namespace quaviVia.Player.Filters
{
    static partial class WriteableBitmapEx
    {
        /// <summary>
        /// Returns null if any encode, decode or resize step throws. The caller owns the returned
        /// Bitmap.
        /// </summary>
        public static Bitmap ToImageGdi(this WriteableBitmap wb, int width, int height) //從WriteableBitmaap轉換成System.Drawing.Bitmap類型
        {
            Bitmap image = null;
            Bitmap bmp = null;
            using (MemoryStream stream = new MemoryStream())
            {
                try
                {
                    BitmapEncoder enc = new BmpBitmapEncoder();
                    enc.Frames.Add(BitmapFrame.Create(wb as BitmapSource));
                    enc.Save(stream);
                    // bmp is only the native-size decode; it is disposed below while the stream is
                    // still open, and only the resized copy survives.
                    bmp = new Bitmap(stream);
                    // For example, a 1920x1080 source with width 320 and height 180 yields a
                    // 320x180 copy.
                    image = new Bitmap(bmp as Image, new Size(width, height)); //調整大小
                }
                catch { }
                if (bmp != null)
                {
                    bmp.Dispose();
                }
            }
            return image;
        }

        public unsafe static void ApplyEffects(this WriteableBitmap wb, ImageAdjustX1 imageEffects)
        {
            // Lock keeps the back-buffer pointer valid while pixels are written, and the full-size
            // dirty rect makes WPF redraw the whole image on Unlock.
            wb.Lock();
            ApplyEffects((byte*)wb.BackBuffer, wb.PixelWidth, wb.PixelHeight, wb.BackBufferStride, imageEffects);
            wb.AddDirtyRect(new System.Windows.Int32Rect(0, 0, wb.PixelWidth, wb.PixelHeight));
            wb.Unlock();
            // Once frozen, the bitmap can no longer be modified, so effects can be applied only
            // once per bitmap.
            wb.Freeze();
        }

        //用亮度，对比度，混合色之類來實現仿PS濾鏡的效果
        unsafe static void ApplyEffects(byte* image, int width, int height, int stride, ImageAdjustX1 imageEffects)
        {
            double H; double S; double L; double alpha;
            int brightness; double contrast; System.Windows.Media.Color color;
            H = imageEffects.Hue; S = imageEffects.Saturation; L = imageEffects.Lightness;
            alpha = imageEffects.Alpha;
            brightness = imageEffects.Brightness;
            contrast = imageEffects.Contrast;
            color = imageEffects.BlendColor;

            // Rows are independent, so each parallel iteration touches only the bytes of its own
            // row.
            Parallel.For(0, height, y =>
            {
                int B = 0;
                int G = 0;
                int R = 0;
                // The row start uses stride rather than width*4 because rows may be padded.
                byte* pixelLine = image + (y * stride);
                for (int x = 0; x < width; x++)
                {
                    B = *pixelLine; G = *(pixelLine + 1); R = *(pixelLine + 2); 
                    //B 藍；G 綠；R 紅；一個畫素一共是四位元
                    SetBrightness(brightness, ref B, ref G, ref R);
                    SetContrast(contrast, ref B, ref G, ref R);
                    ValidateColors(ref B, ref G, ref R);  //限制RGB的值在0~255之間:即便幅度設定過大也不會影響他人
                    SetLightness(L, ref B, ref G, ref R);
                    ValidateColors(ref B, ref G, ref R);
                    GetBlendColor(color, alpha, ref B, ref G, ref R);
                    ValidateColors(ref B, ref G, ref R);
                    //改变对应像素
                    *pixelLine = (byte)B; //截断处理
                    *(pixelLine + 1) = (byte)G;
                    *(pixelLine + 2) = (byte)R;
                    // Steps one four-byte pixel; the fourth byte is never read or written.
                    pixelLine = pixelLine + 4;
                }
            });
        }

        private static void SetBrightness(int brightness, ref int B, ref int G, ref int R) // 图像的亮度
        {
            // Results may leave 0..255, e.g. brightness 40 on 230 gives 270, which is clamped to
            // 255 after the contrast step.
            B = B + brightness;
            G = G + brightness;
            R = R + brightness;
        }

        private static void SetContrast(double contrast, ref int B, ref int G, ref int R) //图像的对比度
        {
            // Stretches around mid-grey 128; with contrast 1.5, B=200 gives 236 and B=50 gives 11.
            double pixel = (B - 128) * contrast + 128;
            double pixel2 = (G - 128) * contrast + 128;
            double pixel3 = (R - 128) * contrast + 128;
            B = (int)pixel;
            G = (int)pixel2;
            R = (int)pixel3;
        }

        private static void ValidateColors(ref int B, ref int G, ref int R)  //限制RGB的值在0~255之间
        {
            if (B > 255)
                B = 255;
            if (B < 0)
                B = 0;
            if (G > 255)
                G = 255;
            if (G < 0)
                G = 0;
            if (R > 255)
                R = 255;
            if (R < 0)
                R = 0;
        }

    }
}
