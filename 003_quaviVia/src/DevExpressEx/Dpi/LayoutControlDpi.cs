/*
 * Rescales the minimum and maximum sizes of custom-constrained items in a LayoutControl for the
 * current DPI, walking nested groups from Root. Changes are made between BeginUpdate and EndUpdate
 * so the layout is recalculated once, and a Refresh follows.
 */
using DevExpress.XtraLayout;
using quaviVia.Settings;
using System.Drawing;

namespace quaviVia.DevExpressEx.Dpi
{
    public static class LayoutControlDpi
    {
        public static void ApplyDpi(this LayoutControl layoutControl)
        {           
            layoutControl.BeginUpdate();
            layoutControl.Root.ApplyDpi();
            layoutControl.EndUpdate();
            layoutControl.Refresh();
        }

        private static void ApplyDpi(this LayoutControlGroup layoutControlGroup)
        {
            foreach (BaseLayoutItem baseItem in layoutControlGroup.Items)
            {
                // Groups are recursed into rather than resized themselves. Items that are neither
                // a group nor a LayoutControlItem are skipped.
                LayoutControlGroup group = baseItem as LayoutControlGroup;
                if (group != null)
                {
                    group.ApplyDpi();
                    continue;
                }
                LayoutControlItem item = baseItem as LayoutControlItem;
                if (item == null)
                {
                    continue;
                }
                // Items with any other size constraint type keep their sizes.
                if (item.SizeConstraintsType == SizeConstraintsType.Custom)
                {
                    // MinSize and MaxSize are both updated inside one BeginInit and EndInit pair.
                    item.BeginInit();
                    ApplyDpi(item, 0);
                    ApplyDpi(item, 2);
                    item.EndInit();
                }
            }
        }

        /// <summary>
        /// type picks the size property: 0 reads and writes MinSize, 1 reads and writes Size, and
        /// any other value uses MaxSize. Width and height are rescaled separately and truncated to
        /// int.
        /// </summary>
        private static void ApplyDpi(LayoutControlItem item, byte type)
        {
            Size initial;
            if (type == 0)
            {
                initial = item.MinSize;
            }
            else if (type == 1)
            {
                initial = item.Size;
            }
            else
            {
                initial = item.MaxSize;
            }

            var newWidth = (int)DpiManager.RescaleWidthNewDpi(initial.Width);
            var newHeight = (int)DpiManager.RescaleHeightNewDpi(initial.Height);

            if (type == 0)
            {
                item.MinSize = new Size(newWidth, newHeight);
            }
            else if (type == 1)
            {
                item.Size = new Size(newWidth, newHeight);
            }
            else
            {
                item.MaxSize = new Size(newWidth, newHeight);
            }
        }
    }
}
