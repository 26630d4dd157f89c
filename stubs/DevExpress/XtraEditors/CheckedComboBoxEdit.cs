// Stand-in for DevExpress.XtraEditors.CheckedComboBoxEdit (DevExpress).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors
{
    public class CheckedComboBoxEdit : BaseEdit
    {
        public virtual void ShowPopup()
        { }
    }
}
