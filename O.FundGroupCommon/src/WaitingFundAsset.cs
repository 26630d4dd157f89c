/*
 * Represents one fund-and-asset row of a waiting list for grid display, holding fund and asset IDs
 * plus unit-net and share figures. Names, codes, market flags and the initial investment are not
 * stored but looked up on demand through the client cache reader from GContext, keyed by FundID or
 * AssetID. Three of those lookups are held in non-serialized fields and reused until they report
 * IsNull. The asset's market list drives the Contain flags, which in turn zero AssetUnitNet for
 * off-exchange assets and build the SupportBusiness label, while the text properties convert unit
 * nets by a per-fund currency parameter before formatting.
 */
using System;
using System.Linq;
using AMF.Common;
using AMF.Cache;
using System.Xml.Serialization;
using AMF.GlobalContext;
using System.Runtime.CompilerServices;
using AMF.BizControlWF.GridControls;
using System.ComponentModel;
using AMF.ThemeWF.Skin;

namespace O.FundGroupCommon
{
    /// <summary>
    /// Because the cache fields are NonSerialized, a deserialized copy carries no cache references
    /// and refetches each one on first access.
    /// </summary>
    [Serializable]
    public class WaitingFundAsset : ICloneable
    {

        #region 构造函数
        public WaitingFundAsset()
        {
            _supportBusiness = "";
        }
        #endregion

        /// <summary>
        /// Null after construction or deserialization, which makes the FundCache getter fetch
        /// again.
        /// </summary>
        [NonSerialized]
        private IFundCache _fundCache;
        [XmlIgnore]
        [Browsable(false)]
        public IFundCache FundCache
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {

                // Fetches the fund record by the current FundID when nothing is held or the held
                // record reports IsNull. Otherwise it only refreshes the access time and returns
                // the same record. FundID is read only at fetch time.
                if ((_fundCache == null) || (_fundCache.IsNull()))
                {
                    _fundCache = GContext.Get<IClientCacheReader>().Fund.GetPK(this.FundID);
                }
                else
                {
                    _fundCache.RefreshAccessTime();
                }
                return _fundCache;
            }
        }

