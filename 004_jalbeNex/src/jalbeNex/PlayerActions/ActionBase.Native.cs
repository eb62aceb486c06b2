using icv.player_actions;

namespace jalbeNex.PlayerActions
{
    /// <summary>
    /// The other half of ActionBase: the identity the editor gives it, the area it works on, the
    /// player it is added to, and the release of its icv record.
    /// </summary>
    public partial class ActionBase
    {
        /// <summary>
        /// Set by the editor so that an action coming back from the player finds its timeline item.
        /// </summary>
        public string ID { get; set; }

        /// <summary>Area on the frame that a filter works on (empty until the player sets it).</summary>
        internal FilterSelection selection;

        /// <summary>The player the action was added to; null when it is on none.</summary>
        internal Player.PlayerCV player;

        /// <summary>
        /// Applies the action's current settings to the frame on screen again.
        /// </summary>
        public void Refresh()
        {
            player?.RefreshFrame();
        }

        internal unsafe void SetTime(double startTime, double endTime)
        {
            if (action != null)
            {
                action->startTime = startTime;
                action->endTime = endTime;
            }
        }

        private unsafe void DestroyNative()
        {
            var native = action;
            if (native == null)
            {
                return;
            }
            action = null;
            if (this is VehicleDetectorAction)
            {
                icv.vd.VehicleDetector_Destroy(&((icv.player_actions.VehicleDetectorAction*)native)->vehicleDetector);
            }
            icv.memory.delete(native);
        }
    }
}
