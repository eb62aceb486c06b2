/*
 * Rescales the fixed pixel sizes of widget views in a DocumentManager for the current DPI through
 * DpiManager.
 */
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using quaviVia.Settings;

namespace quaviVia.DevExpressEx.Dpi
{
    public static class DocumentManagerDpi
    {
        public static void ApplyDpi(this DocumentManager documentManager)
        {
            // Views of any other type in the manager are skipped.
            foreach (var view in documentManager.ViewCollection)
            {
                if (view is WidgetView)
                {
                    WidgetView widgetView = view as WidgetView;
                    ApplyDpi(widgetView);                    
                }
            }
        }

        private static void ApplyDpi(WidgetView widgetView)
        {
            // Column and row sizes are adjusted only in table layout mode; other layout modes are
            // left unchanged.
            if (widgetView.LayoutMode != LayoutMode.TableLayout)
            {
                return;
            }
            foreach (var column in widgetView.Columns)
            {
                // Only pixel lengths are rescaled; lengths in other units are left as they are.
                if (column.Length.UnitType == LengthUnitType.Pixel)
                {
                    column.Length.UnitValue = DpiManager.RescaleHeightNewDpi(column.Length.UnitValue);
                }
            }

            foreach (var row in widgetView.Rows)
            {
                if (row.Length.UnitType == LengthUnitType.Pixel)
                {
                    row.Length.UnitValue = DpiManager.RescaleWidthNewDpi(row.Length.UnitValue); 
                }
            }
        }
    }
}
