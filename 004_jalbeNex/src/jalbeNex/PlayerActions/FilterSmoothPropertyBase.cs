namespace jalbeNex.PlayerActions
{
    /// <summary>
    /// Base of the settings wrappers of a <see cref="FilterSmooth"/>: they read and write the
    /// settings embedded in the smoothing step's icv record.
    /// </summary>
    public abstract class FilterSmoothPropertyBase
    {
        protected unsafe icv.player_actions.FilterSmooth* filterAction;

        internal unsafe FilterSmoothPropertyBase(icv.player_actions.FilterSmooth* filterAction)
        {
            this.filterAction = filterAction;
        }
    }
}
