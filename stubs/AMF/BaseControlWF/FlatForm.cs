// Stand-in for AMF.BaseControlWF.FlatForm (AMF host framework): the base of the dialogs, centred on its owner.
using System.Drawing;
using System.Windows.Forms;

namespace AMF.BaseControlWF
{
    public class FlatForm : Form
    {
        public FlatForm()
        {
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            BackColor = Color.White;
        }
    }
}
