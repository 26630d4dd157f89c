// Stand-in for DevExpress.XtraGrid.Registrator.PaintStyleCollection (DevExpress): a view kind's
// paint styles, by index and by name.
namespace DevExpress.XtraGrid.Registrator
{
    public class PaintStyleCollection : System.Collections.CollectionBase
    {
        public PaintStyleCollection(BaseInfoRegistrator owner)
        {
            Owner = owner;
        }

        public BaseInfoRegistrator Owner { get; private set; }

        public ViewPaintStyle this[int index]
        {
            get { return (ViewPaintStyle)List[index]; }
        }

        /// <summary>The style of a name, or null.</summary>
        public virtual ViewPaintStyle this[string name]
        {
            get
            {
                foreach (ViewPaintStyle style in List)
                    if (style.Name == name) return style;
                return null;
            }
        }

        public int Add(ViewPaintStyle style)
        {
            return List.Add(style);
        }
    }
}
