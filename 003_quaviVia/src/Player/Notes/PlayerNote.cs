namespace quaviVia.Player.Notes
{
    /// <summary>
    /// A note on a second of the event: shown as a mark on the player's track bar and handed to
    /// the export.
    /// </summary>
    public class PlayerNote
    {
        public PlayerNote(int second, string text) { Second = second; Text = text; }
        public int Second { get; set; }
        public string Text { get; set; }
    }
}
