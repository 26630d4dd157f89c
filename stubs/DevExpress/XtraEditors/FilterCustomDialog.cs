// Stand-in for DevExpress.XtraEditors.FilterCustomDialog (DevExpress).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors
{
    public class FilterCustomDialog : System.Windows.Forms.Form
    {
        protected virtual BaseEdit CreateEditorEx(BaseEdit e)
        { return default(BaseEdit); }
    }
}
