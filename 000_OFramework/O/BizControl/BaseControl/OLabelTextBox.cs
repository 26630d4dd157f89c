using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HSUCF.Controls;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// A text box with a caption on its left. Before its HSValidating handlers it checks its own
    /// settings: a value is required unless AllowEmpty, at least MinLength long, and with
    /// RegularMode Custom it must match CustomRegExp; a refusal carries CustomErrorMessage (or
    /// ErrorMessage).
    /// </summary>
    public class OLabelTextBox : UserControl, IHSValidatingControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, TextAlign = ContentAlignment.MiddleRight };
        private readonly TextBox _text = new TextBox { Dock = DockStyle.Fill };

        public OLabelTextBox()
        {
            Padding = new Padding(0, 2, 0, 0);
            Controls.Add(_text);
            Controls.Add(_label);
            AllowEmpty = true;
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

        public string Value
        {
            get { return _text.Text; }
            set { _text.Text = value ?? ""; }
        }

        public int MaxLength
        {
            get { return _text.MaxLength; }
            set { _text.MaxLength = value; }
        }

        public int MinLength { get; set; }
        public bool AllowEmpty { get; set; }
        public RegularValidationMode RegularMode { get; set; }
        public string CustomRegExp { get; set; }
        public string CustomErrorMessage { get; set; }
        public string ErrorMessage { get; set; }

        /// <summary>Whether a refused box takes the focus (the validating button focuses it).</summary>
        public bool IsFocusErrorControl { get; set; }
        public FontSizeType FontSizeType { get; set; }
        public TxtboxForeColorEnum ForeColorStyle { get; set; }
        public TxtboxForeColorEnum DisableForeColorStyle { get; set; }
        public Color DisabledTextBoxForeColor { get; set; }
        public Color LabelUnitBackColor { get; set; }
        public Size AutoCompleteMaximumSize { get; set; }
        public TextBoxMode TextBoxType
        {
            get { return _text.ReadOnly ? TextBoxMode.ReadOnly : TextBoxMode.Normal; }
            set { _text.ReadOnly = value == TextBoxMode.ReadOnly; }
        }

        public void Clear()
        {
            _text.Clear();
        }

        public HSValidatingEventArgs RaiseHSValidating()
        {
            var args = new HSValidatingEventArgs();
            var message = string.IsNullOrEmpty(CustomErrorMessage) ? ErrorMessage : CustomErrorMessage;
            if ((!AllowEmpty && Value.Length == 0) || (Value.Length > 0 && Value.Length < MinLength)
                || (RegularMode == RegularValidationMode.Custom && !string.IsNullOrEmpty(CustomRegExp) && !Regex.IsMatch(Value, CustomRegExp)))
            {
                args.Result = false;
                args.ErrorMessage = (message ?? "") == "" ? LabelText : message;
                return args;
            }
            if (HSValidating != null) HSValidating(this, args);
            return args;
        }
    }
}
