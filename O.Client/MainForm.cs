using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;

namespace O.Client
{
    /// <summary>
    /// The main window: a menu of the parts' screens, each opened in a tab, and the session in the
    /// status bar.
    /// </summary>
    public class MainForm : Form
    {
        private readonly MenuStrip _menu = new MenuStrip();
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };

        public MainForm()
        {
            var session = GContext.Get<IAppSession>();
            Text = "O 交易客户端";
            Size = new Size(1280, 800);
            var status = new StatusStrip();
            status.Items.Add(string.Format("操作员: {0} {1}    公司: {2}    业务日期: {3}", session.OperatorNo,
                session.OperatorInfo.OperatorName, session.CompanyId, session.BizDate.BusinessDate));
            Controls.Add(_tabs);
            Controls.Add(status);
            Controls.Add(_menu);
            MainMenuStrip = _menu;
            Screens.AddTo(this);
            var refresh = new ToolStripMenuItem("刷新(F5)") { ShortcutKeys = Keys.F5 };
            refresh.Click += (s, e) => RefreshCurrent();
            _menu.Items.Add(refresh);
            Application.Idle += RestoreFocus;
            Disposed += (s, e) => Application.Idle -= RestoreFocus;
        }

        /// <summary>The other windows (message boxes, dialogs, previews) open when the program was last idle.</summary>
        private int _windows;

        /// <summary>
        /// Once a window over this one has closed, gives the focus back to the modal box still open,
        /// else to this form (no window manager does so here), so that its keys work again: to the
        /// control that had it, else the first one.
        /// </summary>
        private void RestoreFocus(object sender, EventArgs e)
        {
            var windows = Application.OpenForms.Cast<Form>().Where(f => f != this && f.Visible).ToList();
            var top = windows.LastOrDefault(f => f.Modal) ?? this;
            if (windows.Count < _windows && !top.ContainsFocus)
            {
                Control focus = top;
                while (focus is ContainerControl && ((ContainerControl)focus).ActiveControl != null)
                    focus = ((ContainerControl)focus).ActiveControl;
                if (focus != top) focus.Focus();
                else top.SelectNextControl(null, true, true, true, false);
            }
            _windows = windows.Count;
        }

        /// <summary>
        /// Asks the screen of the shown tab to reload its data: a menu screen through
        /// OMenuBase.RefreshData, any other through the RefreshData of each panel shown on it.
        /// </summary>
        public void RefreshCurrent()
        {
            var page = _tabs.SelectedTab;
            var host = page == null ? null : page.Controls[0] as OPluginBase;
            var screen = host != null ? host.Menu : page == null ? null : page.Controls[0] as OMenuBase;
            if (screen != null) screen.RefreshData();
            else if (page != null) RefreshPanels(page);
        }

        /// <summary>
        /// Calls RefreshData on the shown panels under the control (a panel refreshes what it holds);
        /// the input controls' RefreshData (the combo boxes') only reloads their choices.
        /// </summary>
        private static void RefreshPanels(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (!control.Visible || control is IHSValidatingControl) continue;
                var refresh = control.GetType().GetMethod("RefreshData", Type.EmptyTypes);
                if (refresh != null) refresh.Invoke(control, null);
                else RefreshPanels(control);
            }
        }

        /// <summary>Adds a menu entry (menu, then item) that opens a screen in a tab.</summary>
        public void AddScreen(string menu, string item, Func<Control> create)
        {
            var top = FindOrAdd(menu);
            top.DropDownItems.Add(item, null, (s, e) => Open(item, create));
        }

        /// <summary>
        /// Opens a screen in a tab, or shows its tab where it is open already, with the focus on its
        /// first control; a menu screen (OMenuBase) sits in its host (OPluginBase), which tells it
        /// each time it is opened.
        /// </summary>
        public Control Open(string title, Func<Control> create)
        {
            foreach (TabPage page in _tabs.TabPages)
            {
                if (page.Text == title)
                {
                    _tabs.SelectedTab = page;
                    page.SelectNextControl(null, true, true, true, false);
                    var host = page.Controls[0] as OPluginBase;
                    if (host == null) return page.Controls[0];
                    host.Open();
                    return host.Menu;
                }
            }
            var screen = create();
            var form = screen as Form;
            if (form != null)
            {
                form.ShowDialog(this);
                return form;
            }
            var tab = new TabPage(title);
            var menu = screen as OMenuBase;
            if (menu != null) menu.MenuItem = new OMenuItem { MenuName = title };
            var plugin = menu == null ? null : new OPluginBase(menu, "");
            var hosted = plugin ?? screen;
            hosted.Dock = DockStyle.Fill;
            tab.Controls.Add(hosted);
            _tabs.TabPages.Add(tab);
            _tabs.SelectedTab = tab;
            tab.SelectNextControl(null, true, true, true, false);
            if (plugin != null) plugin.Open();
            return screen;
        }

        private ToolStripMenuItem FindOrAdd(string menu)
        {
            foreach (ToolStripMenuItem item in _menu.Items)
                if (item.Text == menu) return item;
            var added = new ToolStripMenuItem(menu);
            _menu.Items.Add(added);
            return added;
        }
    }
}
