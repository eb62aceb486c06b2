namespace quaviVia.VLC.Declarations
{
    /// <summary>
    /// State of a media, in libVLC's order (libvlc_state_t).
    /// </summary>
    public enum MediaState
    {
        NothingSpecial = 0,
        Opening,
        Buffering,
        Playing,
        Paused,
        Stopped,
        Ended,
        Error
    }
}
