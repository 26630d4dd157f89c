using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
namespace O.FundGroupCommon
{
    /// <summary>
    /// Extends the editor drawing arguments so a repository item can be carried along with the
    /// graphics state.
    /// </summary>
    public class OControlGraphicsInfoArgs : ControlGraphicsInfoArgs
    {
        private RepositoryItem _item;

        /// <summary>
        /// The editor's view info drawn with the cache of the cell being drawn, for an item.
        /// </summary>
        public OControlGraphicsInfoArgs(DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo viewInfo, GraphicsInfoArgs info, RepositoryItem item)
            : base(viewInfo, info.Cache, viewInfo.Bounds)
        {
            _item = item;
        }
    }
}
