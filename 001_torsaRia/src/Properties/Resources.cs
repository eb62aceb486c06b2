using System.Drawing;

namespace torsaRia.Properties
{
    /// <summary>
    /// Images of the event list's grid (an event without thumbnail, the export cell). The
    /// repository holds no image for them: each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        private static readonly Bitmap noImage = new Bitmap(64, 48), eventReport = new Bitmap(16, 16);
        internal static Bitmap no_image { get { return noImage; } }
        internal static Bitmap event_report { get { return eventReport; } }
    }
}
