using System.Drawing;

namespace quaviVia.VLC.Declarations.Filters
{
    /// <summary>
    /// Crop of a video player's picture to an area in video pixels: X, Y of the top-left corner,
    /// then Width and Height.
    /// </summary>
    public interface ICropFilter
    {
        Rectangle CropArea { get; set; }
        bool Enabled { get; set; }
    }

    /// <summary>
    /// A video player's picture adjustment (libVLC's adjust filter).
    /// </summary>
    public interface IAdjustFilter
    {
        bool Enabled { get; set; }
        /// <summary>Degrees, 0..360.</summary>
        int Hue { get; set; }
        /// <summary>Factors, 1 = as recorded.</summary>
        float Brightness { get; set; }
        float Contrast { get; set; }
        float Saturation { get; set; }
        float Gamma { get; set; }
    }

    /// <summary>
    /// A video player's text overlay (libVLC's marquee filter).
    /// </summary>
    public interface IMarqueeFilter
    {
    }
}
