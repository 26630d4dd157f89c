// Stand-in for AMF.BaseControlWF.OUserControl (AMF host framework): the base of the panels; a
// task registered with RegisterVisibleAutoRunHandler runs on the UI thread every interval while
// the panel is visible.
using System;
using System.Windows.Forms;

namespace AMF.BaseControlWF
{
    public class OUserControl : UserControl
    {
        public void RegisterVisibleAutoRunHandler(Action action, int interval, bool runAtOnce)
        {
            var timer = new Timer { Interval = interval };
            timer.Tick += (s, e) => { if (Visible && !IsDisposed) action(); };
            Disposed += (s, e) => timer.Dispose();
            timer.Start();
            if (runAtOnce && Visible) action();
        }
    }
}
