// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCollection: the editors a control holds.
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }
}
