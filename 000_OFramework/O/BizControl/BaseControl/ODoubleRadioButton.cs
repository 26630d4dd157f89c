using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A caption and a choice between two radio buttons (value 0 the first, 1 the second).</summary>
    public class ODoubleRadioButton : UserControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, TextAlign = ContentAlignment.MiddleRight };
        private readonly RadioButton _first = new RadioButton { Dock = DockStyle.Left, Width = 70, Checked = true };
        private readonly RadioButton _second = new RadioButton { Dock = DockStyle.Left, Width = 70 };

        public ODoubleRadioButton()
        {
            Controls.Add(_second);
            Controls.Add(_first);
            Controls.Add(_label);
        }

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

        /// <summary>The chosen button: 0 the first, 1 the second.</summary>
        public int SelectValue
        {
            get { return _second.Checked ? 1 : 0; }
        }

        public void SetSelectValue(int value)
        {
            if (value == 0) _first.Checked = true;
            else _second.Checked = true;
        }
    }
}
