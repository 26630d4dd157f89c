// Stand-in for DevExpress.XtraEditors.Registrator.EditorClassInfoCollection (DevExpress): the
// registered editors, by name.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Registrator
{
    public class EditorClassInfoCollection : Collection<EditorClassInfo>
    {
        /// <summary>The editor registered under a name (the last one so registered), or null.</summary>
        public EditorClassInfo this[string name]
        {
            get
            {
                for (int i = Count - 1; i >= 0; i--)
                    if (this[i].Name == name) return this[i];
                return null;
            }
        }
    }
}
