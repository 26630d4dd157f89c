// Stand-in for DevExpress.XtraGrid.Registrator.PaintStyleCollection (DevExpress).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraGrid.Registrator
{
    public class PaintStyleCollection : System.Collections.CollectionBase
    {
        public virtual ViewPaintStyle this[string name]
        {
            get { return default(ViewPaintStyle); }
        }
    }
}
