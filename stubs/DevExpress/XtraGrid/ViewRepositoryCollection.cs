// Stand-in for the view collection of DevExpress's GridControl (GridControl.ViewCollection).
using System.Collections.ObjectModel;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (var view in views)
                if (!Contains(view)) Add(view);
        }
    }
}
