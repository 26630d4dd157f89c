// Stand-in for DevExpress.XtraEditors.CheckedComboBoxEdit (DevExpress): an editor whose items are
// checked in a list dropped down under it (a CheckedListBox).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckedComboBoxEdit : BaseEdit
    {
        private readonly CheckedListBox _list = new CheckedListBox { CheckOnClick = true };
        private readonly ToolStripDropDown _popup = new ToolStripDropDown();

        public CheckedComboBoxEdit()
        {
            _popup.Items.Add(new ToolStripControlHost(_list));
        }

        public override string EditorTypeName
        {
            get { return "CheckedComboBoxEdit"; }
        }

        public new RepositoryItemCheckedComboBoxEdit Properties
        {
            get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckedComboBoxEdit();
        }

        /// <summary>
        /// Refills the list from Properties.Items on each call and keeps no check state or value,
        /// unlike DevExpress's checked combo box.
        /// </summary>
        public virtual void ShowPopup()
        {
            _list.Items.Clear();
            foreach (var item in Properties.Items) _list.Items.Add(item);
            _list.Size = new Size(Width, 120);
            _popup.Show(this, new Point(0, Height));
        }
    }
}
