/*
 * Wraps a NumericUpDown between a caption on the left and a unit label on the right, with the
 * number and its range, places and separator passed straight through to the inner box. Value is
 * clamped into Minimum..Maximum before it reaches the box, so Clear and any caller can set any
 * decimal. ValueChanged is raised from the inner box's own event with the editor as sender.
 * RaiseHSValidating makes no checks of its own and leaves the outcome to HSValidating handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HSUCF.Controls;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// A number box with a caption on its left and a unit on its right (NumericEditorUnit), between
    /// Minimum and Maximum, with DecimalPlaces places.
    /// </summary>
    public class OLabelNumericEditor : UserControl, IHSValidatingControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, TextAlign = ContentAlignment.MiddleRight };
        /// <summary>
        /// Minimum and Maximum start at the full decimal range, so the box sets no limit until the
        /// designer sets one.
        /// </summary>
        private readonly NumericUpDown _number = new NumericBox { Dock = DockStyle.Fill, Maximum = decimal.MaxValue, Minimum = decimal.MinValue, TextAlign = HorizontalAlignment.Right };
        private readonly Label _unit = new Label { Dock = DockStyle.Right, Width = 24, TextAlign = ContentAlignment.MiddleLeft };

        public OLabelNumericEditor()
        {
            Padding = new Padding(0, 2, 0, 0);
            // Docking lays out the last-added control first, so the caption and unit take their
            // edges and the number, added first, fills what is left.
            Controls.Add(_number);
            Controls.Add(_unit);
            Controls.Add(_label);
            _number.ValueChanged += (s, e) => { if (ValueChanged != null) ValueChanged(this, e); };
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

        public string NumericEditorUnit
        {
            get { return _unit.Text; }
            set { _unit.Text = value; }
        }

        public int LabelUnitWidth
        {
            get { return _unit.Width; }
            set { _unit.Width = value; }
        }

        public decimal Value
        {
            get { return _number.Value; }
            // Values outside the range are clamped rather than refused; with Minimum 0 and Maximum
            // 100, setting 150 stores 100 and setting -5 stores 0.
            set { _number.Value = Math.Max(_number.Minimum, Math.Min(_number.Maximum, value)); }
        }

        public decimal Maximum
        {
            get { return _number.Maximum; }
            set { _number.Maximum = value; }
        }

        public decimal Minimum
        {
            get { return _number.Minimum; }
            set { _number.Minimum = value; }
        }

        public int DecimalPlaces
        {
            get { return _number.DecimalPlaces; }
            set { _number.DecimalPlaces = value; }
        }

        public bool ThousandsSeparator
        {
            get { return _number.ThousandsSeparator; }
            set { _number.ThousandsSeparator = value; }
        }

        public NumericRangeType DataRangeType { get; set; }
        public OUsableRange UsableRange { get; set; }

        public double ToDouble()
        {
            // The decimal becomes the nearest double, so a value with many digits may be rounded.
            return (double)Value;
        }

        /// <summary>Sets the value back to zero (or the minimum above it).</summary>
        public void Clear()
        {
            // The clamp in Value applies here too: with Minimum 5 the box holds 5, and with
            // Maximum -1 it holds -1.
            Value = 0m;
        }

        public HSValidatingEventArgs RaiseHSValidating()
        {
            // Handlers share this one args object; whatever they leave in it is returned to the
            // caller.
            var args = new HSValidatingEventArgs();
            if (HSValidating != null) HSValidating(this, args);
            return args;
        }
    }
}
