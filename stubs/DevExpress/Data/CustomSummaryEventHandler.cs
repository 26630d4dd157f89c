// Stand-in for DevExpress.Data.CustomSummaryEventHandler.
using System;

namespace DevExpress.Data
{
    /// <summary>Stand-in: handles CustomSummaryCalculate.</summary>
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}
