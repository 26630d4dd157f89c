// Stand-in for DevExpress.XtraTreeList.TreeListOptionsView: how the tree list is drawn.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsView
    {
        public TreeListOptionsView()
        {
            AutoWidth = true;
        }

        /// <summary>Whether the columns share the width of the list.</summary>
        public bool AutoWidth { get; set; }
        /// <summary>Whether each node shows a check box before its cells.</summary>
        public bool ShowCheckBoxes { get; set; }
    }
}
