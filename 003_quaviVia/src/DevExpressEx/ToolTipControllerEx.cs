namespace quaviVia.DevExpressEx
{
    /// <summary>
    /// The tooltip controller of the charts and grids (PlayerGforce, PlayerGpsList).
    /// </summary>
    public class ToolTipControllerEx : DevExpress.Utils.ToolTipController
    {
    }
}
