using System.Drawing;

namespace quaviVia.DevExpressEx
{
    /// <summary>
    /// The grid view of the lists, and the colour the GPS grids give their focused and selected rows
    /// (the green of the tooltips).
    /// </summary>
    public class GridViewEx : DevExpress.XtraGrid.Views.Grid.GridView
    {
        public static readonly Color SelectionColor = Color.FromArgb(202, 232, 93);
    }
}
