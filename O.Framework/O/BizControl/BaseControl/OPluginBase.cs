using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// The host of a menu screen in the main window: it holds the screen, filling it, with the
    /// parameters its menu entry gives (InnerParams), and tells the screen each time it is opened.
    /// </summary>
    public class OPluginBase : OUserControl
    {
        public OPluginBase(OMenuBase menu, string innerParams)
        {
            Menu = menu;
            InnerParams = innerParams;
            menu.Dock = DockStyle.Fill;
            Controls.Add(menu);
        }

        public OMenuBase Menu { get; private set; }

        public string InnerParams { get; private set; }

        /// <summary>Tells the screen it is opened (raises its PluginOpened).</summary>
        public void Open()
        {
            Menu.OnPluginOpened();
        }
    }
}
