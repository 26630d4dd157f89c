using System.Linq;
using System.Windows.Forms;
using O.Common.GlobalContext;

namespace O.Client
{
    /// <summary>The client's frame: the open main window (none before it opens).</summary>
    public class FrameUtility : IFrameUtility
    {
        public Form MainForm
        {
            get { return Application.OpenForms.OfType<MainForm>().FirstOrDefault(); }
        }
    }
}
