using System;
using System.Drawing;
using System.Windows.Forms;
using HSUCF.Controls;

namespace O.BizControl.BaseControl
{
    /// <summary>A text box with a caption on its left; Value is the text.</summary>
    public class OLabelTextBox : hsLabelTextBoxXP, IHSValidatingControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, TextAlign = ContentAlignment.MiddleRight };
        private readonly TextBox _text = new TextBox { Dock = DockStyle.Fill };

        public OLabelTextBox()
        {
            Padding = new Padding(0, 2, 0, 0);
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

        /// <summary>What a failed check of the box says.</summary>
        public string ErrorMessage { get; set; }

        public HSValidatingEventArgs RaiseHSValidating()
        {
            var args = new HSValidatingEventArgs();
            if (HSValidating != null) HSValidating(this, args);
            return args;
        }
    }
}
