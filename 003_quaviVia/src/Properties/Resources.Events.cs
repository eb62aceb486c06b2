using System.Drawing;

namespace quaviVia.Properties
{
    /// <summary>
    /// Images of the event decoding. The repository holds no image for them: each is a blank
    /// placeholder of the size the code draws.
    /// </summary>
    internal static partial class Resources
    {
        internal static Bitmap disabled_camera
        {
            get { return new Bitmap(32, 32); }
        }
    }
}
