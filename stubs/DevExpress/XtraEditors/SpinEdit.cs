// Stand-in for DevExpress.XtraEditors.SpinEdit (DevExpress).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : BaseEdit
    {
        public virtual string EditorTypeName
        {
            get { return default(string); }
        }
    }
}
