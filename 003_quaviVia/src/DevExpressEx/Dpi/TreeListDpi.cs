/*
 * Rescales the width of each visible TreeList column for the current DPI through DpiManager and
 * truncates the result to int. Hidden columns keep their width.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using quaviVia.Settings;

namespace quaviVia.DevExpressEx.Dpi
{
    public static class TreeListDpi
    {
        public static void ApplyDpi(this TreeList treeList)
        {
            foreach (TreeListColumn column in treeList.Columns)
            {
                ApplyDpi(column); 
            }
        }

        private static void ApplyDpi( TreeListColumn column)
        {
            if (!column.Visible)
            {
                return;
            }
            var newWidth = (int)DpiManager.RescaleWidthNewDpi(column.Width);
            column.Width = newWidth;                      
        }
    }
}
