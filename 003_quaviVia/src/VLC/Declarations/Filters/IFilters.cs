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
    }

    /// <summary>
    /// A video player's text overlay (libVLC's marquee filter).
    /// </summary>
    public interface IMarqueeFilter
    {
    }
}
