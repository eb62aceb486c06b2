/*
 * Date navigator that caps how many days can be selected. Callers select a span with
 * AddInSelection, and a mouse selection larger than the cap is cut back on mouse up. Both paths
 * rebuild the selection as one single-day range per day, starting from the earlier date.
 */
using System;
using System.Linq;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.ComponentModel;

namespace quaviVia.DevExpressEx
{
    [ToolboxItem(true)]
    public class DateNavigatorEx : DateNavigator
    {
        /// <summary>
        /// -1 means no cap. The setter ignores values of zero or less, so the cap cannot be removed
        /// once it is set.
        /// </summary>
        private int maxSelection = -1;
        public int MaxSelection
        {
            set
            {
                if (value > 0)
                    maxSelection = value;
            }
        }

        /// <summary>
        /// DataNavigator with limit days selection
        /// </summary>
        public DateNavigatorEx() : base()
        {
        }

        /// <summary>
        /// Add new selection range
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        public void AddInSelection(DateTime startDate, DateTime endDate)
        {
            double tempDiffDate = (endDate - startDate).TotalDays;
            // Spans that end before they start or last longer than 365 days are ignored. Partial
            // days count: a start of 1 Jan 00:00 and an end of 3 Jan 12:00 give 2.5, which is
            // floored to 2, plus 1, for 3 days.
            if ((tempDiffDate >= 0) && (tempDiffDate <= 365))
            {
                long days = (Int64)Math.Floor(tempDiffDate) + 1;
                AddInSelection(startDate, days);
            }
        }

        /// <summary>
        /// Add new selected days
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="days"></param>
        private void AddInSelection(DateTime startDate, Int64 days)
        {
            SelectedRanges.Clear();
            this.DateTime = startDate;

            // With a cap of 7 and days of 10, seven single-day ranges are added.
            Int64 realRange = maxSelection == -1 ? days : Math.Min((Int64)days, (Int64)maxSelection);

            for (int i = 0; i < realRange; i++)
            {
                SelectedRanges.Add(new DateRange(startDate.AddDays(i)));
            }

            this.LayoutChanged();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if ((maxSelection != -1) && (SelectedRanges.Count > maxSelection))
            {
                DateTime minDate = SelectionStart < SelectionEnd ? SelectionStart : SelectionEnd;
                AddInSelection(minDate, (Int64)maxSelection);
            }
            base.OnMouseUp(e);
        }

        public DateTime SelectedDateStart
        {
            get
            {
                return (SelectionStart < SelectionEnd) ? SelectionStart : SelectionEnd;
            }
        }

        public DateTime SelectedDateEnd
        {
            get
            {
                return (SelectionStart > SelectionEnd) ? SelectionStart : SelectionEnd;
            }
        }
    }
}
