// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit (DevExpress).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSpinEdit : RepositoryItem
    {
        public virtual DevExpress.Utils.HorzAlignment DefaultAlignment
        {
            get { return default(DevExpress.Utils.HorzAlignment); }
        }

        protected virtual void OnOwnerEditChanged()
        { }

        public virtual DevExpress.XtraEditors.BaseEdit CreateEditor()
        { return default(DevExpress.XtraEditors.BaseEdit); }

        public virtual string EditorTypeName
        {
            get { return default(string); }
        }

        public virtual void Assign(RepositoryItem item)
        { }
    }
}
