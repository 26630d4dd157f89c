// Stand-in for DevExpress.XtraEditors.ComboBoxEdit (DevExpress): a combo box editor (a ComboBox)
// listing its Properties' items.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : BaseEdit
    {
        private readonly ComboBox _combo;

        public ComboBoxEdit()
        {
            _combo = new ComboBox { Dock = DockStyle.Fill };
            Controls.Add(_combo);
        }

        public override string EditorTypeName
        {
            get { return "ComboBoxEdit"; }
        }

        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        /// <summary>
        /// Items added later reach the inner ComboBox only through ShowPopup or a settings change,
        /// while DevExpress always lists the current items.
        /// </summary>
        protected override void OnPropertiesChanged()
        {
            _combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            _combo.Items.Clear();
            foreach (var item in Properties.Items) _combo.Items.Add(item);
        }

        public virtual void ShowPopup()
        {
            OnPropertiesChanged();
            _combo.DroppedDown = true;
        }
    }
}
