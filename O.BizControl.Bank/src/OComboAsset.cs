/*
 * Offers the asset units of one fund as a drop-down list read from the client cache, or its
 * combinations when the session's operator has CombiEnable. Setting FundID, directly or through
 * the linked ComboFund's ValueChanged, reloads the list in RefreshData. That load keeps the chosen
 * id if it can, else applies the ItemIndex asked for, else takes the first entry. A Value set
 * while no fund is set and its id is not listed looks its fund up, keeps the id in _pendingValue
 * and loads that fund so the id can be selected. Every change of selection raises ValueChanged
 * with the previous and the new id.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HSUCF.Controls;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.BizControl.Bank
{
    /// <summary>
    /// The asset unit (or, for an operator who works with combinations, the combination) of an
    /// inter-bank order, among those of the fund chosen in ComboFund (FundID). Value is the chosen
    /// one's id; AssetId and ComboId the chosen unit and combination.
    /// </summary>
    public class OComboAsset : UserControl, IHSValidatingControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, TextAlign = ContentAlignment.MiddleRight };
        private readonly ComboBox _combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private O.BizControl.ComboFund _comboFund;
        private string _fundId = "";
        /// <summary>
        /// An id asked for that was not in the list yet. RefreshData selects it when it appears and
        /// then clears it.
        /// </summary>
        private string _pendingValue;
        /// <summary>
        /// The index last asked for through ItemIndex. RefreshData uses it when the chosen id is
        /// not found; -1 asks for none.
        /// </summary>
        private int _itemIndex = -1;
        private bool _isLocked;
        /// <summary>
        /// The id before the latest change, passed to ValueChanged as the old value.
        /// </summary>
        private string _lastValue = "";
        private string _assetLabelText = "资产单元";
        private string _comboLabelText = "投资组合";

        public OComboAsset()
        {
            Padding = new Padding(0, 2, 0, 0);
            AllowEmpty = true;
            ErrorMessage = "";
            Controls.Add(_combo);
            Controls.Add(_label);
            // This fires on every selection change, including those caused by the reselection in
            // RefreshData.
            _combo.SelectedIndexChanged += (s, e) =>
            {
                var value = Value;
                var args = new ComboBoxValueChangedEventArgs(_lastValue, value);
                _lastValue = value;
                if (ValueChanged != null) ValueChanged(this, args);
            };
        }

        public event EventHandler<ComboBoxValueChangedEventArgs> ValueChanged;
        public event EventHandler<HSValidatingEventArgs> HSValidating;
        public event EventHandler LockedChanged;

        public string AssetLabelText
        {
            get { return _assetLabelText; }
            set { _assetLabelText = value; ShowCaption(); }
        }

        public string ComboLabelText
        {
            get { return _comboLabelText; }
            set { _comboLabelText = value; ShowCaption(); }
        }

        public int LabelWidth
        {
            get { return _label.Width; }
            set { _label.Width = value; }
        }

        public bool AllowEmpty { get; set; }
        public string ErrorMessage { get; set; }
        public string MarketLimit { get; set; }
        public bool NeedCheckCreditFlag { get; set; }
        public OperateRight OperateRight { get; set; }
        public bool EnableLockMode { get; set; }

        public bool IsLocked
        {
            get { return _isLocked; }
            set
            {
                // Setting an unchanged value raises no LockedChanged.
                if (_isLocked == value) return;
                _isLocked = value;
                if (LockedChanged != null) LockedChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>The fund choice whose fund this lists the units of.</summary>
        public O.BizControl.ComboFund ComboFund
        {
            get { return _comboFund; }
            set
            {
                // The old fund choice is unhooked, so only the current one drives FundID, and
                // assigning the same one twice leaves a single handler.
                if (_comboFund != null) _comboFund.ValueChanged -= ComboFund_ValueChanged;
                _comboFund = value;
                if (_comboFund != null) _comboFund.ValueChanged += ComboFund_ValueChanged;
            }
        }

        /// <summary>The fund whose units are listed (its id as text).</summary>
        public string FundID
        {
            get { return _fundId; }
            set
            {
                // Null is stored as an empty string. Every set, even of the same id, reloads the
                // list.
                _fundId = value ?? "";
                RefreshData();
            }
        }

        public int ItemIndex
        {
            get { return _combo.SelectedIndex; }
            set
            {
                _itemIndex = value;
                // An index at or past the end of the list is only remembered, for RefreshData to
                // use once the list is long enough.
                if (value < _combo.Items.Count) _combo.SelectedIndex = value;
            }
        }

        public string Value
        {
            get
            {
                var item = _combo.SelectedItem as Item;
                // Returns an empty string when nothing is chosen. Otherwise it returns the
                // combination id when combinations are listed, or the unit id when units are.
                return item == null ? "" : item.Id.ToString();
            }
            set
            {
                var item = _combo.Items.Cast<Item>().FirstOrDefault(o => o.Id.ToString() == value);
                // Only when the id is not listed and no fund is set is its fund looked up; FundOf
                // gives 0 when no entry has that id. For example, Value "1203" with FundID "" and
                // unit 1203 in fund 7 keeps "1203" pending, sets FundID to "7", and the reload
                // selects 1203.
                int fund = item == null && _fundId.Length == 0 ? FundOf(value) : 0;
                if (fund > 0)
                {
                    // A unit chosen before its fund (a confirm panel loading its instruction): its fund's units are listed.
                    _pendingValue = value;
                    FundID = fund.ToString();
                    return;
                }
                // An unlisted id is kept pending and the selection is cleared, so a later load of
                // the right fund can pick it.
                _pendingValue = item == null ? value : null;
                _combo.SelectedItem = item;
                if (item == null) _combo.SelectedIndex = -1;
            }
        }

        public int AssetId
        {
            get
            {
                var item = _combo.SelectedItem as Item;
                return item == null ? 0 : item.AssetId;
            }
        }

        public int ComboId
        {
            get
            {
                var item = _combo.SelectedItem as Item;
                // When units are listed, this is the unit's lowest combination id, or 0 if it has
                // none.
                return item == null ? 0 : item.CombiId;
            }
        }

        /// <summary>Loads the fund's units (or combinations) from the client cache.</summary>
        public void RefreshData()
        {
            ShowCaption();
            // A pending id takes precedence over the current choice, so a load started by the
            // Value setter selects that id.
            var chosen = _pendingValue ?? Value;
            int fundId;
            // An empty or non-numeric FundID parses to 0, so only entries of fund 0 are listed.
            int.TryParse(_fundId, out fundId);
            var cache = GContext.Get<IClientCacheReader>();
            var items = CombiEnable
                ? cache.Combi.GetAll().Where(c => c.FundId == fundId).OrderBy(c => c.CombiId)
                    .Select(c => new Item { Id = c.CombiId, CombiId = c.CombiId, AssetId = c.AssetId, Name = c.CombiName }).ToList()
                : cache.Asset.GetAll().Where(a => a.FundId == fundId).OrderBy(a => a.AssetId)
                    .Select(a => new Item { Id = a.AssetId, AssetId = a.AssetId, CombiId = FirstCombi(cache, a.AssetId), Name = a.AssetName }).ToList();
            _combo.Items.Clear();
            foreach (var item in items) _combo.Items.Add(item);
            // The order of choice is the kept id, then the remembered ItemIndex, then the first
            // entry. For example, with an unlisted id, _itemIndex -1 and three items, index
            // becomes -1 and then 0. With an empty list the selection stays at -1.
            var index = items.FindIndex(i => i.Id.ToString() == chosen);
            // The pending id is cleared only once it is found; otherwise it stays for a later
            // load.
            if (index >= 0) _pendingValue = null;
            if (index < 0 && _itemIndex < items.Count) index = _itemIndex;
            if (index < 0 && items.Count > 0) index = 0;
            _combo.SelectedIndex = index;
        }

        public HSValidatingEventArgs RaiseHSValidating()
        {
            var args = new HSValidatingEventArgs();
            // When AllowEmpty is true, as the constructor sets it, this check is skipped.
            // HSValidating subscribers run only if this check leaves Result true.
            if (!AllowEmpty && Value.Length == 0)
            {
                args.Result = false;
                // Without an ErrorMessage the text is the caption followed by 不能为空, for example
                // 资产单元不能为空.
                args.ErrorMessage = string.IsNullOrEmpty(ErrorMessage) ? _label.Text + "不能为空" : ErrorMessage;
            }
            if (args.Result && HSValidating != null) HSValidating(this, args);
            return args;
        }

        private static bool CombiEnable
        {
            // The session is read on each use, so the caption and the list kind follow the
            // operator's setting at the time of each load.
            get { return GContext.Get<IAppSession>().OperatorInfo.CombiEnable; }
        }

        /// <summary>The fund of the unit (or combination) whose id is given; 0 where there is none.</summary>
        private static int FundOf(string id)
        {
            var cache = GContext.Get<IClientCacheReader>();
            // FirstOrDefault over the fund ids gives 0 when no entry has the id.
            return CombiEnable
                ? cache.Combi.GetAll().Where(c => c.CombiId.ToString() == id).Select(c => c.FundId).FirstOrDefault()
                : cache.Asset.GetAll().Where(a => a.AssetId.ToString() == id).Select(a => a.FundId).FirstOrDefault();
        }

        /// <summary>A unit's first combination (the one its orders go to when combinations are not chosen).</summary>
        private static int FirstCombi(IClientCacheReader cache, int assetId)
        {
            // DefaultIfEmpty(0) makes a unit without combinations yield 0 instead of letting Min
            // throw on an empty sequence.
            return cache.Combi.GetAll().Where(c => c.AssetId == assetId).Select(c => c.CombiId).DefaultIfEmpty(0).Min();
        }

        private void ShowCaption()
        {
            // In design mode the caption is left unchanged.
            if (FormHelper.IsDesignMode()) return;
            _label.Text = CombiEnable ? _comboLabelText : _assetLabelText;
        }

        private void ComboFund_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // The fund choice's Value is taken as the fund id, which reloads the list.
            FundID = _comboFund.Value;
        }

        /// <summary>
        /// One listed entry. Id is what Value compares and returns: the combination id in
        /// combination mode, and the unit id otherwise.
        /// </summary>
        private class Item
        {
            public int Id;
            public int AssetId;
            public int CombiId;
            public string Name;

            public override string ToString()
            {
                // The combo box shows each item by its ToString, so this is the displayed name.
                return Name;
            }
        }
    }
}
