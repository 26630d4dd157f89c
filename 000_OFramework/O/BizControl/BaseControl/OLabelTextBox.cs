using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HSUCF.Controls;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// A text box with a caption. Its own checks come before HSValidating: with AllowEmpty false
    /// (or RegularMode EmptyValidation) an empty text is refused, a text shorter than MinLength is
    /// refused, and with RegularMode Custom a text that does not match CustomRegExp is refused
    /// (with CustomErrorMessage); the other refusals show ErrorMessage, or the caption and 不能为空.
    /// </summary>
    public class OLabelTextBox : UserControl, IHSValidatingControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, TextAlign = ContentAlignment.MiddleRight };
        private readonly TextBox _text = new TextBox { Dock = DockStyle.Fill };
        private FontSizeType _fontSizeType;

        public OLabelTextBox()
        {
            Padding = new Padding(0, 2, 0, 0);
            AllowEmpty = true;
            ErrorMessage = "";
            CustomErrorMessage = "";
            Controls.Add(_text);
            Controls.Add(_label);
            _text.TextChanged += (s, e) => { if (ValueChanged != null) ValueChanged(this, e); };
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

        public bool ReadOnly
        {
            get { return _text.ReadOnly; }
            set { _text.ReadOnly = value; }
        }

        public int MinLength { get; set; }
        public bool AllowEmpty { get; set; }
        public string ErrorMessage { get; set; }
        public RegularValidationMode RegularMode { get; set; }
        public string CustomRegExp { get; set; }
        public string CustomErrorMessage { get; set; }
        public TxtboxForeColorEnum ForeColorStyle { get; set; }

        public FontSizeType FontSizeType
        {
            get { return _fontSizeType; }
            set
            {
                _fontSizeType = value;
                _text.Font = new Font(Font.FontFamily, value == FontSizeType.Big ? 12f : Font.Size);
            }
        }

        public HSValidatingEventArgs RaiseHSValidating()
        {
            var args = new HSValidatingEventArgs();
            var text = Value;
            var empty = string.IsNullOrEmpty(text.Trim());
            if (empty && (!AllowEmpty || RegularMode == RegularValidationMode.EmptyValidation))
                Refuse(args, ErrorMessage);
            else if (!empty && text.Length < MinLength)
                Refuse(args, ErrorMessage);
            else if (RegularMode == RegularValidationMode.Custom && !string.IsNullOrEmpty(CustomRegExp) && !Regex.IsMatch(text, CustomRegExp))
                Refuse(args, CustomErrorMessage);
            if (args.Result && HSValidating != null) HSValidating(this, args);
            return args;
        }

        private void Refuse(HSValidatingEventArgs args, string message)
        {
            args.Result = false;
            args.ErrorMessage = string.IsNullOrEmpty(message) ? LabelText + "不能为空" : message;
        }
    }
}
