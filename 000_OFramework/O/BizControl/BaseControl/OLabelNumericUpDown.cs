using System;
using System.Windows.Forms;
using HSUCF.Controls;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// A number box with a caption on its left and its unit on its right; a value set outside
    /// Minimum..Maximum is brought within them.
    /// </summary>
    public class OLabelNumericUpDown : UserControl, IHSValidatingControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        private readonly Label _unit = new Label { Dock = DockStyle.Right, Width = 30, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private readonly NumericUpDown _numeric = new NumericUpDown { Dock = DockStyle.Fill, TextAlign = HorizontalAlignment.Right };
        private NumericRangeType _rangeType;

        public OLabelNumericUpDown()
        {
            Padding = new Padding(0, 2, 0, 0);
            _numeric.Maximum = 999999999999m;
            Controls.Add(_numeric);
            Controls.Add(_unit);
            Controls.Add(_label);
            _numeric.ValueChanged += (s, e) => { if (ValueChanged != null) ValueChanged(this, e); };
        }

        public event EventHandler ValueChanged;
        public event EventHandler<HSValidatingEventArgs> HSValidating;

        public string LabelText
        {
            get { return _label.Text; }
            set { _label.Text = value; }
        }

        public int LabelWidth
        {
            get { return _label.Width; }
            set { _label.Width = value; }
        }

        public FontSizeType FontSizeType { get; set; }

        /// <summary>What a failed check of the box says.</summary>
        public string ErrorMessage { get; set; }

        /// <summary>Whether the box may be left empty.</summary>
        public bool EnableEmpty { get; set; }

        /// <summary>The values the box takes: 0 and more, or 0 to 100 per cent.</summary>
        public NumericRangeType DataRangeType
        {
            get { return _rangeType; }
            set
            {
                _rangeType = value;
                if (value != NumericRangeType.All) _numeric.Minimum = 0;
                if (value == NumericRangeType.NonnegativePercent) _numeric.Maximum = 100;
            }
        }

        public bool ThousandsSeparator
        {
            get { return _numeric.ThousandsSeparator; }
            set { _numeric.ThousandsSeparator = value; }
        }

        public decimal Minimum
        {
            get { return _numeric.Minimum; }
            set { _numeric.Minimum = value; }
        }

        public string NumericUpDownUnit
        {
            get { return _unit.Text; }
            set { _unit.Text = value; }
        }

        public int LabelUnitWidth
        {
            get { return _unit.Width; }
            set { _unit.Width = value; }
        }

        public int DecimalPlaces
        {
            get { return _numeric.DecimalPlaces; }
            set { _numeric.DecimalPlaces = value; }
        }

        public decimal Increment
        {
            get { return _numeric.Increment; }
            set { _numeric.Increment = value; }
        }

        public decimal Maximum
        {
            get { return _numeric.Maximum; }
            set { _numeric.Maximum = value; }
        }

        public decimal Value
        {
            get { return _numeric.Value; }
            set { _numeric.Value = Math.Min(Math.Max(value, _numeric.Minimum), _numeric.Maximum); }
        }

        /// <summary>Whether the box takes values up to Maximum.</summary>
        public bool MaxAllow { get; set; }

        public double ToDouble()
        {
            return Convert.ToDouble(Value);
        }

        public HSValidatingEventArgs RaiseHSValidating()
        {
            var args = new HSValidatingEventArgs();
            if (HSValidating != null) HSValidating(this, args);
            return args;
        }
    }
}
