/*
 * A label docked left gives the caption and a drop-down list docked to fill gives the choice; the
 * list stays empty until RefreshData loads it from the client cache. Each item wraps a cached
 * direction record, and Value reads and writes the selection by the direction id as text. The
 * SelectedIndexChanged handler remembers the last id it reported, so ValueChanged fires with the
 * old and new ids only when the id really changes. RaiseHSValidating applies the empty rule before
 * any HSValidating handler is asked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using HSUCF.Controls;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;

namespace O.EquityCommon
{
    /// <summary>
    /// A drop-down list of the cached entrust directions (only those in Includes when it is set,
    /// less those in Excludes; both comma-separated ids), with a caption. Value is the chosen
    /// direction's id as text, "" for none.
    /// </summary>
    public class ComboEntrustDirection : UserControl, IHSValidatingControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        /// <summary>
        /// DropDownList lets the user pick only listed directions, never type one.
        /// </summary>
        private readonly ComboBox _combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// Starts as "", the same as no selection, so the first choice reports an old value of "".
        /// </summary>
        private string _value = "";

        public ComboEntrustDirection()
        {
            Padding = new Padding(0, 2, 0, 0);
            // The fill combo is added before the left label so that the label is docked first and
            // the combo takes only the space beside it.
            Controls.Add(_combo);
            Controls.Add(_label);
            // By default, having no direction chosen passes validation.
            AllowEmpty = true;
            _combo.SelectedIndexChanged += (s, e) =>
            {
                var old = _value;
                _value = Value;
                // For example, choosing 2 after 1 raises ("1", "2"); picking the same item again
                // raises nothing, and clearing raises (old, "").
                if (old != _value && ValueChanged != null) ValueChanged(this, new ComboBoxValueChangedEventArgs(old, _value));
            };
        }

        public event EventHandler<ComboBoxValueChangedEventArgs> ValueChanged;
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

        public string Includes { get; set; }
        public string Excludes { get; set; }

        /// <summary>The market and security type the directions are for.</summary>
        public string MarketNo { get; set; }
        public string StockTypeID { get; set; }

        public bool AllowEmpty { get; set; }
        public string ErrorMessage { get; set; }

        public string Value
        {
            get
            {
                var item = _combo.SelectedItem as Item;
                return item == null ? "" : item.Direction.EntrustDirection.ToString();
            }
            // An id that is not in the list, or "", sets SelectedItem to null and leaves nothing
            // chosen.
            set { _combo.SelectedItem = _combo.Items.Cast<Item>().FirstOrDefault(o => o.Direction.EntrustDirection.ToString() == value); }
        }

        /// <summary>Leaves no direction chosen.</summary>
        public void Clear()
        {
            _combo.SelectedIndex = -1;
        }

        /// <summary>Loads the directions from the client cache, keeping the chosen one where it is still offered.</summary>
        public void RefreshData()
        {
            // The chosen id is read before the items are cleared, because clearing them loses the
            // selection.
            var chosen = Value;
            // An empty Includes list lets every direction through.
            var included = Ids(Includes);
            var excluded = Ids(Excludes);
            var directions = GContext.Get<IClientCacheReader>().EntrustDirectionDefine.GetAll()
                .Where(d => included.Length == 0 || included.Contains(d.EntrustDirection.ToString()))
                .Where(d => !excluded.Contains(d.EntrustDirection.ToString()))
                .OrderBy(d => d.EntrustDirection).ToList();
            _combo.Items.Clear();
            foreach (var direction in directions) _combo.Items.Add(new Item { Direction = direction });
            Value = chosen;
            // If exactly one direction is offered and the old choice is gone, that one is chosen.
            if (_combo.SelectedIndex < 0 && _combo.Items.Count == 1) _combo.SelectedIndex = 0;
        }

        public HSValidatingEventArgs RaiseHSValidating()
        {
            var args = new HSValidatingEventArgs();
            // The empty check comes first, and no handler is asked; the caption is given as the
            // message, naming the field that was left empty.
            if (!AllowEmpty && Value == "")
            {
                args.Result = false;
                args.ErrorMessage = LabelText;
                return args;
            }
            if (HSValidating != null) HSValidating(this, args);
            return args;
        }

        private static string[] Ids(string list)
        {
            // For example, " 1, 2,,3 " gives "1", "2", "3", and null gives an empty array.
            return (list ?? "").Split(',').Select(x => x.Trim()).Where(x => x.Length > 0).ToArray();
        }

        private class Item
        {
            public IEntrustDirectionDefineCache Direction;

            /// <summary>
            /// The combo shows each item by this text.
            /// </summary>
            public override string ToString()
            {
                return Direction.EntrustDirectionName;
            }
        }
    }
}
