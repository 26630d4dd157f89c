// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem: the settings of an in-place editor
// that a grid or tree column shows its cells with.
using System.ComponentModel;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
