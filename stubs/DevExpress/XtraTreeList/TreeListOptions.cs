// Stand-in for the DevExpress.XtraTreeList option groups (DevExpress): the options the designer sets.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsView
    {
        public bool AutoWidth { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowFocusedFrame { get; set; }
        public bool ShowHorzLines { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowVertLines { get; set; }
    }

    public class TreeListOptionsBehavior
    {
        public bool AutoNodeHeight { get; set; }
        public bool Editable { get; set; }
        public bool EnableFiltering { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool MultiSelect { get; set; }
    }

    public class TreeListOptionsPrint
    {
        public bool AutoRowHeight { get; set; }
        public bool AutoWidth { get; set; }
        public bool PrintHorzLines { get; set; }
        public bool PrintVertLines { get; set; }
    }

    public class TreeListOptionsFilter
    {
        public FilterMode FilterMode { get; set; }
    }
}
