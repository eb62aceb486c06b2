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

    /// <summary>
    /// Hands the picture settings to libVLC's adjust filter (libvlc_video_set_adjust_int/float).
    /// </summary>
    internal class AdjustFilter : IAdjustFilter
    {
        private const uint Enable = 0, ContrastOption = 1, BrightnessOption = 2, HueOption = 3, SaturationOption = 4, GammaOption = 5;
        private readonly IntPtr player;
        private bool enabled;
        private int hue;
        private float brightness = 1, contrast = 1, saturation = 1, gamma = 1;

        public AdjustFilter(IntPtr player)
        {
            this.player = player;
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; LibVlcMethods.libvlc_video_set_adjust_int(player, Enable, value ? 1 : 0); }
        }

        public int Hue
        {
            get { return hue; }
            set { hue = value; LibVlcMethods.libvlc_video_set_adjust_float(player, HueOption, value); }
        }

        public float Brightness
        {
            get { return brightness; }
            set { brightness = value; LibVlcMethods.libvlc_video_set_adjust_float(player, BrightnessOption, value); }
        }

        public float Contrast
        {
            get { return contrast; }
            set { contrast = value; LibVlcMethods.libvlc_video_set_adjust_float(player, ContrastOption, value); }
        }

        public float Saturation
        {
            get { return saturation; }
            set { saturation = value; LibVlcMethods.libvlc_video_set_adjust_float(player, SaturationOption, value); }
        }

        public float Gamma
        {
            get { return gamma; }
            set { gamma = value; LibVlcMethods.libvlc_video_set_adjust_float(player, GammaOption, value); }
        }
    }

    internal class MarqueeFilter : IMarqueeFilter
    {
    }
}
