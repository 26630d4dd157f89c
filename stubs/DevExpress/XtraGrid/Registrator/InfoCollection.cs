// Stand-in for DevExpress.XtraGrid.Registrator.InfoCollection (DevExpress).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraGrid.Registrator
{
    public class InfoCollection : System.Collections.CollectionBase
    {
        public virtual BaseInfoRegistrator this[int index]
        {
            get { return default(BaseInfoRegistrator); }
        }

        public virtual BaseInfoRegistrator this[string name]
        {
            get { return default(BaseInfoRegistrator); }
        }
    }
}
