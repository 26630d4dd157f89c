// Stand-in for AMF.BaseControlWF.OLabelTextBox (AMF host framework): a caption and a text box.
using System;
using System.Windows.Forms;

namespace AMF.BaseControlWF
{
    public class OLabelTextBox : UserControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        private readonly TextBox _text = new TextBox { Dock = DockStyle.Fill };

        public OLabelTextBox()
        {
            Controls.Add(_text);
            Controls.Add(_label);
            _text.TextChanged += (s, e) => { if (ValueChanged != null) ValueChanged(this, e); };
        }

        public event EventHandler ValueChanged;

        public string LabelText { get { return _label.Text; } set { _label.Text = value; } }
        public int LabelWidth { get { return _label.Width; } set { _label.Width = value; } }

        public string Value
        {
            get { return _text.Text; }
            set { _text.Text = value ?? ""; }
        }
    }
}
