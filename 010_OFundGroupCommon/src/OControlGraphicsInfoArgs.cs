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
    }
}
