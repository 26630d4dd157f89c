using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HSUCF.Controls;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// A text box with a caption on its left and its unit on its right. Checked when an OFlatButton
    /// of its validate group is clicked: Required (or not AllowEmpty) refuses an empty text with
    /// RegularMessage, MinLength a shorter one, and RegularMode CustomRegex a text CustomRegExp does
    /// not match, with CustomErrorMessage (else ErrorMessage).
    /// </summary>
    public class OLabelTextBox : UserControl, IHSValidatingControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        private readonly Label _unit = new Label { Dock = DockStyle.Right, Width = 0, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private readonly TextBox _text = new TextBox { Dock = DockStyle.Fill };

        public OLabelTextBox()
        {
            Padding = new Padding(0, 2, 0, 0);
            AllowEmpty = true;
            Controls.Add(_text);
            Controls.Add(_unit);
            Controls.Add(_label);
        }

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

        public string TextBoxUnit
        {
            get { return _unit.Text; }
            set
            {
                _unit.Text = value;
                _unit.Width = string.IsNullOrEmpty(value) ? 0 : 30;
            }
        }

        public string Value
        {
            get { return _text.Text; }
            set { _text.Text = value; }
        }

        public bool ReadOnly
        {
            get { return _text.ReadOnly; }
            set { _text.ReadOnly = value; }
        }

        public int MaxLength
        {
            get { return _text.MaxLength; }
            set { _text.MaxLength = value; }
        }

        public int MinLength { get; set; }
        public bool Required { get; set; }
        public bool AllowEmpty { get; set; }
        public RegularValidationMode RegularMode { get; set; }
        public string CustomRegExp { get; set; }
        public string ErrorMessage { get; set; }
        public string RegularMessage { get; set; }
        /// <summary>Whether the box takes the focus when it refuses its text.</summary>
        public bool IsFocusErrorControl { get; set; }
        public string CustomErrorMessage { get; set; }
        public FontSizeType FontSizeType { get; set; }
        public TxtboxForeColorEnum ForeColorStyle { get; set; }
        public TxtboxForeColorEnum DisableForeColorStyle { get; set; }
        public Color DisabledTextBoxForeColor { get; set; }
        public Color LabelUnitBackColor { get; set; }
        public Size AutoCompleteMaximumSize { get; set; }

        /// <summary>Whether the box takes typing or only shows its value.</summary>
        public TextBoxMode TextBoxType
        {
            get { return _text.ReadOnly ? TextBoxMode.ReadOnly : TextBoxMode.Normal; }
            set { _text.ReadOnly = value == TextBoxMode.ReadOnly; }
        }

        public void Clear()
        {
            _text.Clear();
        }

        public new void Focus()
        {
            _text.Focus();
        }

        public HSValidatingEventArgs RaiseHSValidating()
        {
            var args = new HSValidatingEventArgs();
            var text = _text.Text;
            if (text.Length == 0 && (Required || !AllowEmpty))
            {
                args.Result = false;
                args.ErrorMessage = RegularMessage ?? ErrorMessage ?? "";
            }
            else if (text.Length < MinLength)
            {
                args.Result = false;
                args.ErrorMessage = RegularMessage ?? ErrorMessage ?? "";
            }
            else if (RegularMode == RegularValidationMode.CustomRegex && !string.IsNullOrEmpty(CustomRegExp) && !Regex.IsMatch(text, CustomRegExp))
            {
                args.Result = false;
                args.ErrorMessage = CustomErrorMessage ?? ErrorMessage ?? "";
            }
            if (args.Result && HSValidating != null) HSValidating(this, args);
            if (!args.Result && IsFocusErrorControl) Focus();
            return args;
        }
    }
}
