/*
 * A result dialog takes the list of result rows and docks a grid under a summary line and an
 * optional custom line, with an OK button at the bottom. Noun, Active and Unit change the words of
 * the summary; empty values are ignored, so the defaults 处理, 记录 and 条 stay. The summary is counted
 * and the grid bound in OnLoad, so the words and the rows must be set before the form is shown.
 * For example, 3 rows with one nonzero ErrorNo give "处理记录 3 条，成功 2 条，失败 1 条".
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;

namespace O.EquityCommon
{
    /// <summary>
    /// The result dialog of a batch action: a summary ("生成交易指令 3 份，成功 2 份，失败 1 份"), an
    /// optional line of text (CustomLableText1 when CustomRow is 1 or more) and the items in a grid.
    /// </summary>
    public class EntrustOrInsResult<T> : FlatForm where T : IResultForm
    {
        private readonly List<T> _data;
        private readonly Label _summary = new Label { Dock = DockStyle.Top, Height = 26, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(8, 0, 0, 0) };
        private readonly Label _custom = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(8, 0, 0, 0) };
        private readonly OGridControl _grid = new OGridControl { Dock = DockStyle.Fill };
        private readonly OGridView _view = new OGridView();
        private string _noun = "记录";
        private string _active = "处理";
        private string _unit = "条";
        private int _customRow;

        public EntrustOrInsResult(List<T> data, string title, bool shortcut)
        {
            _data = data;
            Text = title;
            Size = new Size(760, 420);
            // Because its DialogResult is OK, the button closes a form shown with ShowDialog.
            var ok = new OFlatButton { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Right, Width = 80 };
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 36, Padding = new Padding(6) };
            bottom.Controls.Add(ok);
            _view.GridControl = _grid;
            // The grid is added first so that it is docked last and fills what the bottom panel
            // and the two top labels leave; the summary, added after the custom line, sits above
            // it.
            Controls.Add(_grid);
            Controls.Add(_custom);
            Controls.Add(_summary);
            Controls.Add(bottom);
            AcceptButton = ok;
            // Hidden until CustomRow is 1 or more and the text is not empty.
            _custom.Visible = false;
        }

        public string Noun { set { if (!string.IsNullOrEmpty(value)) _noun = value; } }
        public string Active { set { if (!string.IsNullOrEmpty(value)) _active = value; } }
        public string Unit { set { if (!string.IsNullOrEmpty(value)) _unit = value; } }

        /// <summary>How many custom text lines show above the grid (0 or 1).</summary>
        public int CustomRow
        {
            get { return _customRow; }
            // Both this setter and the text setter work out visibility again, so they may be set
            // in either order.
            set { _customRow = value; _custom.Visible = value > 0 && !string.IsNullOrEmpty(_custom.Text); }
        }

        public string CustomLableText1
        {
            set { _custom.Text = value ?? ""; _custom.Visible = _customRow > 0 && !string.IsNullOrEmpty(_custom.Text); }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // Every nonzero ErrorNo counts as a failure.
            int failed = _data.Count(i => i.ErrorNo != 0);
            _summary.Text = string.Format("{0}{1} {2} {3}，成功 {4} {3}，失败 {5} {3}",
                _active, _noun, _data.Count, _unit, _data.Count - failed, failed);
            _grid.DataSource = _data;
        }
    }
}
