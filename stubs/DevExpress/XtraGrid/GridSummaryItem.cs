// Stand-in for DevExpress.XtraGrid.GridSummaryItem: a column's summary under the rows, with the
// value the view worked out for it.
using DevExpress.Data;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem()
        {
            DisplayFormat = "";
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        public object SummaryValue { get; internal set; }

        /// <summary>The value in DisplayFormat (the format alone when there is no value to show).</summary>
        public string GetDisplayText()
        {
            if (DisplayFormat.Contains("{0")) return SummaryValue == null ? "" : string.Format(DisplayFormat, SummaryValue);
            return DisplayFormat;
        }
    }
}
