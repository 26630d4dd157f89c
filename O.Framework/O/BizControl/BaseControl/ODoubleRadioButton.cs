/*
 * Lays a caption on the left and two auto-sized radio buttons in a row that fills the rest, with
 * the captions passed straight through to those controls. The checked button is read two ways:
 * SelectValue folds "none" into 0, while ItemValue gives -1 for none. SetSelectValue writes it,
 * and SelectValueChanged fires each time a button becomes checked, by the user or by code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// A two-way choice with a caption (LabelName): ItemValue 0 for the first button
    /// (RadioButtonName1), 1 for the second; -1 while neither is chosen.
    /// </summary>
    public class ODoubleRadioButton : UserControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, TextAlign = ContentAlignment.MiddleRight };
        private readonly RadioButton _first = new RadioButton { AutoSize = true };
        private readonly RadioButton _second = new RadioButton { AutoSize = true };
        private readonly FlowLayoutPanel _buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };

        public ODoubleRadioButton()
        {
            _buttons.Controls.Add(_first);
            _buttons.Controls.Add(_second);
            Controls.Add(_buttons);
            Controls.Add(_label);
            // Only the button that becomes checked raises the event, so a switch between the two
            // raises it once.
            _first.CheckedChanged += (s, e) => { if (_first.Checked) OnSelectValueChanged(); };
            _second.CheckedChanged += (s, e) => { if (_second.Checked) OnSelectValueChanged(); };
        }

        public event EventHandler<EventArgs> SelectValueChanged;
        public event EventHandler<EventArgs> LockStateChanged;

        public string LabelName
        {
            get { return _label.Text; }
            set { _label.Text = value; }
        }

        public string RadioButtonName1
        {
            get { return _first.Text; }
            set { _first.Text = value; }
        }

        public string RadioButtonName2
        {
            get { return _second.Text; }
            set { _second.Text = value; }
        }

        /// <summary>The width of the caption.</summary>
        public int ColumnWidth
        {
            get { return _label.Width; }
            set { _label.Width = value; }
        }

        public OUsableRange UsableRange { get; set; }

        /// <summary>The chosen button: 0 the first (or none), 1 the second.</summary>
        public int SelectValue
        {
            // Cannot tell the first button from none, because both give 0. Use ItemValue where
            // that matters.
            get { return _second.Checked ? 1 : 0; }
        }

        public int ItemValue
        {
            get { return _first.Checked ? 0 : _second.Checked ? 1 : -1; }
            set { SetSelectValue(value); }
        }

        public void SetSelectValue(int value)
        {
            // A value other than 0 or 1, such as -1, clears both buttons. After that, ItemValue
            // reads -1 and SelectValue reads 0, and no event is raised.
            _first.Checked = value == 0;
            _second.Checked = value == 1;
        }

        protected virtual void OnSelectValueChanged()
        {
            if (SelectValueChanged != null) SelectValueChanged(this, EventArgs.Empty);
        }

        protected virtual void OnLockStateChanged()
        {
            if (LockStateChanged != null) LockStateChanged(this, EventArgs.Empty);
        }
    }
}
