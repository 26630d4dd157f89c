// Stand-in for DevExpress.XtraEditors.XtraForm: a plain Windows Forms form.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }
}
