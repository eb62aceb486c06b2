namespace quaviVia.DevExpressEx
{
    /// <summary>
    /// The tabbed MDI manager of the event test station (its played events open as tabs).
    /// </summary>
    public class XtraTabbedMdiManagerEx : DevExpress.XtraTabbedMdi.XtraTabbedMdiManager
    {
    }
}
