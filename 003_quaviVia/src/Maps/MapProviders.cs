namespace quaviVia.Maps
{
    /// <summary>Web map behind a map view; any provider but Bing is drawn on the Google page.</summary>
    public enum MapProviders
    {
        Bing,
        Google,
        OpenStreetMap
    }
}
