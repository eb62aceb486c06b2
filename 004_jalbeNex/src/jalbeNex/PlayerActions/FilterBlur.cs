namespace jalbeNex.PlayerActions
{
    /// <summary>
    /// Blurs the selected area of the frame (a box blur of <see cref="KernelSize"/> pixels).
    /// </summary>
    public class FilterBlur : ActionBase
    {
        internal readonly icv.player_actions.FilterBlur settings = new icv.player_actions.FilterBlur(3, 99) { KernelSize = 31 };

        internal int KernelSize => settings.KernelSize;
    }
}
