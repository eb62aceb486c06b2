/*
 * Rescales the widths of visible columns in each GridView of a GridControl for the current DPI.
 */
using DevExpress.XtraGrid;
using quaviVia.Settings;

namespace quaviVia.DevExpressEx.Dpi
{
    public static class GridControlDpi
    {
        public static void ApplyDpi(this GridControl gridControl)
        {
            foreach (var item in gridControl.Views)
            {
                if (item is DevExpress.XtraGrid.Views.Grid.GridView)
                {
                    var view = item as DevExpress.XtraGrid.Views.Grid.GridView;
                    ApplyDpi(view);                   
                }
            }
        }

        private static void ApplyDpi(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            // With automatic column width the grid sizes its columns itself, so stored widths are
            // not rescaled.
            if (view.OptionsView.ColumnAutoWidth)
            {
                return;
            }
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.Columns)
            {
                // Hidden columns keep their stored width.
                if (column.Visible)
                {
                    // The rescaled value is cast to int, which drops any fraction.
                    var newWidth =(int) DpiManager.RescaleWidthNewDpi(column.Width);
                    column.Width = newWidth;
                }
            }           
        }
    }
}
