using System.Windows.Forms;

namespace O.Common.GlobalContext
{
    /// <summary>The client's frame: its main window, on whose thread the screens run.</summary>
    public interface IFrameUtility
    {
        Form MainForm { get; }
    }
}