        [NonSerialized]
        private IAssetCache _assetCache;
        [Browsable(false)]
        [XmlIgnore]
        public IAssetCache AssetCache
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Same pattern as FundCache, keyed by AssetID; every market flag below reads
                // MarketNoList through this getter.
                if ((_assetCache == null) || (_assetCache.IsNull()))
                {
                    _assetCache = GContext.Get<IClientCacheReader>().Asset.GetPK(AssetID);
                }
                else
                {
                    _assetCache.RefreshAccessTime();
                }
                return _assetCache;
            }
        }


        private string _fundName;
        private string _assetName;
        private string _assetCode;

        //产品单位净值
        private double _fundUnitNet;
        //单元单位净值
        private double _assetUnitNet;
        /// <summary>
        /// A second holder for the same Fund.GetPK(FundID) lookup that FundCache makes, read by
        /// FundOri through FundInitialInvestmentCache.
        /// </summary>
        [NonSerialized]
        private IFundCache _fundInitialInvestmentCache;

        //产品期初
        private double _fundOri;
        //产品份额
        private double _fundShare;
        //单元份额
        private double _assetShare;
        //支持业务
        private string _supportBusiness;

        /// <summary>
        /// The column holds the integer ID, and the attribute pairs it with the FundName column of
        /// the fund cache table for display.
        /// </summary>
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        [Browsable(true)]
        [DisplayName("产品名称")]
        [ColumnWidth(135, -1)]
        public int FundID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [Browsable(false)]
        public string FundName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Queries the cache on every read instead of going through FundCache, so it
                // follows the record for the current FundID.
                return GContext.Get<IClientCacheReader>().Fund.GetPK(this.FundID).FundName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _fundName = value;
            }
        }

        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [Browsable(true)]
        [DisplayName("单元名称")]
        [ColumnWidth(135, -1)]
        [ColumnShowSupportComboFloor(false)]
        public int AssetID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 单元代码: read from the asset cache by AssetID; like AssetName, the setter's value is
        /// not read back.
        /// </summary>
        [Browsable(false)]
        public string AssetCode
        {
            get
            {
                return AssetCache.AssetCode;
            }
            set
            {
                _assetCode = value;
            }
        }

        [Browsable(false)]
        public string FundAssetType { get; set; }

        /// <summary>
        /// 期初份额, the value the waiting list's initial-share filter compares with
        /// </summary>
        [Browsable(false)]
        public double FundInitialNet { get; set; }

        [Browsable(false)]
        public int CombiID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [Browsable(false)]
        public string AssetName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Like FundName, this goes to the cache on each read, here keyed by AssetID.
                return GContext.Get<IClientCacheReader>().Asset.GetPK(this.AssetID).AssetName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _assetName = value;
            }
        }

        /// <summary>
        /// 是否包含港股通
        /// </summary>
        [Browsable(false)]
        [Description("是否包含港股通")]
        public bool ContainHkt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // True when either code occurs anywhere in the MarketNoList string; unlike the
                // flags below, the list is not wrapped in delimiters before the check.
                return AssetCache.MarketNoList.Contains("1464") || AssetCache.MarketNoList.Contains("1472");
            }
        }


        /// <summary>
        /// 是否包含上海深圳
        /// </summary>
        [Browsable(false)]
        [Description("是否包含上海深圳")]
        public bool ContainShsz
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {

                // Wrapping the list in pipes lets a code match only a whole entry. For list
                // "1480|1500" the text "|1480|1500|" contains "|1480|", while an entry such as
                // "14800" would not match.
                return ("|" + AssetCache.MarketNoList + "|").Contains("|1480|") || ("|" + AssetCache.MarketNoList + "|").Contains("|1490|");
            }
        }

        /// <summary>
        /// 场外
        /// </summary>
        [Browsable(false)]
        [Description("是否包含场外")]
        public bool ContainOut
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Same whole-entry match. This flag also forces AssetUnitNet to 0, the unit-net
                // text to "*" and adds the 场外 label.
                return ("|" + AssetCache.MarketNoList + "|").Contains("|1500|");
            }
        }

        /// <summary>
        /// 两融
        /// </summary>
        [Browsable(false)]
        [Description("是否包含两融")]
        public bool ContainRZRQ
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Decided by HelperClass from AssetID alone, not from the market list.
                return HelperClass.IsRZRQAsset(this.AssetID);
            }
        }

        /// <summary>
        /// 是否包含期货
        /// </summary>
        [Browsable(false)]
        [Description("是否包含期货")]
        public bool ContainFuture
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The integer codes concatenate to "|3|", "|4|", "|7|", "|9|" and "|34|". For list
                // "1480|34" the wrapped text "|1480|34|" contains "|34|", so the result is true.
                return ("|" + AssetCache.MarketNoList + "|").Contains("|" + 3 + "|") ||
                ("|" + AssetCache.MarketNoList + "|").Contains("|" + 4 + "|") ||
                ("|" + AssetCache.MarketNoList + "|").Contains("|" + 7 + "|") ||
                ("|" + AssetCache.MarketNoList + "|").Contains("|" + 9 + "|") ||
                ("|" + AssetCache.MarketNoList + "|").Contains("|" + 34 + "|");
            }
        }

        /// <summary>
        /// Raw stored value, hidden from the grid; FundUnitNetText is the visible column.
        /// </summary>
        [CellNumberDisplayFormat(AMF.Common.NumberDisplayFormat.Price)]
        [CellNumberEditFormat("N4")]
        [DisplayName("产品单位净值")]
        [ColumnWidth(120, -1)]
        [ColumnFont(true)]
        [Browsable(false)]
        public double FundUnitNet
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _fundUnitNet;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _fundUnitNet = value;
            }
        }
        [DisplayName("产品单位净值")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.NormalDataColor, OSkinManager.ColorSetEnum.NormalPageColor, OSkinManager.ColorSetEnum.NormalPageColor, OSkinManager.ColorSetEnum.NormalPageColor)]
        [ColumnWidth(120, -1)]
        public string FundUnitNetText 
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                
                // Reads fund parameter 900010 for the session's company and this fund. A missing
                // or IsNull parameter falls back to the plain price format of the raw net. A value
                // equal to the USD or HKD enum name multiplies by the matching ExchangeRateInfo
                // rate and adds a currency tag; with a rate of 0.5, a net of 1.2 shows as 0.6
                // tagged [美元]. Any other value gives the plain format.
                var fundParam = GContext.Get<IClientCacheReader>().FundParamValue.GetPK(900010, GContext.Get<IAppSession>().CompanyId, FundID);
                if (fundParam == null || fundParam.IsNull())//解析不到就更加原先
                    return NumberHelper.DisplayFormat(this.FundUnitNet, NumberDisplayFormat.Price);       
                if (fundParam.ParamValue == AnotherCurrencyExchangeRateType.USD.ToString())//美元
                    return string.Format("{0:N4}[美元]", NumberHelper.DisplayFormat((this.FundUnitNet * ExchangeRateInfo.USDExchangeRate), NumberDisplayFormat.Price));
                if (fundParam.ParamValue == AnotherCurrencyExchangeRateType.HKD.ToString())//港元
                    return string.Format("{0:N4}[港币]", NumberHelper.DisplayFormat((this.FundUnitNet * ExchangeRateInfo.HKDExchangeRate), NumberDisplayFormat.Price));
                return NumberHelper.DisplayFormat(this.FundUnitNet, NumberDisplayFormat.Price);
            }
        }

        [CellNumberDisplayFormat(AMF.Common.NumberDisplayFormat.Price)]
        [CellNumberEditFormat("N4")]
        [DisplayName("单元单位净值")]
        [ColumnWidth(120, -1)]
        [ColumnFont(true)]
        [Browsable(false)]
        public double AssetUnitNet
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The stored value is kept, and the setter still writes it, but off-exchange
                // assets report 0 for as long as ContainOut is true.
                if (this.ContainOut)
                {
                    return 0;
                }
                return _assetUnitNet;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _assetUnitNet = value;
            }
        }

        [DisplayName("单元单位净值")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.NormalDataColor, OSkinManager.ColorSetEnum.NormalPageColor, OSkinManager.ColorSetEnum.NormalPageColor, OSkinManager.ColorSetEnum.NormalPageColor)]
        [ColumnWidth(120, -1)]
        public string AsseetUnitNetText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Returns before the parameter lookup, so off-exchange assets get no currency
                // conversion.
                if (this.ContainOut)
                {
                    return "*";
                }
                // Same parameter rules as FundUnitNetText, applied to AssetUnitNet; the parameter
                // is still keyed by FundID, not AssetID.
                var fundParam = GContext.Get<IClientCacheReader>().FundParamValue.GetPK(900010, GContext.Get<IAppSession>().CompanyId, FundID);
                if (fundParam == null || fundParam.IsNull())//解析不到就更加原先
                    return NumberHelper.DisplayFormat(this.AssetUnitNet, NumberDisplayFormat.Price);
                if (fundParam.ParamValue == AnotherCurrencyExchangeRateType.USD.ToString())//美元
                    return string.Format("{0:N4}[美元]", NumberHelper.DisplayFormat((this.AssetUnitNet * ExchangeRateInfo.USDExchangeRate), NumberDisplayFormat.Price));
                if (fundParam.ParamValue == AnotherCurrencyExchangeRateType.HKD.ToString())//港元
                    return string.Format("{0:N4}[港币]", NumberHelper.DisplayFormat((this.AssetUnitNet * ExchangeRateInfo.HKDExchangeRate), NumberDisplayFormat.Price));
                return NumberHelper.DisplayFormat(this.AssetUnitNet, NumberDisplayFormat.Price);
            }
        }

        #region 产品期初
        [DisplayName("产品期初投入")]
        [XmlIgnore]
        [Browsable(false)]
        public IFundCache FundInitialInvestmentCache
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Same fetch-or-refresh rule as FundCache.
                if ((_fundInitialInvestmentCache == null) || (_fundInitialInvestmentCache.IsNull()))
                {
                    _fundInitialInvestmentCache = GContext.Get<IClientCacheReader>().Fund.GetPK(FundID);
                }
                else
                {
                    _fundInitialInvestmentCache.RefreshAccessTime();
                }
                return _fundInitialInvestmentCache;
            }
        }

        [ColumnFont(true)]
        [CellNumberEditFormat("N2")]
        [CellNumberDisplayFormat(AMF.Common.NumberDisplayFormat.Price, "{0:N2}")]
        [Browsable(true)]
        [ColumnWidth(120, -1)]
        [ColumnColor(OSkinManager.ColorSetEnum.NormalDataColor, OSkinManager.ColorSetEnum.NormalPageColor, OSkinManager.ColorSetEnum.NormalPageColor, OSkinManager.ColorSetEnum.NormalPageColor)]
        [DisplayName("产品期初")]
        public double FundOri
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Read-only: the initial investment comes from the fund record on each read, so
                // the grid cannot edit it.
                return FundInitialInvestmentCache.InitialInvestment;
            }
        }

        [ColumnColor(OSkinManager.ColorSetEnum.NormalEditColor, OSkinManager.ColorSetEnum.NormalPageColor, OSkinManager.ColorSetEnum.NormalPageColor, OSkinManager.ColorSetEnum.NormalPageColor)]
        [Browsable(true)]
        [ColumnFont(true)]
        [CellNumberEditFormat("N2")]
        [CellNumberDisplayFormat(AMF.Common.NumberDisplayFormat.Price, "{0:N2}")]
        [ColumnWidth(120, -1)]
        [DisplayName("产品份额")]
        public double FundShare
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _fundShare;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _fundShare = value;
            }
        }
        #endregion

        [DisplayName("单元份额")]
        [Browsable(false)]

        [CellNumberEditFormat("N2")]
        [CellNumberDisplayFormat(AMF.Common.NumberDisplayFormat.Price, "{0:N2}")]
        public double AssetShare
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _assetShare;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _assetShare = value;
            }
        }

        [DisplayName("支持业务")]
        [Browsable(true)]
        [ColumnWidth(120, -1)]
        public string SupportBusiness
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Rebuilt from the asset's market list on every read, so a value given to the
                // setter lasts only until the next get.
                _supportBusiness = "";
                if (ContainShsz)
                {
                    // Only when ContainShsz holds, ContainRZRQ picks the A label over the B label;
                    // without ContainShsz neither label appears.
                    if (ContainRZRQ)
                    {
                        _supportBusiness += "上深A,";
                    }
                    else
                    {
                        _supportBusiness += "上深B,";
                    }
                }
                // Plain substring checks like ContainHkt, each adding its own label; both labels
                // appear when both codes are present.
                if (AssetCache.MarketNoList.Contains("1464"))
                {
                    _supportBusiness += "深港通,";
                }
                if (AssetCache.MarketNoList.Contains("1472"))
                {
                    _supportBusiness += "沪港通,";
                }
                if (ContainFuture)
                {
                    _supportBusiness += "衍生品交易,";
                }
                if (ContainOut)
                {
                    _supportBusiness += "场外,";
                }
                // Drops the trailing comma. With ContainShsz and ContainRZRQ true and "1464" in
                // the list, the text "上深A,深港通," becomes "上深A,深港通"; with no flag set the result is
                // empty.
                return _supportBusiness.TrimEnd(',');
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Overwritten by the getter's rebuild on the next read.
                _supportBusiness = value;
            }
        }

        #region ICloneable 成员

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Clone()
        {
            // MemberwiseClone makes a shallow copy: the clone shares the held cache records and
            // strings, while the IDs and the numeric figures are copied as values.
            return this.MemberwiseClone();
        }

        #endregion
    }

}
