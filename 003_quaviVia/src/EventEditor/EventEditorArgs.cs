using System;

namespace quaviVia.EventEditor
{
    /// <summary>
    /// The event's cameras: Camera1 is the inside camera (also named INSIDE), Camera0 the outside one.
    /// </summary>
    enum CameraType
    {
        Camera0,
        Camera1,
        INSIDE = Camera1,
    }

    /// <summary>
    /// Whether the event was loaded into the editor.
    /// </summary>
    public class EventLoadedArgs : EventArgs
    {
        public bool eventLoaded { get; private set; }

        public EventLoadedArgs(bool eventLoaded)
        {
            this.eventLoaded = eventLoaded;
        }
    }

    /// <summary>
    /// Progress of writing the edited event, 0 to 100.
    /// </summary>
    public class EventWriteProgressArgs : EventArgs
    {
        public int progress { get; private set; }

        public EventWriteProgressArgs(int progress)
        {
            this.progress = progress;
        }
    }

    /// <summary>
    /// One piece of the write log.
    /// </summary>
    public class EventWriteLogArgs : EventArgs
    {
        public string log { get; private set; }

        public EventWriteLogArgs(string log)
        {
            this.log = log;
        }
    }

    /// <summary>
    /// End of the write: the written event's path, empty when the write failed.
    /// </summary>
    public class EventWriteFinishedArgs : EventArgs
    {
        public string eventPath { get; private set; }

        public bool eventWritten { get { return eventPath != string.Empty; } }

        public EventWriteFinishedArgs() : this(string.Empty)
        {
        }

        public EventWriteFinishedArgs(string eventPath)
        {
            this.eventPath = eventPath;
        }
    }

    /// <summary>
    /// The editor action that was selected or removed.
    /// </summary>
    class PlayerActionArgs : EventArgs
    {
        public PlayerAction playerAction { get; private set; }

        public PlayerActionArgs(PlayerAction playerAction)
        {
            this.playerAction = playerAction;
        }
    }
}
