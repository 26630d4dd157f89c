// Stand-in for DevExpress.XtraEditors.Registrator.EditorRegistrationInfo (DevExpress): the editors
// registered in the process.
namespace DevExpress.XtraEditors.Registrator
{
    public class EditorRegistrationInfo
    {
        private static readonly EditorRegistrationInfo _default = new EditorRegistrationInfo();

        private EditorRegistrationInfo()
        {
            // Starts empty, unlike DevExpress, which registers its built-in editors.
            Editors = new EditorClassInfoCollection();
        }

        public static EditorRegistrationInfo Default
        {
            get { return _default; }
        }

        public EditorClassInfoCollection Editors { get; private set; }
    }
}
