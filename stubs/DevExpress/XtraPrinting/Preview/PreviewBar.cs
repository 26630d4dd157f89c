// Stand-in for DevExpress.XtraPrinting.Preview.PreviewBar: a bar of the print preview form.
using DevExpress.XtraBars;

namespace DevExpress.XtraPrinting.Preview
{
    public class PreviewBar : Bar
    {
        public PreviewBar(BarManager manager, string barName)
            : base(manager, barName)
        {
        }
    }
}
