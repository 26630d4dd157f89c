using System.Windows.Forms;

namespace O.Common.GlobalContext
{
    /// <summary>The client's frame: its main window (whose thread is the UI thread).</summary>
    public interface IFrameUtility
    {
        Form MainForm { get; }
    }
}
