// Stand-in for DevExpress.XtraGrid.Registrator.BaseInfoRegistrator (DevExpress).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraGrid.Registrator
{
    public class BaseInfoRegistrator
    {
        protected virtual void RegisterViewPaintStyles()
        { }

        public virtual string ViewName
        {
            get { return default(string); }
        }
    }
}
