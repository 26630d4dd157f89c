using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A text box with a caption on its left; Value is its text.</summary>
    public class OLabelTextBox : UserControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 80, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        private readonly TextBox _text = new TextBox { Dock = DockStyle.Fill };

        public OLabelTextBox()
        {
            Padding = new Padding(0, 4, 0, 0);
            Controls.Add(_text);
            Controls.Add(_label);
        }

        public string LabelText
        {
            get { return _label.Text; }
            set { _label.Text = value; }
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

        public int LabelWidth
        {
            get { return _label.Width; }
            set { _label.Width = value; }
        }

        /// <summary>What the box takes (see TextBoxMode).</summary>
        public TextBoxMode TextBoxType { get; set; }
    }
}
