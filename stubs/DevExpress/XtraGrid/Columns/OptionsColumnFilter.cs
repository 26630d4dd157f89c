// Stand-in for DevExpress.XtraGrid.Columns.OptionsColumnFilter (DevExpress): a column's filter options.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumnFilter
    {
        public OptionsColumnFilter()
        {
            AllowFilter = true;
            AllowAutoFilter = true;
        }

        public bool AllowFilter { get; set; }
        public bool AllowAutoFilter { get; set; }
        public DefaultBoolean AllowFilterModeChanging { get; set; }
        public FilterPopupMode FilterPopupMode { get; set; }
    }
}
