using System.Drawing;

namespace quabeNor.Properties
{
    /// <summary>
    /// The install step icons (UCInstallFlags). The repository holds no image for them: each is a
    /// blank placeholder.
    /// </summary>
    internal static partial class Resources
    {
        private static Bitmap Blank(int size) { return new Bitmap(size, size); }
        internal static Bitmap install_wait { get { return Blank(32); } }
        internal static Bitmap install_start { get { return Blank(32); } }
        internal static Bitmap install_ok { get { return Blank(32); } }
        internal static Bitmap install_failed { get { return Blank(32); } }
    }
}
