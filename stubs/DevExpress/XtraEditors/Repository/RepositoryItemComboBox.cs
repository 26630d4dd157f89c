// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemComboBox (DevExpress): a combo box's
// settings: its items.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
        }

        /// <summary>
        /// Assign does not copy these items here, unlike DevExpress.
        /// </summary>
        public ComboBoxItemCollection Items { get; private set; }

        public override string EditorTypeName
        {
            get { return "ComboBoxEdit"; }
        }

        public override BaseEdit CreateEditor()
        {
            return new ComboBoxEdit();
        }
    }
}
