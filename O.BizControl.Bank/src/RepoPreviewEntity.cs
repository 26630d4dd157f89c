/*
 * Holds one editable row of a repo preview grid, built from a MortgageStockInfo position whose
 * values are copied into private fields when the row is made. Users can tick the row, and amount
 * and rate are the only editable values; the deal amount is worked out from them on every read.
 * Bond maturity data comes from a bond record that is looked up in the client cache on first use
 * and then kept. The remaining-days column combines that maturity with the session's business
 * date. Grid attributes set titles, widths, editors, number formats and the id-to-name translation
 * for the fund, asset and combination columns.
 */
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using O.BizControl.GridControls;
using O.Common.Public;
using O.Common.Skin;
using O.BizCommon.Cache;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.LogicServiceFIX;

namespace O.BizControl.Bank
{
    public class RepoPreviewEntity
    {
        /// <summary>
        /// Takes a snapshot of the position, so later edits to the position do not reach this row;
        /// a null position throws when its first member is read.
        /// </summary>
        public RepoPreviewEntity(MortgageStockInfo position)
        {
            // New rows start ticked, so every previewed position is selected unless the user
            // clears it.
            _checked = true;
            _stockCode = string.Empty;
            _stockName = string.Empty;
            _fundId = position.FundId;
            _assetId = position.AssetId;
            _comboId = position.CombiId;
            _stockCode = position.StockCode;
            _marketNo = position.MarketNo;
            _stockName = position.StockName;
            _positionAmount = position.FaceAmount;
            _rate = position.Rate;
        }

        private IBondQueryCache _bond;

        private bool _checked;

        [Browsable(false)]
        [DisplayName("债券属性缓存")]
        public IBondQueryCache Bond
        {
            get
            {
                // Cached bond record, fetched again while the field is null or IsNull reports
                // true; the key is the market number and stock code copied in the constructor.
                if (_bond == null || _bond.IsNull())
                {
                    _bond = GContext.Get<IClientCacheReader>().BondQuery.GetPK(_marketNo, _stockCode, false);
                }
                return _bond;
            }
        }

        [Browsable(true)]
        [DisplayName("选择")]
        [ColumnWidth(50, 50, 50, false)]
        [ColumnEditor(true)]
        [FixedStyle(FixedStyle.Left)]
        public bool Selected
        {
            get { return _checked; }
            set { _checked = value; }
        }

        private string _stockCode;
        [Browsable(true)]
        [DisplayName("证券代码")]
        [ColumnWidth(80, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.LightWhiteColor)]
        [ColumnFont(true)]
        public string StockCode
        {
            get { return _stockCode; }
        }

        private int _marketNo;


        [Browsable(false)]
        [DisplayName("证券市场")]
        [ColumnWidth(80, -1, -1, true)]
        public int MarketNo
        {
            get { return _marketNo; }
        }


        public string _stockName;
        [Browsable(true)]
        [DisplayName("证券名称")]
        [ColumnWidth(80, -1, -1, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.DarkWhiteColor)]
        public string StockName
        {
            get { return _stockName; }
        }

        private double _positionAmount;
        [Browsable(true)]
        [DisplayName("数量(万元)")]
        [ColumnWidth(85, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.TenThousandDisplay, "{0:N4}", RoundMode.None)]
        [ColumnColor(OSkinManager.ColorSetEnum.LightGreenColor)]
        [ColumnFont(true)]
        [ColumnEditor(true)]
        public double PositionAmount
        {
            get { return _positionAmount; }
            // Negative entries are stored as zero; for example -5 becomes 0, while 0 and positive
            // values are kept as given.
            set { _positionAmount = value < 0 ? 0 : value; }
        }
        private double _rate;

        [Browsable(true)]
        [DisplayName("比例(%)")]
        [ColumnWidth(85, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.TenThousandDisplay, "{0:N2}", RoundMode.None)]
        [ColumnEditor(true)]
        [ColumnFont(true)]
        public double Rate
        {
            get { return _rate; }
            set { _rate = value < 0 ? 0 : value; }
        }

        [Browsable(true)]
        [DisplayName("成交金额(万元)")]
        [ColumnWidth(100, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.TenThousandDisplay, "{0:N4}", RoundMode.None)]
        [ColumnColor(OSkinManager.ColorSetEnum.LightBlueColor)]
        [ColumnFont(true)]
        public double DealBalance
        {
            get
            {
                // Derived on every read from the current amount and rate, so edits show up at
                // once; for example amount 200 and rate 98.5 give 200 × 98.5 / 100 = 197.
                return PositionAmount * Rate / 100;
            }

        }

        [Browsable(false)]
        [DisplayName("债券到期日")]
        public int OverDays
        {
            get
            {
                // Reads through Bond, so this and the columns built from it trigger the bond
                // lookup.
                return Bond.MaturityDate;
            }
        }

        [Browsable(true)]
        [DisplayName("债券到期日")]
        [ColumnWidth(80, -1, -1, true)]
        public string OverDaysText
        {
            // The integer maturity is split by digit placeholders; for example 12345678 is shown
            // as 1234-56-78.
            get { return OverDays.ToString("####-##-##"); }
        }

        [Browsable(true)]
        [DisplayName("剩余天数")]
        [ColumnWidth(85, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.TenThousandDisplay, "{0:N0}", RoundMode.None)]
        [ColumnFont(true)]
        public int RemainDays
        {
            get
            {
                // Recomputed on every read by a helper from the session's business date and the
                // bond maturity, so the value can change while the row is shown.
                return ConvertHelper.GetDiffBetween(GContext.Get<IAppSession>().BizDate.GetBizDate(5), OverDays);
            }
        }

        [Browsable(true)]
        [DisplayName("产品")]
        [ColumnWidth(110, -1, -1, true)]
        [CellTranslate(typeof(RepoPreviewEntity), typeof(IFundCacheTable), "FundName", new string[] { "FundId" })]
        public int FundId
        {
            get
            {
                return _fundId;
            }
        }

        [Browsable(true)]
        [DisplayName("单元")]
        [ColumnWidth(110, -1, -1, true)]
        [ColumnShowSupportComboFloor(false)]
        [CellTranslate(typeof(RepoPreviewEntity), typeof(IAssetCacheTable), "AssetName", new string[] { "AssetId" })]
        public int AssetId
        {
            get
            {
                return _assetId;
            }
        }

        /// <summary>
        /// The translation key here names this class's own ComboId property, matching the spelling
        /// of the property that holds the id.
        /// </summary>
        [Browsable(true)]
        [DisplayName("组合")]
        [ColumnWidth(110, -1, -1, true)]
        [CellTranslate(typeof(RepoPreviewEntity), typeof(ICombiCacheTable), "CombiName", new string[] { "ComboId" })]
        [ColumnShowSupportComboFloor(true)]
        public int ComboId
        {
            get
            {
                return _comboId;
            }
        }
        private int _fundId;
        private int _assetId;
        private int _comboId;
    }
}
