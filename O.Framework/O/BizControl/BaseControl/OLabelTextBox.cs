using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HSUCF.Controls;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// A text box with a caption on its left and its unit on its right. Checked when an OFlatButton
    /// of its validate group is clicked, its own checks coming before HSValidating: Required, not
    /// AllowEmpty, or RegularMode EmptyValidation refuses an empty text, MinLength a shorter one
    /// (with RegularMessage or ErrorMessage, else the caption and 不能为空), and RegularMode
    /// CustomRegex (or Custom) a text CustomRegExp does not match (with CustomErrorMessage or
    /// ErrorMessage).
    /// </summary>
    public class OLabelTextBox : hsLabelTextBoxXP, IHSValidatingControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, TextAlign = ContentAlignment.MiddleRight };
        private readonly Label _unit = new Label { Dock = DockStyle.Right, Width = 0, TextAlign = ContentAlignment.MiddleLeft };
        private readonly TextBox _text = new TextBox { Dock = DockStyle.Fill };
        private FontSizeType _fontSizeType;

        public OLabelTextBox()
        {
            Padding = new Padding(0, 2, 0, 0);
            AllowEmpty = true;
            Controls.Add(_text);
            Controls.Add(_unit);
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

        public bool LabelVisible
        {
            get { return _label.Visible; }
            set { _label.Visible = value; }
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

        public override string Value
        {
            get { return _text.Text; }
            set { _text.Text = value ?? ""; }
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

        public FontSizeType FontSizeType
        {
            get { return _fontSizeType; }
            set
            {
                _fontSizeType = value;
                _text.Font = new Font(Font.FontFamily, value == FontSizeType.Big ? 12f : Font.Size);
            }
        }

        public new void Focus()
        {
            _text.Focus();
        }

        public HSValidatingEventArgs RaiseHSValidating()
        {
            var args = new HSValidatingEventArgs();
            var text = _text.Text;
            if (text.Length == 0 && (Required || !AllowEmpty)
                || text.Trim().Length == 0 && RegularMode == RegularValidationMode.EmptyValidation)
            {
                Refuse(args, RegularMessage ?? ErrorMessage);
            }
            else if (text.Length < MinLength)
            {
                Refuse(args, RegularMessage ?? ErrorMessage);
            }
            else if ((RegularMode == RegularValidationMode.CustomRegex || RegularMode == RegularValidationMode.Custom)
                && !string.IsNullOrEmpty(CustomRegExp) && !Regex.IsMatch(text, CustomRegExp))
            {
                args.Result = false;
                args.ErrorMessage = !string.IsNullOrEmpty(CustomErrorMessage) ? CustomErrorMessage : ErrorMessage ?? "";
            }
            if (args.Result && HSValidating != null) HSValidating(this, args);
            if (!args.Result && IsFocusErrorControl) Focus();
            return args;
        }

        /// <summary>Refuses the text with the message, or the caption and 不能为空 where there is none.</summary>
        private void Refuse(HSValidatingEventArgs args, string message)
        {
            args.Result = false;
            args.ErrorMessage = !string.IsNullOrEmpty(message) ? message : LabelText + "不能为空";
        }
    }
}
