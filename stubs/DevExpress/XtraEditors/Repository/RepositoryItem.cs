// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem.
using System;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Stand-in: an in-place editor of grid cells.</summary>
    public class RepositoryItem
    {
    }
}
