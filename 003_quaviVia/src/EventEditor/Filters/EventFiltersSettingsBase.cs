using DevExpress.XtraEditors;
using quaviVia.EventEditor.Player;

namespace quaviVia.EventEditor.Filters
{
    /// <summary>
    /// Base of the panels that set one editor action (e.g. EventFiltersSettingsSmooth): the action
    /// and the player that applies it.
    /// </summary>
    internal class EventFiltersSettingsBase : XtraUserControl
    {
        protected readonly PlayerAction playerAction;
        protected readonly EventPlayer player;

        public PlayerAction PlayerAction { get { return playerAction; } }

        // For the designer.
        protected EventFiltersSettingsBase()
        {
        }

        public EventFiltersSettingsBase(PlayerAction playerAction, EventPlayer player)
        {
            this.playerAction = playerAction;
            this.player = player;
        }
    }
}
