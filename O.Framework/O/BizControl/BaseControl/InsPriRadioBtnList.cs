/*
 * Shows a caption beside two radio buttons and maps the checked one to a priority. ItemValue reads
 * and writes 1 or 2, and ValueChanged is raised whenever either button becomes checked, whether by
 * the user or by the ItemValue setter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>The instruction priority choice: 1 正常 or 2 重要 (ItemValue), with a caption.</summary>
    public class InsPriRadioBtnList : UserControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, Text = "优先级", TextAlign = ContentAlignment.MiddleRight };
        private readonly RadioButton _normal = new RadioButton { Text = "正常", AutoSize = true, Checked = true };
        private readonly RadioButton _important = new RadioButton { Text = "重要", AutoSize = true };

        public InsPriRadioBtnList()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            buttons.Controls.Add(_normal);
            buttons.Controls.Add(_important);
            Controls.Add(buttons);
            Controls.Add(_label);
            // Each handler passes on only when its own button becomes checked, so switching from
            // one to the other raises ValueChanged once rather than twice.
            _normal.CheckedChanged += (s, e) => { if (_normal.Checked && ValueChanged != null) ValueChanged(this, e); };
            _important.CheckedChanged += (s, e) => { if (_important.Checked && ValueChanged != null) ValueChanged(this, e); };
        }

        public event EventHandler ValueChanged;

        public int LabelWidth
        {
            get { return _label.Width; }
            set { _label.Width = value; }
        }

        public int ItemValue
        {
            get { return _important.Checked ? 2 : 1; }
            set
            {
                // Any value other than 2 checks 正常: setting 0 or 5 reads back as 1. Setting the
                // value already shown changes no Checked state and raises no event.
                _important.Checked = value == 2;
                _normal.Checked = value != 2;
            }
        }
    }
}
