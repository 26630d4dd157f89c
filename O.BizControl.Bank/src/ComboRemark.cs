using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.Bank
{
    /// <summary>An order's remark: a text box with a caption (Title when it is set); Text is the remark.</summary>
    public class ComboRemark : UserControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, Text = "备注", TextAlign = ContentAlignment.MiddleRight };
        private readonly TextBox _text = new TextBox { Dock = DockStyle.Fill, MaxLength = 256 };

        public ComboRemark()
        {
            Padding = new Padding(0, 2, 0, 0);
            Controls.Add(_text);
            Controls.Add(_label);
        }

        public string LabelText
        {
            get { return _label.Text; }
            set { _label.Text = value; }
        }

        public string Title
        {
            get { return _label.Text; }
            set { if (!string.IsNullOrEmpty(value)) _label.Text = value; }
        }

        public int LabelWidth
        {
            get { return _label.Width; }
            set { _label.Width = value; }
        }

        /// <summary>Whether the user may lock the remark (so it stays when the panel resets).</summary>
        public bool EnableLockMode { get; set; }

        public override string Text
        {
            get { return _text.Text; }
            set { _text.Text = value; }
        }

        public override void ResetText()
        {
            _text.Text = "";
        }
    }
}
