// Stand-in for DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs: a cell about to be drawn; the
// handler may change its text and appearance.
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class CustomDrawNodeCellEventArgs : System.EventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, string cellText, AppearanceObject appearance)
        {
            Node = node;
            Column = column;
            CellText = cellText;
            Appearance = appearance;
        }

        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public string CellText { get; set; }
        public AppearanceObject Appearance { get; private set; }
        /// <summary>Set when the handler drew the cell itself.</summary>
        public bool Handled { get; set; }
    }
}
