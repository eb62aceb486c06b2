using DevExpress.Utils;

namespace quaviVia.DevExpressEx
{
    /// <summary>
    /// The tooltip controller of the player's charts and lists, with the look its designers set.
    /// </summary>
    public class ToolTipControllerEx : ToolTipController
    {
        public ToolTipControllerEx() { Appearance = new AppearanceObject(); }
        public AppearanceObject Appearance { get; private set; }
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
    }
}
