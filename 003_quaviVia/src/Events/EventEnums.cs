namespace quaviVia.Events
{
    /// <summary>
    /// How the extractors hand on g-force: as numbers on each frame (called AsGforceType,
    /// AsNumbers, AsInteger or AsString by the callers: one value), as raw bytes, or not at all.
    /// </summary>
    public enum GforceExtractType
    {
        None,
        AsGforceType,
        AsNumbers = AsGforceType,
        AsInteger = AsGforceType,
        AsString = AsGforceType,
        AsByte
    }

    public enum FrameType
    {
        GDI,
        WPF
    }

    public enum GforceType
    {
        X,
        Y,
        Z
    }

    public enum DadType
    {
        Drowsiness,
        Distractions
    }
}
