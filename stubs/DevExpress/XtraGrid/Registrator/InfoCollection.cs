// Stand-in for DevExpress.XtraGrid.Registrator.InfoCollection (DevExpress): the kinds of view a
// grid can make, by index and by name.
namespace DevExpress.XtraGrid.Registrator
{
    public class InfoCollection : System.Collections.CollectionBase
    {
        public virtual BaseInfoRegistrator this[int index]
        {
            get { return (BaseInfoRegistrator)List[index]; }
        }

        /// <summary>The kind of a view name, or null.</summary>
        public virtual BaseInfoRegistrator this[string name]
        {
            get
            {
                foreach (BaseInfoRegistrator info in List)
                    if (info.ViewName == name) return info;
                return null;
            }
        }

        public int Add(BaseInfoRegistrator info)
        {
            return List.Add(info);
        }
    }
}
