using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace O.BizControl.Common
{
}
