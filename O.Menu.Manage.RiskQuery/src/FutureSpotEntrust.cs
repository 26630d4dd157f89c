/*
 * Describes one entrust record as a row for attribute-driven grid controls. Each public property
 * is a column whose caption, width, colour, font and value translation come from its attributes,
 * while Browsable(false) properties carry data without being offered as columns. Id columns store
 * integers and use CellTranslate to show names from cache tables, and CellDictionary columns show
 * dictionary entries for stored codes. Through IConfirmModel it also exposes confirmation fields,
 * and an IFutureEntrustCache object can ride along with the row without being read by it.
 */
namespace O.Menu.Manage.RiskQuery
{
    using O.BizCommon.Cache;
    using O.BizCommon.DerCache;
    using O.BizControl.GridControls;
    using O.Common.Public;
    using O.Common.Skin;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FutureSpotEntrust : IConfirmModel
    {
        /// <summary>
        /// Backing fields for the properties with explicit accessors; those accessors only read and
        /// write these fields.
        /// </summary>
        private char _entrustStatus;
        private double _entrustAmount;
        private double _entrustPrice;
        private IFutureEntrustCache _futureMode;
        private char _investType;
        private string _reportCode;

        public FutureSpotEntrust()
        {
        }

        /// <summary>
        /// Only stores the reference; none of the entity's values are copied into the row's other
        /// properties, so callers fill those separately.
        /// </summary>
        public FutureSpotEntrust(IFutureEntrustCache entity)
        {
            this._futureMode = entity;
        }

        [DisplayName("资产类别"), Browsable(false)]
        public string AssetType { get; set; }

        /// <summary>
        /// The stored value is a numeric id; CellTranslate makes the cell show AssetName from
        /// IAssetCacheTable instead of the number.
        /// </summary>
        [ColumnShowSupportComboFloor(false), ColumnWidth(140, -1, -1, true), CellTranslate(typeof(IAssetCacheTable), "AssetName", new string[0], new Type[0]), Browsable(true), DisplayName("单元名称")]
        public int AssetId { get; set; }

        [Browsable(false)]
        public CacheType cacheType { get; set; }

        [DisplayName("组合名称"), CellTranslate(typeof(ICombiCacheTable), "CombiName", new string[0], new Type[0]), ColumnShowSupportComboFloor(true), Browsable(true), ColumnWidth(140, -1, -1, true)]
        public int CombiId { get; set; }

        [ColumnWidth(100, -1, -1, true), Browsable(true), CellTranslate(typeof(IFundCacheTable), "FundName", new string[0], new Type[0]), DisplayName("产品名称")]
        public int FundId { get; set; }

        [Browsable(false)]
        public int MarketNo { get; set; }

        [ColumnWidth(150, -1, -1, true), Browsable(false), DisplayName("错误信息")]
        public string strMsg { get; set; }

        /// <summary>
        /// N0 formatting shows no decimals and groups thousands, so 12345.6 would display as
        /// "12,346" in an en-US culture.
        /// </summary>
        [ColumnColor(OSkinManager.ColorSetEnum.FontHighlight, 0, 0, 0), ColumnWidth(0x4b, -1, -1, true), ColumnFont(true), DisplayName("委托数量"), CellNumberDisplayFormat(NumberDisplayFormat.CurrencyValue, "{0:N0}", RoundMode.Normal)]
        public double EntrustAmount
        {
            get
            {
                return this._entrustAmount;
            }
            set
            {
                this._entrustAmount = value;
            }
        }

        [CellDictionary(610403, new string[0], new string[0]), ColumnWidth(0x4b, -1, -1, true), DisplayName("委托方向")]
        public int EntrustDirection { get; set; }

        /// <summary>
        /// Stored as a single char code, and CellDictionary shows its dictionary text in the cell.
        /// </summary>
        [Browsable(false), ColumnWidth(0x4b, -1, -1, true), CellDictionary(40102, new string[0], new string[0]), DisplayName("委托状态"), CellCustomImage]
        public char EntrustStatus
        {
            get
            {
                return this._entrustStatus;
            }
            set
            {
                this._entrustStatus = value;
            }
        }

        /// <summary>
        /// The "Scale" argument matches the name of the Scale property, which the money display
        /// style is given alongside the Yuan setting.
        /// </summary>
        [CellMoneyDisplayStyle(MoneyShowStyle.Yuan, "Scale"), ColumnColor(OSkinManager.ColorSetEnum.RemindColor, 0, 0, 0), ColumnWidth(0x4b, -1, -1, true), Browsable(true), ColumnFont(true), DisplayName("委托价格")]
        public double EntrustPrice
        {
            get
            {
                return this._entrustPrice;
            }
            set
            {
                this._entrustPrice = value;
            }
        }

        [ColumnWidth(0x4b, -1, -1, true), DisplayName("价格类型"), Browsable(true)]
        public PriceType EntrustPriceType { get; set; }

        [ColumnWidth(0x4b, -1, -1, true), ColumnColor(OSkinManager.ColorSetEnum.FontGood, 0, 0, 0), ColumnFont(true), DisplayName("证券代码")]
        public string ReportCode
        {
            get
            {
                return this._reportCode;
            }
            set
            {
                this._reportCode = value;
            }
        }

        [ColumnColor(OSkinManager.ColorSetEnum.FontHead_CommonText, 0, 0, 0), Browsable(true), ColumnWidth(0x4b, -1, -1, true), DisplayName("证券名称")]
        public string StockName { get; set; }

        [ColumnWidth(0x4b, -1, -1, true), CellDictionary(40351, new string[0], new string[0]), Browsable(true), DisplayName("投资类型")]
        public char InvestType
        {
            get
            {
                return this._investType;
            }
            set
            {
                this._investType = value;
            }
        }

        /// <summary>
        /// Exposes the same reference the second constructor sets; it stays null when the
        /// parameterless constructor is used.
        /// </summary>
        [Browsable(false)]
        public IFutureEntrustCache FutureModel
        {
            get
            {
                return _futureMode;
            }
            set
            {
                _futureMode = value;
            }
        }

        [Browsable(false)]
        public bool confirmMsg { get; set; }

        /// <summary>
        /// The getter returns 可执行 no matter what was assigned, because the setter discards its
        /// value; code that sets this cannot change the result it reads back.
        /// </summary>
        [Browsable(false)]
        public ConfirmType ConfirmResult
        {
            get
            {
                return ConfirmType.可执行;
            }
            set
            {
            }
        }

        [Browsable(false)]
        public string ConfirmStr { get; set; }

        [Browsable(false)]
        public string TipStr { get; set; }

        /// <summary>
        /// Hidden from the grid but named by the EntrustPrice money display attribute.
        /// </summary>
        [Browsable(false)]
        public int Scale { get; set; }

        [Browsable(false)]
        public char RiskWarningInteractive { get; set; }

        [Browsable(false)]
        public char TraceFlag { get; set; }
    }
}
