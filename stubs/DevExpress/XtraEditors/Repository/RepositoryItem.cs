// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem: an in-place editor of grid cells;
// the grid edits a cell with a text box, checked against the item's range when it has one.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem
    {
        /// <summary>Whether the cells it edits are read-only.</summary>
        public bool ReadOnly { get; set; }

        /// <summary>The value as the editor accepts it, or null when it refuses it.</summary>
        public virtual object Accept(object value)
        {
            return value;
        }
    }
}
