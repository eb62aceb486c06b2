using System;

namespace quaviVia.VLC.Declarations.Events
{
    /// <summary>
    /// The player's playing time changed; NewTime in milliseconds.
    /// </summary>
    public class MediaPlayerTimeChanged : EventArgs
    {
        public long NewTime { get; private set; }

        public MediaPlayerTimeChanged(long newTime)
        {
            NewTime = newTime;
        }
    }

    /// <summary>
    /// The player's position changed; NewPosition from 0.0 to 1.0.
    /// </summary>
    public class MediaPlayerPositionChanged : EventArgs
    {
        public float NewPosition { get; private set; }

        public MediaPlayerPositionChanged(float newPosition)
        {
            NewPosition = newPosition;
        }
    }

    /// <summary>
    /// The media's state changed.
    /// </summary>
    public class MediaStateChange : EventArgs
    {
        public MediaState NewState { get; private set; }

        public MediaStateChange(MediaState newState)
        {
            NewState = newState;
        }
    }
}
