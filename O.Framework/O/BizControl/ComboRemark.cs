using System.Windows.Forms;

namespace O.BizControl
{
    /// <summary>
    /// An editable remark box with a caption: the user types a remark or picks one typed before in
    /// this session (Text is the remark). EnableLockMode keeps the last remark for the next use.
    /// </summary>
    public class ComboRemark : UserControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        private readonly ComboBox _combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown };

        public ComboRemark()
        {
            Padding = new Padding(0, 2, 0, 0);
            Controls.Add(_combo);
            Controls.Add(_label);
            _combo.Leave += (s, e) =>
            {
                var text = _combo.Text;
                if (text.Length > 0 && !_combo.Items.Contains(text)) _combo.Items.Insert(0, text);
            };
        }

        public string LabelText
        {
            get { return _label.Text; }
            set { _label.Text = value; }
        }

        /// <summary>The remarks' heading (what kind of remark is asked for).</summary>
        public string Title { get; set; }

        public bool EnableLockMode { get; set; }

        public override string Text
        {
            get { return _combo.Text; }
            set { _combo.Text = value; }
        }
    }
}
