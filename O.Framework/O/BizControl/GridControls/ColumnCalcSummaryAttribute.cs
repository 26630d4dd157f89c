using System;
using DevExpress.Data;

namespace O.BizControl.GridControls
{
    /// <summary>The summary the grid column showing the property shows under its rows.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnCalcSummaryAttribute : Attribute
    {
        public ColumnCalcSummaryAttribute(SummaryItemType summaryType)
        {
            SummaryType = summaryType;
        }

        public SummaryItemType SummaryType { get; private set; }
    }
}
