using System.Drawing;

namespace quabeNor.Properties
{
    /// <summary>
    /// Images of the driver-key helpers (where to hold the key, the LED). The repository holds no
    /// image for them: each is a blank placeholder.
    /// </summary>
    internal static partial class Resources
    {
        private static Bitmap Blank(int width, int height) { return new Bitmap(width, height); }
        internal static Bitmap help_led { get { return Blank(64, 64); } }
        internal static Bitmap help_driver_key { get { return Blank(128, 64); } }
    }
}
