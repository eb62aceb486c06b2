using System;

namespace quaviVia.VLC.Declarations.Events
{
    /// <summary>
    /// Events of a player. They are raised on libVLC's event thread, with the player as sender.
    /// </summary>
    public interface IMediaPlayerEvents
    {
        event EventHandler PlayerPlaying;
        event EventHandler<MediaPlayerTimeChanged> TimeChanged;
        event EventHandler<MediaPlayerPositionChanged> PlayerPositionChanged;
    }

    /// <summary>
    /// Events of a media. They are raised on libVLC's event thread, with the media as sender.
    /// </summary>
    public interface IMediaEvents
    {
        event EventHandler<MediaStateChange> StateChanged;
    }
}
