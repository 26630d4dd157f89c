using System;
using System.Windows.Forms;
using HSUCF.Controls;

namespace O.BizControl.BaseControl
{
    /// <summary>A number box with a caption on its left and its unit on its right (a value set outside its range is brought within it).</summary>
    public class OLabelNumericUpDown : UserControl, IHSValidatingControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        private readonly Label _unit = new Label { Dock = DockStyle.Right, Width = 30, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        // Up to 15 digits unless the designer sets a Maximum (amounts in yuan run past the box's own 100).
        private readonly NumericUpDown _numeric = new NumericBox { Dock = DockStyle.Fill, TextAlign = HorizontalAlignment.Right, Maximum = 999999999999999m };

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

        /// <summary>The number, brought within Minimum and Maximum.</summary>
        public decimal Value
        {
            get { return _numeric.Value; }
            set { _numeric.Value = Math.Max(_numeric.Minimum, Math.Min(_numeric.Maximum, value)); }
        }

        public decimal Minimum
        {
            get { return _numeric.Minimum; }
            set { _numeric.Minimum = value; }
        }

        public int LabelWidth
        {
            get { return _label.Width; }
            set { _label.Width = value; }
        }

        public bool ThousandsSeparator
        {
            get { return _numeric.ThousandsSeparator; }
            set { _numeric.ThousandsSeparator = value; }
        }

        public bool ReadOnly
        {
            get { return _numeric.ReadOnly; }
            set
            {
                _numeric.ReadOnly = value;
                _numeric.Increment = value ? 0 : Math.Max(_numeric.Increment, 1m / (decimal)Math.Pow(10, _numeric.DecimalPlaces));
            }
        }

        /// <summary>Whether a zero value is refused (with ErrorMessage, or the caption and 不能为空).</summary>
        public bool Required { get; set; }
        public string ErrorMessage { get; set; }
        public NumericRangeType DataRangeType { get; set; }
        public FontSizeType FontSizeType { get; set; }

        /// <summary>Whether the box may be left empty.</summary>
        public bool EnableEmpty { get; set; }

        /// <summary>Whether Enter moves on from the box (as Tab does).</summary>
        public bool EnableEnterSubtract { get; set; }

        /// <summary>The side the figure is of (the buy side red, the sell side green).</summary>
        public SaleStyle SaleStype
        {
            get { return _saleStyle; }
            set
            {
                _saleStyle = value;
                var name = value.ToString();
                _numeric.ForeColor = name == "Buy" || name == "Purchase" || name == "SaleBuy" || name == "BidStyle" || name == "BuyDarkRedColor" || name == "SaleStyle_Buy"
                    ? System.Drawing.Color.FromArgb(204, 0, 0)
                    : name == "Sell" || name == "Sale" || name == "Sales" || name == "SaleSale" || name == "AskStyle" || name == "SaleDarkGreenColor" || name == "SaleStyle_Sell"
                    ? System.Drawing.Color.FromArgb(0, 153, 0) : System.Drawing.SystemColors.WindowText;
            }
        }

        private SaleStyle _saleStyle;

        /// <summary>Whether the box takes values up to Maximum.</summary>
        public bool MaxAllow { get; set; }

        /// <summary>Whether the box takes values down to Minimum.</summary>
        public bool MinAllow { get; set; }

        public new bool Focus()
        {
            return _numeric.Focus();
        }

        public int ToInt32()
        {
            return Convert.ToInt32(Value);
        }

        /// <summary>Sets the value back to zero (or the minimum above it).</summary>
        public void Clear()
        {
            Value = Math.Max(0m, Minimum);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (EnableEnterSubtract && keyData == Keys.Enter)
            {
                var form = FindForm();
                if (form != null) form.SelectNextControl(this, true, true, true, true);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public double ToDouble()
        {
            return Convert.ToDouble(Value);
        }

        public HSValidatingEventArgs RaiseHSValidating()
        {
            var args = new HSValidatingEventArgs();
            if (Required && Value == 0m)
            {
                args.Result = false;
                args.ErrorMessage = string.IsNullOrEmpty(ErrorMessage) ? LabelText + "不能为空" : ErrorMessage;
            }
            if (args.Result && HSValidating != null) HSValidating(this, args);
            return args;
        }
    }
}
