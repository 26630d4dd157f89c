using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;

namespace O.EquityCommon
{
    /// <summary>
    /// The result window of items sent: a grid of the rows, and a line that counts them ("下达1条指令，
    /// 成功1条，失败0条").
    /// </summary>
    public static class ResultForm
    {
        /// <summary>
        /// Shows the rows in a result window titled title, modal to the owner (on its thread when
        /// called from another). active, noun and unit word the count line; with autoTrigger the
        /// window closes by itself after five seconds when every row succeeded.
        /// </summary>
        public static void ShowCustomInfo<T>(Form baseForm, List<T> data, string title, bool autoTrigger = true, string active = "下达", string noun = "指令", string unit = "条") where T : IResultForm
        {
            if (baseForm != null && baseForm.InvokeRequired)
            {
                baseForm.Invoke(new Action<Form, List<T>, string, bool, string, string, string>(ShowCustomInfo), baseForm, data, title, autoTrigger, active, noun, unit);
                return;
            }
            int failed = data.Count(o => o.ErrorNo != 0);
            using (var form = new FlatForm { Text = title, ClientSize = new Size(760, 260), FormBorderStyle = FormBorderStyle.Sizable })
            {
                var grid = new OGridControl { Dock = DockStyle.Fill };
                var view = new OGridView();
                grid.MainView = view;
                grid.DataSource = data;
                var summary = new Label
                {
                    Dock = DockStyle.Top,
                    Height = 28,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Text = string.Format("{0}{1}{2}{3}，成功{4}{2}，失败{5}{2}", active, data.Count, unit, noun, data.Count - failed, failed)
                };
                var close = new OFlatButton { Text = "关闭", DialogResult = DialogResult.OK, Dock = DockStyle.Right, Width = 80 };
                var bottom = new Panel { Dock = DockStyle.Bottom, Height = 34, Padding = new Padding(4) };
                bottom.Controls.Add(close);
                form.Controls.Add(grid);
                form.Controls.Add(summary);
                form.Controls.Add(bottom);
                form.AcceptButton = close;
                if (autoTrigger && failed == 0)
                {
                    var timer = new Timer { Interval = 5000 };
                    timer.Tick += (s, e) => { timer.Stop(); form.Close(); };
                    form.Shown += (s, e) => timer.Start();
                    form.FormClosed += (s, e) => timer.Dispose();
                }
                form.ShowDialog(baseForm);
            }
        }
    }
}
