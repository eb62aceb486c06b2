/*
 * Walks a control tree recursively and rescales each layout control, grid and tree list it finds
 * for the current DPI through their own ApplyDpi extensions.
 */
using DevExpress.XtraLayout;
using System.Windows.Forms;
using quaviVia.Settings;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;

namespace quaviVia.DevExpressEx.Dpi
{
    public static class ControlDpi
    {
        public static void ApplyDpi(this Control control)
        {
            if (!control.HasChildren)
            {
                return;
            }
            foreach (Control child in control.Controls)         
            {
                if (child is LayoutControl)
                {
                    LayoutControl layoutControl = child as LayoutControl;
                    layoutControl.ApplyDpi();
                }
                else if (child is GridControl)
                {
                    GridControl layoutControl = child as GridControl;
                    layoutControl.ApplyDpi();
                }
                else if (child is TreeList)
                {
                    TreeList layoutControl = child as TreeList;
                    layoutControl.ApplyDpi();
                }
                // Recursion continues even after a typed rescale, so controls nested inside a
                // layout control or grid are visited too.
                child.ApplyDpi();
            }
        }

    }
}
