using System;
using System.Linq;
using System.Windows.Forms;
using HSUCF.Controls;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;

namespace O.BizControl
{
    /// <summary>
    /// A drop-down list of the cached funds (of CompanyID's company when it is set, less those in
    /// Excludes), with a caption. FundID is the chosen fund's id, 0 for none; Value the same as
    /// text, "" for none (setting it chooses that fund, also before the funds are loaded). A locked
    /// picker (IsLocked) keeps its fund when a screen fills it. With AllowEmpty false,
    /// HSValidating refuses no fund with ErrorMessage (or the caption and 不能为空).
    /// </summary>
    public class ComboFund : UserControl, IHSValidatingControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        private readonly ComboBox _combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private int _itemIndex = -1;
        private string _pendingValue;
        private bool _isLocked;
        private string _lastValue = "";

        public ComboFund()
        {
            Padding = new Padding(0, 2, 0, 0);
            AllowEmpty = true;
            ErrorMessage = "";
            Controls.Add(_combo);
            Controls.Add(_label);
            AllowEmpty = true;
            _combo.SelectedIndexChanged += (s, e) =>
            {
                var old = _lastValue;
                var value = Value;
                _lastValue = value;
                if (old != value && ValueChanged != null) ValueChanged(this, new ComboBoxValueChangedEventArgs(old, value));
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

        public int? CompanyID { get; set; }

        /// <summary>The markets the screen deals in.</summary>
        public string MarketLimit { get; set; }

        /// <summary>Fund ids (comma separated) the list leaves out.</summary>
        public string Excludes { get; set; }

        /// <summary>The right on funds the list is of (the stand-in session may use every fund).</summary>
        public OperateRight OperateRight { get; set; }

        /// <summary>Whether the fund's credit line is checked on choosing it.</summary>
        public bool NeedCheckCreditFlag { get; set; }

        public bool AllowEmpty { get; set; }
        public string ErrorMessage { get; set; }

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

        /// <summary>The chosen fund's index; one set before RefreshData is chosen when the funds come.</summary>
        public int ItemIndex
        {
            get { return _combo.SelectedIndex; }
            set
            {
                _itemIndex = value;
                if (value < _combo.Items.Count) _combo.SelectedIndex = value;
            }
        }

        public int FundID
        {
            get
            {
                var item = _combo.SelectedItem as Item;
                return item == null ? 0 : item.Fund.FundId;
            }
        }

        /// <summary>The chosen fund's id as text ("" for none); setting it chooses that fund.</summary>
        public string Value
        {
            get { return FundID == 0 ? "" : FundID.ToString(); }
            set
            {
                var item = _combo.Items.Cast<Item>().FirstOrDefault(o => o.Fund.FundId.ToString() == value);
                _pendingValue = item == null ? value : null;
                _combo.SelectedItem = item;
                if (item == null) _combo.SelectedIndex = -1;
            }
        }

        /// <summary>Loads the funds from the client cache, keeping the chosen one where it is still there.</summary>
        public void RefreshData()
        {
            var chosen = _pendingValue ?? Value;
            var excluded = (Excludes ?? "").Split(',').Select(x => x.Trim()).ToList();
            var funds = GContext.Get<IClientCacheReader>().Fund.GetAll()
                .Where(f => CompanyID == null || f.CompanyId == CompanyID.Value)
                .Where(f => !excluded.Contains(f.FundId.ToString()))
                .OrderBy(f => f.FundId).ToList();
            _combo.Items.Clear();
            foreach (var fund in funds) _combo.Items.Add(new Item { Fund = fund });
            var index = funds.FindIndex(f => f.FundId.ToString() == chosen);
            if (index >= 0) _pendingValue = null;
            if (index < 0 && _itemIndex < funds.Count) index = _itemIndex;
            _combo.SelectedIndex = index;
        }

        public HSValidatingEventArgs RaiseHSValidating()
        {
            var args = new HSValidatingEventArgs();
            if (!AllowEmpty && FundID == 0)
            {
                args.Result = false;
                args.ErrorMessage = string.IsNullOrEmpty(ErrorMessage) ? LabelText + "不能为空" : ErrorMessage;
            }
            if (args.Result && HSValidating != null) HSValidating(this, args);
            return args;
        }

        private class Item
        {
            public IFundCache Fund;

            public override string ToString()
            {
                return Fund.FundName;
            }
        }
    }
}
