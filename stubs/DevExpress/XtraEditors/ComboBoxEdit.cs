// Stand-in for DevExpress.XtraEditors.ComboBoxEdit (DevExpress).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : BaseEdit
    {
        public virtual void ShowPopup()
        { }
    }
}
