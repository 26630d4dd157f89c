// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit (DevExpress): a
// checked combo box's settings: its items.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemCheckedComboBoxEdit()
        {
            Items = new ComboBoxItemCollection();
        }

        /// <summary>
        /// A plain item list without check states, unlike DevExpress's
        /// CheckedListBoxItemCollection.
        /// </summary>
        public ComboBoxItemCollection Items { get; private set; }

        public override string EditorTypeName
        {
            get { return "CheckedComboBoxEdit"; }
        }

        public override BaseEdit CreateEditor()
        {
            return new CheckedComboBoxEdit();
        }
    }
}
