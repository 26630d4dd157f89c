using System.Windows.Forms;
using O.Common.GlobalContext;

namespace O.Client
{
    /// <summary>The client's frame as the screens reach it: the main window.</summary>
    public class FrameUtility : IFrameUtility
    {
        public FrameUtility(Form mainForm)
        {
            MainForm = mainForm;
        }

        public Form MainForm { get; private set; }
    }
}
