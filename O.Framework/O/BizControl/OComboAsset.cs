/*
 * Fills a docked label and a drop-down list from the client cache each time RefreshData runs. It
 * lists combinations when the session's operator has them enabled and asset units otherwise,
 * filtered by the fund id read from the linked ComboFund or from FundID. The list stays empty
 * until RefreshData is called, and a ComboFund change calls it again. A selection change is
 * compared with the last id text seen, so ValueChanged fires only on a real change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HSUCF.Controls;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;

namespace O.BizControl
{
    /// <summary>
    /// A drop-down list of the asset units of a fund (FundID, or the fund chosen in ComboFund) or,
    /// for an operator who works with combinations, of its combinations. Value is the chosen
    /// unit's (or combination's) id as text; AssetId and ComboId name both: an asset unit's first
    /// combination, a combination's asset unit.
    /// </summary>
    public class OComboAsset : UserControl, IHSValidatingControl
    {
        /// <summary>
        /// Width 67 is only the starting width; LabelWidth reads and sets it.
        /// </summary>
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        /// <summary>
        /// DropDownList lets the user pick listed items only, so Value is always a listed id or "".
        /// </summary>
        private readonly ComboBox _combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboFund _comboFund;
        /// <summary>
        /// The index asked for through ItemIndex. RefreshData falls back to it when the earlier
        /// choice is gone; -1 means no choice.
        /// </summary>
        private int _itemIndex = -1;
        /// <summary>
        /// The id text last reported, kept so the selection handler can tell a real change from a
        /// repeat.
        /// </summary>
        private string _value = "";
        private bool _isLocked;

        public OComboAsset()
        {
            Padding = new Padding(0, 2, 0, 0);
            // The fill combo is added before the left-docked label. WinForms docks the last-added
            // control first, so the label takes its strip and the combo fills the rest.
            Controls.Add(_combo);
            Controls.Add(_label);
            AllowEmpty = true;
            _combo.SelectedIndexChanged += (s, e) =>
            {
                var old = _value;
                _value = Value;
                // For example, moving from id "12" to "15" raises ValueChanged with old "12" and
                // new "15". Selecting an item with the same id raises nothing.
                if (old != _value && ValueChanged != null) ValueChanged(this, new ComboBoxValueChangedEventArgs(old, _value));
            };
        }

        public event EventHandler<ComboBoxValueChangedEventArgs> ValueChanged;
        public event EventHandler<HSValidatingEventArgs> HSValidating;
        public event EventHandler LockedChanged;

        private static bool CombiEnable
        {
            // This is read from the session on each use, so a mode change shows on the next
            // RefreshData.
            get { return GContext.Get<IAppSession>().OperatorInfo.CombiEnable; }
        }

        /// <summary>The caption when the list holds asset units.</summary>
        public string AssetLabelText { get; set; }

        /// <summary>The caption when the list holds combinations.</summary>
        public string ComboLabelText { get; set; }

        public int LabelWidth
        {
            get { return _label.Width; }
            set { _label.Width = value; }
        }

        /// <summary>The fund whose units are listed (when no ComboFund is linked).</summary>
        public string FundID { get; set; }

        /// <summary>The fund picker whose fund's units are listed; its change reloads the list.</summary>
        public ComboFund ComboFund
        {
            get { return _comboFund; }
            set
            {
                // Unhooking the old picker first means only the current one reloads the list.
                // Setting the same picker again still leaves a single handler.
                if (_comboFund != null) _comboFund.ValueChanged -= OnFundChanged;
                _comboFund = value;
                if (_comboFund != null) _comboFund.ValueChanged += OnFundChanged;
            }
        }

        public string MarketLimit { get; set; }
        public OperateRight OperateRight { get; set; }
        public bool AllowEmpty { get; set; }

        public bool IsLocked
        {
            get { return _isLocked; }
            set
            {
                // Setting the current value again raises no LockedChanged.
                if (_isLocked == value) return;
                _isLocked = value;
                if (LockedChanged != null) LockedChanged(this, EventArgs.Empty);
            }
        }

        public int ItemIndex
        {
            get { return _combo.SelectedIndex; }
            set
            {
                // The index is stored even when the list is still too short to hold it.
                // RefreshData applies it later: for example, 2 set before loading selects the
                // third of four loaded items if the earlier choice is not found.
                _itemIndex = value;
                if (value < _combo.Items.Count) _combo.SelectedIndex = value;
            }
        }

        public string Value
        {
            get
            {
                var item = _combo.SelectedItem as Item;
                return item == null ? "" : item.Id.ToString();
            }
            // The match is on the id text, so "7" picks the item with Id 7. An id that is not
            // listed matches no item, and null is passed.
            set { _combo.SelectedItem = _combo.Items.Cast<Item>().FirstOrDefault(o => o.Id.ToString() == value); }
        }

        public int AssetId
        {
            get
            {
                var item = _combo.SelectedItem as Item;
                // In combination mode this is the combination's asset unit; in asset mode it is
                // the unit's own id.
                return item == null ? 0 : item.AssetId;
            }
        }

        public int ComboId
        {
            get
            {
                var item = _combo.SelectedItem as Item;
                // In asset mode this is the unit's smallest combination id, or 0 when it has none.
                return item == null ? 0 : item.CombiId;
            }
        }

        /// <summary>Loads the fund's units (or combinations) from the client cache, keeping the chosen one where it is still there.</summary>
        public void RefreshData()
        {
            _label.Text = CombiEnable ? ComboLabelText : AssetLabelText;
            // This is read before the items are cleared, so the same id can be selected again
            // afterwards.
            var chosen = Value;
            int fundId;
            var fundText = _comboFund != null ? _comboFund.Value : FundID;
            // Fund text that is not a number, such as null or "", lists every fund's entries. "12"
            // lists fund 12 only.
            bool anyFund = !int.TryParse(fundText, out fundId);
            var cache = GContext.Get<IClientCacheReader>();
            var items = new List<Item>();
            if (CombiEnable)
            {
                items.AddRange(cache.Combi.GetAll().Where(c => anyFund || c.FundId == fundId).OrderBy(c => c.CombiId)
                    .Select(c => new Item { Id = c.CombiId, AssetId = c.AssetId, CombiId = c.CombiId, Text = c.CombiName }));
            }
            else
            {
                // The combinations are fetched once, outside the per-unit lookup below.
                var combis = cache.Combi.GetAll();
                items.AddRange(cache.Asset.GetAll().Where(a => anyFund || a.FundId == fundId).OrderBy(a => a.AssetId)
                    .Select(a => new Item
                    {
                        Id = a.AssetId,
                        AssetId = a.AssetId,
                        CombiId = combis.Where(c => c.AssetId == a.AssetId).Select(c => c.CombiId).DefaultIfEmpty(0).Min(),
                        Text = a.AssetName
                    }));
            }
            _combo.Items.Clear();
            foreach (var item in items) _combo.Items.Add(item);
            var index = items.FindIndex(i => i.Id.ToString() == chosen);
            // When the earlier id is gone, the stored ItemIndex is used if it fits the new list.
            // Left at -1, it selects nothing.
            if (index < 0 && _itemIndex < items.Count) index = _itemIndex;
            _combo.SelectedIndex = index;
        }

        public HSValidatingEventArgs RaiseHSValidating()
        {
            var args = new HSValidatingEventArgs();
            // The empty check runs before the handlers, which are not called when it fails. The
            // caption becomes the error message.
            if (!AllowEmpty && Value == "")
            {
                args.Result = false;
                args.ErrorMessage = _label.Text;
                return args;
            }
            if (HSValidating != null) HSValidating(this, args);
            return args;
        }

        private void OnFundChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            RefreshData();
        }

        private class Item
        {
            public int Id;
            public int AssetId;
            public int CombiId;
            public string Text;

            public override string ToString()
            {
                // The drop-down shows the name, while Id is what Value reads and matches.
                return Text;
            }
        }
    }
}
