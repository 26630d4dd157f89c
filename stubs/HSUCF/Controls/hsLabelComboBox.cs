// Stand-in for HSUCF.Controls.hsLabelComboBox: a drop-down list with a caption, the base of the
// client's label combo controls. It lists the rows of DataSource, shown by VisibleColumnNames
// (separated by ',', '#' or '|'; all the fields where none are named) and keyed by the KeyName
// field (names match the rows' fields without regard to case or '_'; a key name that matches none
// keys by the first field), less the keys not in Includes or in Excludes (keys separated by ',' or
// '#'); Value is the chosen row's key ("" for none).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace HSUCF.Controls
{
    public class hsLabelComboBox : InputUserControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, TextAlign = ContentAlignment.MiddleRight };
        private readonly ComboBox _combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private object _dataSource;
        private string _includes = "";
        private string _excludes = "";
        private int _itemIndex = -1;
        private string _pendingValue;
        private bool _isLocked;
        private string _lastValue = "";

        public hsLabelComboBox()
        {
            Padding = new Padding(0, 2, 0, 0);
            ErrorMessage = "";
            Controls.Add(_combo);
            Controls.Add(_label);
            _combo.SelectedIndexChanged += (s, e) =>
            {
                var value = Value;
                var args = new ComboBoxValueChangedEventArgs(_lastValue, value);
                _lastValue = value;
                OnValueChanged(args);
            };
        }

        public event EventHandler<ComboBoxValueChangedEventArgs> ValueChanged;
        public event EventHandler<HSValidatingEventArgs> HSValidating;
        public event EventHandler LockedChanged;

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

        public string KeyName { get; set; }
        public string VisibleColumnNames { get; set; }

        /// <summary>Whether a value must be chosen: HSValidating refuses none with ErrorMessage.</summary>
        public bool Required { get; set; }
        public string ErrorMessage { get; set; }

        /// <summary>Whether the list starts with an empty row.</summary>
        public bool InsertNullItem { get; set; }
        public ComboBoxStyle DropDowStyle
        {
            get { return _combo.DropDownStyle; }
            set { _combo.DropDownStyle = value; }
        }

        /// <summary>The row height of the original list (the WinForms list keeps the font's).</summary>
        public int ItemHeight { get; set; }

        // Keyboard behaviour of the original control; the WinForms list moves by itself.
        public bool IsSkipByDown { get; set; }
        public bool IsSkipByUp { get; set; }
        public int KeyPressInterval { get; set; }
        public bool IsResetValue { get; set; }

        /// <summary>Whether the user may lock the choice (IsLocked keeps it when the screen resets).</summary>
        public bool EnableLockMode { get; set; }

        public bool IsLocked
        {
            get { return _isLocked; }
            set
            {
                if (_isLocked == value) return;
                _isLocked = value;
                if (LockedChanged != null) LockedChanged(this, EventArgs.Empty);
            }
        }

        public string Includes
        {
            get { return _includes; }
            set
            {
                _includes = value ?? "";
                LoadItems();
            }
        }

        public string Excludes
        {
            get { return _excludes; }
            set
            {
                _excludes = value ?? "";
                LoadItems();
            }
        }

        public virtual object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                LoadItems();
            }
        }

        /// <summary>
        /// The chosen row's index among the data source's rows (the empty row of InsertNullItem not
        /// counted; -1 for none); one set before the rows come is chosen when they do.
        /// </summary>
        public int ItemIndex
        {
            get { return Math.Max(-1, _combo.SelectedIndex - NullRows); }
            set
            {
                _itemIndex = value;
                if (value + NullRows < _combo.Items.Count) _combo.SelectedIndex = value < 0 ? -1 : value + NullRows;
            }
        }

        private int NullRows
        {
            get { return InsertNullItem ? 1 : 0; }
        }

        public int SelectedIndex
        {
            get { return ItemIndex; }
            set { ItemIndex = value; }
        }

        public virtual string Value
        {
            get
            {
                var item = _combo.SelectedItem as Item;
                return item == null ? "" : item.Key;
            }
            set
            {
                var item = _combo.Items.Cast<Item>().FirstOrDefault(o => o.Key == value);
                _pendingValue = item == null ? value : null;
                _combo.SelectedItem = item;
                if (item == null) _combo.SelectedIndex = -1;
            }
        }

        /// <summary>The chosen row of the data source, or null.</summary>
        public object GetSelectItem()
        {
            var item = _combo.SelectedItem as Item;
            return item == null ? null : item.Row;
        }

        /// <summary>Raises HSValidating (after the Required check) and answers its outcome.</summary>
        public HSValidatingEventArgs RaiseHSValidating()
        {
            var args = new HSValidatingEventArgs();
            if (Required && Value.Length == 0)
            {
                args.Result = false;
                args.ErrorMessage = string.IsNullOrEmpty(ErrorMessage) ? LabelText + "不能为空" : ErrorMessage;
            }
            if (args.Result && HSValidating != null) HSValidating(this, args);
            return args;
        }

        protected virtual void OnValueChanged(ComboBoxValueChangedEventArgs e)
        {
            if (ValueChanged != null) ValueChanged(this, e);
        }

        /// <summary>Fills the list from the data source again, keeping the chosen key where it is still there.</summary>
        protected void LoadItems()
        {
            var chosen = _pendingValue ?? Value;
            _combo.Items.Clear();
            if (InsertNullItem) _combo.Items.Add(new Item { Key = "", Text = "" });
            if (_dataSource != null)
            {
                var rows = ListBindingHelper.GetList(_dataSource) as IList;
                var properties = ListBindingHelper.GetListItemProperties(_dataSource);
                var key = Field(properties, KeyName) ?? (properties.Count > 0 ? properties[0] : null);
                var shown = string.IsNullOrEmpty(VisibleColumnNames) ? properties.Cast<PropertyDescriptor>().ToList()
                    : VisibleColumnNames.Split(',', '#', '|').Select(n => Field(properties, n)).Where(p => p != null).ToList();
                var includes = Keys(_includes);
                var excludes = Keys(_excludes);
                if (rows != null && key != null)
                {
                    foreach (var row in rows)
                    {
                        var k = Convert.ToString(key.GetValue(row));
                        if (includes.Count > 0 && !includes.Contains(k)) continue;
                        if (excludes.Contains(k)) continue;
                        _combo.Items.Add(new Item
                        {
                            Key = k,
                            Row = row,
                            Text = shown.Count == 0 ? k : string.Join(" ", shown.Select(p => Convert.ToString(p.GetValue(row))))
                        });
                    }
                }
            }
            var again = _combo.Items.Cast<Item>().FirstOrDefault(o => o.Key == chosen && chosen != "");
            if (again != null)
            {
                _combo.SelectedItem = again;
                _pendingValue = null;
            }
            else if (_itemIndex >= 0 && _itemIndex + NullRows < _combo.Items.Count) _combo.SelectedIndex = _itemIndex + NullRows;
        }

        private static PropertyDescriptor Field(PropertyDescriptorCollection properties, string name)
        {
            var wanted = (name ?? "").Replace("_", "").Trim();
            if (wanted.Length == 0) return null;
            return properties.Cast<PropertyDescriptor>().FirstOrDefault(p => string.Equals(p.Name.Replace("_", ""), wanted, StringComparison.OrdinalIgnoreCase));
        }

        private static HashSet<string> Keys(string list)
        {
            return new HashSet<string>(list.Split(',', '#').Select(k => k.Trim()).Where(k => k.Length > 0));
        }

        private class Item
        {
            public string Key;
            public string Text;
            public object Row;

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
