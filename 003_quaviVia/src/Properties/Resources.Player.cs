using System.Drawing;

namespace quaviVia.Properties
{
    /// <summary>
    /// Images of the player's buttons and info icons. The repository holds no image for them:
    /// each is a blank placeholder.
    /// </summary>
    internal static partial class Resources
    {
        private static Bitmap Blank(int size) { return new Bitmap(size, size); }
        internal static Bitmap player_back { get { return Blank(16); } }
        internal static Bitmap player_back_second { get { return Blank(16); } }
        internal static Bitmap player_forward { get { return Blank(16); } }
        internal static Bitmap player_forward_second { get { return Blank(16); } }
        internal static Bitmap player_impact { get { return Blank(16); } }
        internal static Bitmap player_pause { get { return Blank(16); } }
        internal static Bitmap player_play { get { return Blank(16); } }
        internal static Bitmap player_seekend { get { return Blank(16); } }
        internal static Bitmap player_seekstart { get { return Blank(16); } }
        internal static Bitmap player_snapshot { get { return Blank(16); } }
        internal static Bitmap player_stop { get { return Blank(16); } }
        internal static Bitmap player_switch { get { return Blank(16); } }
        internal static Bitmap player_volume { get { return Blank(16); } }
        internal static Bitmap player_volume_mute { get { return Blank(16); } }
        internal static Bitmap distractions_event { get { return Blank(24); } }
        internal static Bitmap drowsiness_event { get { return Blank(24); } }
        internal static Bitmap face_recognized_event { get { return Blank(24); } }
        internal static Bitmap vehicle_detected { get { return Blank(24); } }
    }
}
