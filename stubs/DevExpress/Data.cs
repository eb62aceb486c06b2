// Stand-in for DevExpress (DevExpress.Data): the enums and summary events that the grids use,
// written from the project's callers.
using System;

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(object item, CustomSummaryProcess process, int rowHandle, object fieldValue)
        {
            Item = item; SummaryProcess = process; RowHandle = rowHandle; FieldValue = fieldValue;
        }
        public object Item { get; private set; }
        public CustomSummaryProcess SummaryProcess { get; private set; }
        public int RowHandle { get; private set; }
        public object FieldValue { get; private set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
        public bool IsTotalSummary { get { return true; } }
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}
