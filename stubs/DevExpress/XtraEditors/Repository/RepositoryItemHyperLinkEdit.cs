// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit: a link editor; a grid
// column with one shows Caption as a link in every cell.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemHyperLinkEdit : RepositoryItem
    {
        public string Caption { get; set; }
        public Color LinkColor { get; set; }
        /// <summary>Whether one click (not a double click) follows the link.</summary>
        public bool SingleClick { get; set; }
        public KeyShortcut StartKey { get; set; }
        public bool StartLinkOnClickingEmptySpace { get; set; }
    }
}
