using System.Drawing;

namespace quaviVia.Properties
{
    /// <summary>
    /// Icons of the GPS views and the event map. The repository holds no image for them: each is a
    /// blank placeholder.
    /// </summary>
    internal static partial class Resources
    {
        internal static Bitmap map_on { get { return new Bitmap(16, 16); } }
        internal static Bitmap map_off { get { return new Bitmap(16, 16); } }
        internal static Bitmap map_play { get { return new Bitmap(16, 16); } }
        internal static Bitmap map_event { get { return new Bitmap(16, 16); } }
        internal static Bitmap driver_key { get { return new Bitmap(16, 16); } }
        internal static Bitmap driver_key_error { get { return new Bitmap(16, 16); } }
        internal static Bitmap face_recognized { get { return new Bitmap(16, 16); } }
        internal static Bitmap ignition { get { return new Bitmap(16, 16); } }
        internal static Bitmap ignition_on { get { return new Bitmap(16, 16); } }
        internal static Bitmap ignition_off { get { return new Bitmap(16, 16); } }
        internal static Bitmap ignition_start { get { return new Bitmap(16, 16); } }
        internal static Bitmap road_original { get { return new Bitmap(24, 24); } }
        internal static Bitmap road_snap { get { return new Bitmap(24, 24); } }
        internal static Bitmap eye_normal { get { return new Bitmap(24, 24); } }
        internal static Bitmap eye_pressed { get { return new Bitmap(24, 24); } }
    }
}
