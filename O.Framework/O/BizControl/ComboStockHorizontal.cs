/*
 * Each edit of the code box triggers a lookup of the trimmed code in the client stock cache. The
 * matching security's name is shown beside the code, and MarketNo is moved to that security's
 * market. The current MarketNo is tried first, then a search by report code across the markets
 * MarketLimit allows. SelectedStockCache and ClearStockCode go through the same lookup by setting
 * the box's text.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HSUCF.Controls;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;

namespace O.BizControl
{
    /// <summary>
    /// A security code box laid out in a row: caption, code, and the name of the security the code
    /// names in the client cache (within MarketLimit, a comma-separated list of market numbers).
    /// HSValueChanged is raised when the code names another security; with AllowEmpty false,
    /// HSValidating refuses an empty code.
    /// </summary>
    public class ComboStockHorizontal : UserControl, IHSValidatingControl
    {
        private readonly Label _caption = new Label { Dock = DockStyle.Left, Width = 67, Text = "证券代码", TextAlign = ContentAlignment.MiddleRight };
        private readonly TextBox _code = new TextBox { Dock = DockStyle.Fill };
        private readonly Label _name = new Label { Dock = DockStyle.Right, Width = 100, TextAlign = ContentAlignment.MiddleLeft };

        public ComboStockHorizontal()
        {
            Padding = new Padding(0, 2, 0, 0);
            AllowEmpty = true;
            // Added first, the fill box sits at the front of the z-order, so WinForms docks the
            // two labels to their edges before the box takes the space left between them.
            Controls.Add(_code);
            Controls.Add(_name);
            Controls.Add(_caption);
            _code.TextChanged += (s, e) => FindStock();
        }

        public event EventHandler<HSValidatingEventArgs> HSValidating;
        public event EventHandler HSValueChanged;

        public bool AllowEmpty { get; set; }

        /// <summary>The caption before the code ("" keeps 证券代码).</summary>
        public string CaptionCode
        {
            get { return _caption.Text; }
            // Null or empty is ignored, so the caption cannot be blanked through this property.
            set { if (!string.IsNullOrEmpty(value)) _caption.Text = value; }
        }

        public int LabelWidth
        {
            get { return _caption.Width; }
            set { _caption.Width = value; }
        }

        /// <summary>The name of the security found ("" for none).</summary>
        public string StockName
        {
            get { return _name.Text; }
        }

        public OUsableRange UsableRange { get; set; }
        public bool EnableWhiteList { get; set; }
        public string LimitTradeBusin { get; set; }


        public string MarketLimit { get; set; }
        public string StockTypeLimit { get; set; }
        public string AssetTypeLimit { get; set; }
        public string EmptyTextTip { get; set; }
        public Color EmptyTextTipColor { get; set; }

        /// <summary>The market of the security found (or as set).</summary>
        public int MarketNo { get; set; }

        public string StockCode
        {
            get { return _code.Text.Trim(); }
            set { _code.Text = value ?? ""; }
        }

        public FontSizeType FontSizeType { get; set; }

        /// <summary>The security the code names, or the cache's empty record.</summary>
        public IStockCache Stock
        {
            get { return GContext.Get<IClientCacheReader>().Stock.GetPK(StockCode, MarketNo); }
        }

        public IStockCache SelectedStockCache
        {
            get { return Stock; }
            set
            {
                if (value == null || value.IsNull())
                {
                    ClearStockCode();
                    return;
                }
                // MarketNo is set before the text because the text change runs FindStock, which
                // tries the record in MarketNo before searching other markets.
                MarketNo = value.MarketNo;
                _code.Text = value.ReportCode;
            }
        }

        public void ClearStockCode()
        {
            // Clearing the text runs FindStock with an empty code, which clears the name; MarketNo
            // is reset afterwards.
            _code.Text = "";
            MarketNo = 0;
        }

        public HSValidatingEventArgs RaiseHSValidating()
        {
            var args = new HSValidatingEventArgs();
            if (!AllowEmpty && StockCode.Length == 0)
            {
                args.Result = false;
                args.ErrorMessage = _caption.Text + "不能为空";
            }
            // Subscribers are asked only when the empty check passed, so a refused empty code
            // returns without them.
            if (args.Result && HSValidating != null) HSValidating(this, args);
            return args;
        }

        private void FindStock()
        {
            var code = StockCode;
            // Unparsable or negative entries are dropped, and an empty list means no market limit;
            // e.g. "1, 2,x" gives [1, 2], and null or "" gives [].
            var markets = (MarketLimit ?? "").Split(',').Select(m => { int n; return int.TryParse(m.Trim(), out n) ? n : -1; }).Where(n => n >= 0).ToList();
            IStockCache stock = null;
            if (code.Length > 0)
            {
                var own = GContext.Get<IClientCacheReader>().Stock.GetPK(code, MarketNo);
                // The record in the current market wins when it exists and its market is allowed;
                // otherwise the first record with the same report code in an allowed market is
                // taken, e.g. MarketNo 2 with limit [1] skips the market-2 record and searches
                // market 1.
                stock = !own.IsNull() && (markets.Count == 0 || markets.Contains(MarketNo)) ? own
                    : GContext.Get<IClientCacheReader>().Stock.Find(s => s.ReportCode == code && (markets.Count == 0 || markets.Contains(s.MarketNo)));
            }
            if (stock != null) MarketNo = stock.MarketNo;
            var name = stock == null ? "" : stock.StockName;
            // The event fires whenever a security is found, even the same one again, and also when
            // the name turns empty because nothing was found.
            var changed = name != _name.Text || stock != null;
            _name.Text = name;
            if (changed && HSValueChanged != null) HSValueChanged(this, EventArgs.Empty);
        }
    }
}
