// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit (DevExpress): a checked combo box editor: its items.
using DevExpress.XtraEditors.Controls;

using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItem
    {
        public RepositoryItemCheckedComboBoxEdit()
        {
            Items = new ComboBoxItemCollection();
        }

        public ComboBoxItemCollection Items { get; private set; }
        public virtual DevExpress.XtraEditors.BaseEdit CreateEditor()
        { return default(DevExpress.XtraEditors.BaseEdit); }
    }
}
