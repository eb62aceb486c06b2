namespace quaviVia.Player
{
    /// <summary>The map, speed or G-force view asks the player to go to this second of the event (1-based).</summary>
    public delegate void OnSeekHandler(int second);
}
