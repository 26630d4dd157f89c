// Stand-in for DevExpress.Data.CustomSummaryEventArgs.
using System;

namespace DevExpress.Data
{
    /// <summary>Stand-in: a custom summary being worked out.</summary>
    public class CustomSummaryEventArgs : EventArgs
    {
    }
}
