// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit (DevExpress): the settings
// of an editor with buttons (combo boxes, spin editors).
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItem
    {
        private TextEditStyles _textEditStyle;

        /// <summary>Whether the text can be typed or only picked (DisableTextEditor).</summary>
        public TextEditStyles TextEditStyle
        {
            get { return _textEditStyle; }
            set
            {
                _textEditStyle = value;
                OnPropertiesChanged();
            }
        }
    }
}
