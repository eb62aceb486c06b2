namespace quaviVia.Settings
{
    /// <summary>
    /// Event kinds of the devices.
    /// </summary>
    public enum X1EventType
    {
        X1_UNKNOWN,
        Door,
        Shock,
        PowerOff,
        Panic,
        WirePanic,
        Alarm,
        Periodic,
        Speed,
        SuperSpeed,
        ContinuousRecording,
        Telematics,
        Sdw,
        FaceUnrecognized,
        FaceRecognized,
        Distractions,
        CoveredCamera,
        Seatbelt
    }
}
