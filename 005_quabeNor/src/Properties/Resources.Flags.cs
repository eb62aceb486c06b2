using System.Drawing;

namespace quabeNor.Properties
{
    /// <summary>
    /// Images of the step flags (wait, start, OK, failed) and of the driver-key helpers. The
    /// repository holds no image for them: each is a blank placeholder.
    /// </summary>
    internal static partial class Resources
    {
        private static Bitmap Blank(int width, int height) { return new Bitmap(width, height); }
        internal static Bitmap install_wait { get { return Blank(64, 64); } }
        internal static Bitmap install_start { get { return Blank(64, 64); } }
        internal static Bitmap install_ok { get { return Blank(64, 64); } }
        internal static Bitmap install_failed { get { return Blank(64, 64); } }
        internal static Bitmap help_led { get { return Blank(64, 64); } }
        internal static Bitmap help_driver_key { get { return Blank(128, 64); } }
    }
}
