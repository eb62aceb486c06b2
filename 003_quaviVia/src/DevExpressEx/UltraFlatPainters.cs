using System.Drawing;

namespace quaviVia.DevExpressEx
{
    /// <summary>
    /// Flat painting of the player's buttons: the border colour the flat buttons are drawn with.
    /// </summary>
    public static class UltraFlatPainters
    {
        public static Color BorderColor { get; private set; }

        public static void SetUltraFlatPainter(Color borderColor)
        {
            BorderColor = borderColor;
        }
    }
}
