using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace O.BizControl.Common
{
}
