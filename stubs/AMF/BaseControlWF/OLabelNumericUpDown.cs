// Stand-in for AMF.BaseControlWF.OLabelNumericUpDown (AMF host framework): a caption and a number box.
using System;
using System.Windows.Forms;

namespace AMF.BaseControlWF
{
    public class OLabelNumericUpDown : UserControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        private readonly NumericUpDown _number = new NumericUpDown { Dock = DockStyle.Fill };

        public OLabelNumericUpDown()
        {
            Controls.Add(_number);
            Controls.Add(_label);
            _number.ValueChanged += (s, e) => { if (ValueChanged != null) ValueChanged(this, e); };
        }

        public event EventHandler ValueChanged;

        public string LabelText { get { return _label.Text; } set { _label.Text = value; } }
        public int LabelWidth { get { return _label.Width; } set { _label.Width = value; } }
        public int LabelUnitWidth { get; set; }
        public int WatermarkWidth { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>Whether values up to Maximum are allowed (the box's limit).</summary>
        public bool MaxAllow { get; set; }
        public int DecimalPlaces { get { return _number.DecimalPlaces; } set { _number.DecimalPlaces = value; } }
        public decimal Increment { get { return _number.Increment; } set { _number.Increment = value; } }
        public decimal Maximum { get { return _number.Maximum; } set { _number.Maximum = value; } }
        public bool ThousandsSeparator { get { return _number.ThousandsSeparator; } set { _number.ThousandsSeparator = value; } }

        public decimal Value
        {
            get { return _number.Value; }
            set { _number.Value = value; }
        }
    }
}
