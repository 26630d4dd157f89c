// Stand-in for DevExpress.XtraEditors.LoadingPanel (DevExpress).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors
{
    public class LoadingPanel
    {
        protected virtual Image GetImage()
        { return default(Image); }
    }
}
