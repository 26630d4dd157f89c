// Stand-in for AMF.BaseControlWF.OLabelMultiComboBox (AMF host framework): a caption and a list of
// checkable items (DataSource); Value is the checked items joined by ',' (setting it raises
// ValueChanged when the checked items change), GetSelectItems the checked items (null when none).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AMF.BaseControlWF
{
    public class OLabelMultiComboBox : UserControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        private readonly CheckedListBox _items = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private bool _setting;

        public OLabelMultiComboBox()
        {
            AllowEmpty = true;
            Controls.Add(_items);
            Controls.Add(_label);
            _items.ItemCheck += (s, e) => { if (!_setting) BeginInvoke(new Action(RaiseValueChanged)); };
        }

        public event EventHandler ValueChanged;

        public string LabelText { get { return _label.Text; } set { _label.Text = value; } }
        public int LabelWidth { get { return _label.Width; } set { _label.Width = value; } }
        public bool AllowEmpty { get; set; }
        public string ErrorMessage { get; set; }

        public object DataSource
        {
            set
            {
                _items.Items.Clear();
                if (value is IEnumerable)
                    foreach (var item in (IEnumerable)value) _items.Items.Add(item);
            }
        }

        public string Value
        {
            get { return string.Join(",", _items.CheckedItems.Cast<object>().Select(o => o.ToString()).ToArray()); }
            set
            {
                var wanted = (value ?? "").Split(',');
                var before = Value;
                _setting = true;
                try
                {
                    for (int i = 0; i < _items.Items.Count; i++)
                        _items.SetItemChecked(i, wanted.Contains(_items.Items[i].ToString()));
                }
                finally
                {
                    _setting = false;
                }
                if (Value != before) RaiseValueChanged();
            }
        }

        public List<object> GetSelectItems()
        {
            var items = _items.CheckedItems.Cast<object>().ToList();
            return items.Count == 0 ? null : items;
        }

        private void RaiseValueChanged()
        {
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }
    }
}
