using System.Windows.Forms;

namespace O.Common.GlobalContext
{
    /// <summary>The client's frame: the main window that dialogs open over.</summary>
    public interface IFrameUtility
    {
        Form MainForm { get; }
    }
}
