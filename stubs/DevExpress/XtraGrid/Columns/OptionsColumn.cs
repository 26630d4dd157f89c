// Stand-in for DevExpress.XtraGrid.Columns.OptionsColumn (DevExpress): a column's behaviour options;
// in the stand-in a column is edited only where AllowEdit was set. A changed option is reported
// to the column (OptionChanged).
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.Utils.Controls;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public event EventHandler<BaseOptionChangedEventArgs> OptionChanged;

        public bool AllowEdit { get { return Get("AllowEdit", false); } set { Set("AllowEdit", value); } }
        public DefaultBoolean AllowSort { get { return Get("AllowSort", DefaultBoolean.Default); } set { Set("AllowSort", value); } }
        public DefaultBoolean AllowGroup { get { return Get("AllowGroup", DefaultBoolean.Default); } set { Set("AllowGroup", value); } }
        public DefaultBoolean AllowMerge { get { return Get("AllowMerge", DefaultBoolean.Default); } set { Set("AllowMerge", value); } }
        public bool TabStop { get { return Get("TabStop", true); } set { Set("TabStop", value); } }
        public bool AllowMove { get { return Get("AllowMove", true); } set { Set("AllowMove", value); } }
        public bool AllowShowHide { get { return Get("AllowShowHide", true); } set { Set("AllowShowHide", value); } }
        public bool AllowSize { get { return Get("AllowSize", true); } set { Set("AllowSize", value); } }
        public bool FixedWidth { get { return Get("FixedWidth", false); } set { Set("FixedWidth", value); } }
        public bool AllowIncrementalSearch { get { return Get("AllowIncrementalSearch", true); } set { Set("AllowIncrementalSearch", value); } }
        public bool ShowInCustomizationForm { get { return Get("ShowInCustomizationForm", true); } set { Set("ShowInCustomizationForm", value); } }
        public bool ShowInExpressionEditor { get { return Get("ShowInExpressionEditor", true); } set { Set("ShowInExpressionEditor", value); } }
        public bool ShowCaption { get { return Get("ShowCaption", true); } set { Set("ShowCaption", value); } }

        private T Get<T>(string name, T defaultValue)
        {
            object value;
            return _values.TryGetValue(name, out value) ? (T)value : defaultValue;
        }

        private void Set<T>(string name, T value)
        {
            object old;
            bool had = _values.TryGetValue(name, out old);
            _values[name] = value;
            if ((!had || !Equals(old, value)) && OptionChanged != null)
                OptionChanged(this, new BaseOptionChangedEventArgs(name, old, value));
        }
    }
}
