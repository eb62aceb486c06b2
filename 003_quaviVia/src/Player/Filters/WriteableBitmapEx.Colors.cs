namespace quaviVia.Player.Filters
{
    /// <summary>The lightness and colour blend steps of the X1 camera's effects (ApplyEffects).</summary>
    static partial class WriteableBitmapEx
    {
        /// <summary>
        /// Lightness -1..1: towards white above 0, towards black below 0 (0 leaves the colour).
        /// </summary>
        private static void SetLightness(double lightness, ref int B, ref int G, ref int R)
        {
            if (lightness > 0)
            {
                B = (int)(B + (255 - B) * lightness);
                G = (int)(G + (255 - G) * lightness);
                R = (int)(R + (255 - R) * lightness);
            }
            else if (lightness < 0)
            {
                B = (int)(B * (1 + lightness));
                G = (int)(G * (1 + lightness));
                R = (int)(R * (1 + lightness));
            }
        }

        /// <summary>The pixel over the blend colour at opacity alpha (1 leaves the pixel).</summary>
        private static void GetBlendColor(System.Windows.Media.Color color, double alpha, ref int B, ref int G, ref int R)
        {
            B = (int)(B * alpha + color.B * (1 - alpha));
            G = (int)(G * alpha + color.G * (1 - alpha));
            R = (int)(R * alpha + color.R * (1 - alpha));
        }
    }
}
