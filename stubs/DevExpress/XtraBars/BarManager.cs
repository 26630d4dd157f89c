// Stand-in for DevExpress.XtraBars.BarManager: a form's bars and the images their items show.
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class BarManager
    {
        public BarManager()
        {
            Bars = new List<Bar>();
        }

        public List<Bar> Bars { get; private set; }

        /// <summary>The images the items show by ImageIndex (an ImageCollection).</summary>
        public object Images { get; set; }
    }
}
