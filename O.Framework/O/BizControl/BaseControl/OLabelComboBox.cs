using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using HSUCF.Controls;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// A drop-down list with a caption: the rows of DataSource, shown by their VisibleColumnNames
    /// (comma separated), with Value the KeyName field of the chosen row ("" for none); a list of
    /// plain values (no KeyName) shows each value as itself. With an editable style (DropDowStyle
    /// Simple or DropDown) Value may also be a text typed or set that is not in the list.
    /// </summary>
    public class OLabelComboBox : hsLabelComboBox, IHSValidatingControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        private readonly ComboBox _combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private object _dataSource;
        private int _itemIndex = -1;

        public OLabelComboBox()
        {
            // The box and caption below take the place of the base's own.
            Controls.Clear();
            Padding = new Padding(0, 2, 0, 0);
            Controls.Add(_combo);
            Controls.Add(_label);
            _combo.SelectedIndexChanged += (s, e) => { if (ValueChanged != null) ValueChanged(this, e); };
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

        public ComboBoxStyle DropDowStyle
        {
            get { return _combo.DropDownStyle; }
            set { _combo.DropDownStyle = value; }
        }

        public int MaxLength
        {
            get { return _combo.MaxLength; }
            set { _combo.MaxLength = value; }
        }

        /// <summary>The text in the box (what is typed, in an editable style).</summary>
        public override string Text
        {
            get { return _combo.Text; }
            set { _combo.Text = value; }
        }

        /// <summary>Empties the box: no row chosen and no text.</summary>
        public void Clear()
        {
            _combo.SelectedIndex = -1;
            _combo.Text = "";
        }

        public string VisibleColumnNames { get; set; }
        public string KeyName { get; set; }

        public override object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                LoadItems();
            }
        }

        /// <summary>The chosen row's index; one set before the rows come is chosen when they do.</summary>
        public int ItemIndex
        {
            get { return _combo.SelectedIndex; }
            set
            {
                _itemIndex = value;
                if (value < _combo.Items.Count) _combo.SelectedIndex = value;
            }
        }

        public override string Value
        {
            get
            {
                var item = _combo.SelectedItem as Item;
                if (item != null) return item.Key;
                return _combo.DropDownStyle == ComboBoxStyle.DropDownList ? "" : _combo.Text;
            }
            set
            {
                var item = _combo.Items.Cast<Item>().FirstOrDefault(o => o.Key == value);
                _combo.SelectedItem = item;
                if (item == null && _combo.DropDownStyle != ComboBoxStyle.DropDownList) _combo.Text = value ?? "";
            }
        }

        public int SelectedIndex
        {
            get { return ItemIndex; }
            set { ItemIndex = value; }
        }


        public HSValidatingEventArgs RaiseHSValidating()
        {
            var args = new HSValidatingEventArgs();
            if (HSValidating != null) HSValidating(this, args);
            return args;
        }

        private void LoadItems()
        {
            _combo.Items.Clear();
            if (_dataSource == null) return;
            var rows = ListBindingHelper.GetList(_dataSource) as IList;
            var properties = ListBindingHelper.GetListItemProperties(_dataSource);
            var key = properties.Find(KeyName ?? "", true);
            var shown = (VisibleColumnNames ?? "").Split(',').Select(n => properties.Find(n.Trim(), true)).Where(p => p != null).ToList();
            if (rows == null) return;
            if (key == null && string.IsNullOrEmpty(KeyName))
            {
                // A list of plain values (e.g. strings): each value is its own key and text.
                foreach (var row in rows) _combo.Items.Add(new Item { Key = Convert.ToString(row), Text = Convert.ToString(row) });
                if (_itemIndex >= 0 && _itemIndex < _combo.Items.Count) _combo.SelectedIndex = _itemIndex;
                return;
            }
            if (key == null) return;
            foreach (var row in rows)
            {
                _combo.Items.Add(new Item
                {
                    Key = Convert.ToString(key.GetValue(row)),
                    Text = string.Join(" ", shown.Select(p => Convert.ToString(p.GetValue(row))))
                });
            }
            if (_itemIndex >= 0 && _itemIndex < _combo.Items.Count) _combo.SelectedIndex = _itemIndex;
        }

        private class Item
        {
            public string Key;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
