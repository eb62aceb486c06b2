using System;
using System.Drawing;
using quaviVia.VLC.Declarations.Events;
using quaviVia.VLC.Declarations.Filters;
using quaviVia.VLC.Declarations.Media;

namespace quaviVia.VLC.Declarations.Players
{
    /// <summary>
    /// Receives each decoded frame of a memory renderer. The bitmap is the receiver's to keep.
    /// </summary>
    public delegate void NewFrameEventHandler(Bitmap frame);

    /// <summary>
    /// Hands a player's decoded frames to code instead of a window.
    /// </summary>
    public interface IMemoryRenderer
    {
        void SetCallback(NewFrameEventHandler callback);
        void SetFormat(BitmapFormat format);
    }

    /// <summary>
    /// A libVLC media player.
    /// </summary>
    public interface IPlayer : IDisposable
    {
        IMediaPlayerEvents Events { get; }
        bool IsPlaying { get; }

        /// <summary>
        /// Playing position from 0.0 to 1.0.
        /// </summary>
        float Position { get; set; }

        /// <summary>
        /// Playing time in milliseconds.
        /// </summary>
        long Time { get; set; }

        void Open(IMedia media);
        void Play();
        void Pause();
        void Stop();
    }

    /// <summary>
    /// A player that shows video in a window and plays sound.
    /// </summary>
    public interface IVideoPlayer : IPlayer
    {
        /// <summary>
        /// The window the video is drawn into (an X11 window id under Mono on Linux).
        /// </summary>
        IntPtr WindowHandle { get; set; }
        bool MouseInputEnabled { get; set; }
        int Volume { get; set; }

        /// <summary>
        /// The audio track's id; -1 turns sound off.
        /// </summary>
        int AudioTrack { get; set; }
        ICropFilter CropGeometry { get; }
        IAdjustFilter Adjust { get; }
        IMarqueeFilter Marquee { get; }
        IMemoryRenderer CustomRenderer { get; }

        /// <summary>
        /// Writes the current picture of video output <paramref name="stream"/> to an image file.
        /// </summary>
        void TakeSnapShot(uint stream, string path);

        /// <summary>
        /// Size in pixels of video output <paramref name="stream"/>; empty before the video is shown.
        /// </summary>
        Size GetVideoSize(uint stream);
    }

    /// <summary>
    /// A video player for files, with speed and frame rate.
    /// </summary>
    public interface IDiskPlayer : IVideoPlayer
    {
        float PlaybackRate { get; set; }
        float FPS { get; }
    }
}
