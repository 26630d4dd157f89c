// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit: a check box editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; }
    }
}
