using System;
using System.Drawing;
using System.Windows.Forms;
using HSUCF.Controls;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// A number box with a caption on its left and its unit on its right. Its figures take the
    /// colour of their trade side (SaleStype).
    /// </summary>
    public class OLabelNumericUpDown : UserControl, IHSValidatingControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        private readonly Label _unit = new Label { Dock = DockStyle.Right, Width = 30, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private readonly NumericUpDown _numeric = new NumericUpDown { Dock = DockStyle.Fill, TextAlign = HorizontalAlignment.Right };
        private SaleStyle _saleStyle;

        public OLabelNumericUpDown()
        {
            Padding = new Padding(0, 2, 0, 0);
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

        public decimal Minimum
        {
            get { return _numeric.Minimum; }
            set { _numeric.Minimum = value; }
        }

        public bool ThousandsSeparator
        {
            get { return _numeric.ThousandsSeparator; }
            set { _numeric.ThousandsSeparator = value; }
        }

        public bool ReadOnly
        {
            get { return _numeric.ReadOnly; }
            set { _numeric.ReadOnly = value; }
        }

        /// <summary>The value; one outside the box's range is held to its nearest end.</summary>
        public decimal Value
        {
            get { return _numeric.Value; }
            set { _numeric.Value = Math.Min(Math.Max(value, _numeric.Minimum), _numeric.Maximum); }
        }

        /// <summary>Whether the box takes values up to Maximum.</summary>
        public bool MaxAllow { get; set; }

        /// <summary>Whether the box takes values down to Minimum.</summary>
        public bool MinAllow { get; set; }

        /// <summary>The values the box takes (Positive and PositiveInteger: none below zero).</summary>
        public NumericRangeType DataRangeType { get; set; }

        public string ErrorMessage { get; set; }

        /// <summary>The colour of the figures: red for a buy, green for a sale.</summary>
        public SaleStyle SaleStype
        {
            get { return _saleStyle; }
            set
            {
                _saleStyle = value;
                switch (value)
                {
                    case SaleStyle.Buy:
                    case SaleStyle.BidStyle:
                    case SaleStyle.BuyDarkRedColor:
                    case SaleStyle.SaleStyle_Buy:
                        _numeric.ForeColor = Color.FromArgb(204, 0, 0);
                        break;
                    case SaleStyle.Sale:
                    case SaleStyle.AskStyle:
                    case SaleStyle.SaleDarkGreenColor:
                    case SaleStyle.SaleStyle_Sell:
                        _numeric.ForeColor = Color.FromArgb(0, 153, 0);
                        break;
                    default:
                        _numeric.ForeColor = SystemColors.WindowText;
                        break;
                }
            }
        }

        public double ToDouble()
        {
            return Convert.ToDouble(Value);
        }

        public int ToInt32()
        {
            return Convert.ToInt32(Value);
        }

        public new bool Focus()
        {
            return _numeric.Focus();
        }

        public HSValidatingEventArgs RaiseHSValidating()
        {
            var args = new HSValidatingEventArgs();
            if (HSValidating != null) HSValidating(this, args);
            return args;
        }
    }
}
