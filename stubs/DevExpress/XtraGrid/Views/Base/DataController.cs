// Stand-in for the data controller of DevExpress's column views: the view's rows by their index
// in the data source (shown or filtered out).
namespace DevExpress.XtraGrid.Views.Base
{
    public class DataController
    {
        private readonly ColumnView _view;

        internal DataController(ColumnView view)
        {
            _view = view;
        }

        public object GetRowByListSourceIndex(int listSourceIndex)
        {
            return _view.GetListSourceRow(listSourceIndex);
        }

        public object GetListSourceRow(int listSourceRow)
        {
            return _view.GetListSourceRow(listSourceRow);
        }
    }
}
