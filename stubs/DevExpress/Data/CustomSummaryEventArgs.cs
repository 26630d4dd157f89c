// Stand-in for DevExpress.Data.CustomSummaryEventArgs: one step of a custom column summary (Start,
// then Calculate for each row, then Finalize), whose handler sets TotalValue.
using System;

namespace DevExpress.Data
{
    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(object item, CustomSummaryProcess summaryProcess, int rowHandle, object fieldValue, object totalValue)
        {
            Item = item;
            SummaryProcess = summaryProcess;
            RowHandle = rowHandle;
            FieldValue = fieldValue;
            TotalValue = totalValue;
        }

        /// <summary>The summary item being worked out.</summary>
        public object Item { get; private set; }
        public CustomSummaryProcess SummaryProcess { get; private set; }
        public int RowHandle { get; private set; }
        public object FieldValue { get; private set; }
        public object TotalValue { get; set; }
    }
}
