using System;
using System.Drawing;
using quaviVia.VLC.Declarations.Filters;
using quaviVia.VLC.LibVlcWrapper;

namespace quaviVia.VLC.Implementation
{
    /// <summary>
    /// Crops the player's picture with libVLC's crop geometry "WxH+X+Y".
    /// </summary>
    internal class CropFilter : ICropFilter
    {
        private readonly IntPtr player;
        private Rectangle cropArea;
        private bool enabled;

        public CropFilter(IntPtr player)
        {
            this.player = player;
        }

        public Rectangle CropArea
        {
            get { return cropArea; }
            set
            {
                cropArea = value;
                if (enabled)
                    Apply();
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                Apply();
            }
        }

        private void Apply()
        {
            var geometry = enabled
                ? string.Format("{0}x{1}+{2}+{3}", cropArea.Width, cropArea.Height, cropArea.X, cropArea.Y)
                : null;
            LibVlcMethods.libvlc_video_set_crop_geometry(player, geometry);
        }
    }

    internal class AdjustFilter : IAdjustFilter
    {
    }

    internal class MarqueeFilter : IMarqueeFilter
    {
    }
}
