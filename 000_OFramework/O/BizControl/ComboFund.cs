using System.Linq;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.Common.GlobalContext;

namespace O.BizControl
{
    /// <summary>
    /// A drop-down list of the cached funds (of CompanyID's company when it is set), with a caption.
    /// FundID is the chosen fund's id, 0 for none; Value the same as text, "" for none.
    /// </summary>
    public class ComboFund : UserControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Left, Width = 67, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        private readonly ComboBox _combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private int _itemIndex = -1;

        public ComboFund()
        {
            Padding = new Padding(0, 2, 0, 0);
            Controls.Add(_combo);
            Controls.Add(_label);
        }

        public string LabelText
        {
            get { return _label.Text; }
            set { _label.Text = value; }
        }

        public int? CompanyID { get; set; }

        /// <summary>The markets the screen deals in.</summary>
        public string MarketLimit { get; set; }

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

        public string Value
        {
            get { return FundID == 0 ? "" : FundID.ToString(); }
        }

        /// <summary>Loads the funds from the client cache, keeping the chosen one where it is still there.</summary>
        public void RefreshData()
        {
            var chosen = FundID;
            var funds = GContext.Get<IClientCacheReader>().Fund.GetAll()
                .Where(f => CompanyID == null || f.CompanyId == CompanyID.Value)
                .OrderBy(f => f.FundId).ToList();
            _combo.Items.Clear();
            foreach (var fund in funds) _combo.Items.Add(new Item { Fund = fund });
            var index = funds.FindIndex(f => f.FundId == chosen);
            if (index < 0 && _itemIndex < funds.Count) index = _itemIndex;
            _combo.SelectedIndex = index;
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
