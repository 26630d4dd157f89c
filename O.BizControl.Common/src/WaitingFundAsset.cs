/*
 * Holds one grid row pairing a fund with one of its asset units, identified by FundID and AssetID.
 * Names, net-value text, initial investment and the supported-business list are worked out on each
 * read from the client cache reached through GContext, so FundID and AssetID must be set before
 * those members are read. Fund and asset cache entries are kept in non-serialized fields; they are
 * fetched by primary key when absent or reporting IsNull, and otherwise have their access time
 * refreshed. Flags parsed from the asset's MarketNoList feed AssetUnitNet, AsseetUnitNetText and
 * SupportBusiness, while attributes on each property set column headers, widths, colours and
 * number formats.
 */
using AMF.BizControlWF.GridControls;
using AMF.Cache;
using AMF.Common;
using AMF.GlobalContext;
using AMF.ThemeWF.Skin;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Xml.Serialization;
using DevExpress.XtraLayout.Utils;
using ColorSetEnum = AMF.ThemeWF.Skin.OSkinManager.ColorSetEnum;

namespace O.BizControl.Common
{
    /// <summary>
    /// Cache references are marked NonSerialized, so a deserialized copy has them null and the lazy
    /// getters fetch them again on first read.
    /// </summary>
    [Serializable]
    public class WaitingFundAsset : ICloneable
    {
        // <summary>
        /// 浅拷贝
        /// </summary>
        public object Clone()
        {
            // A shallow copy: the clone shares the same cache entry objects as the original, and
            // all ID, net and share values are copied.
            return this.MemberwiseClone();
        }
        /// <summary>
        /// Fund cache entry behind FundCache, filled lazily from FundID.
        /// </summary>
        [NonSerialized]
        private IFundCache _fundCache;
        [XmlIgnore, Browsable(false)]
        public IFundCache FundCache
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The cached entry is not compared with FundID, so a later change of FundID shows
                // here only once the held entry is null or reports IsNull.
                if (this._fundCache == null || _fundCache.IsNull())
                    this._fundCache = GContext.Get<IClientCacheReader>().Fund.GetPK(FundID);
                else
                    this._fundCache.RefreshAccessTime();

                return this._fundCache;
            }
        }
        [NonSerialized]
        private IAssetCache _assetCache;

        [XmlIgnore, Browsable(false)]
        public IAssetCache AssetCache
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Same lazy rule as FundCache, keyed by AssetID. A later change of AssetID is not
                // seen while the held entry stays non-null and not IsNull.
                if(this._assetCache == null || _assetCache.IsNull())
                    this._assetCache = GContext.Get<IClientCacheReader>().Asset.GetPK(AssetID);
                else
                    this._assetCache.RefreshAccessTime();

                return this._assetCache;
            }
        }


        private string _fundName;
        private string _assetName;
        private double _fundUnitNet;
        private double _assetUnitNet;

        /// <summary>
        /// A second fund entry, fetched by the same FundID key but held apart from _fundCache, used
        /// only by FundOri.
        /// </summary>
        [NonSerialized]
        private IFundCache _fundInitialInvestmentCache;
        private double _fundOri;
        private double _fundShare;
        private double _assetShare;
        private string _supportBusiness;

        [ColumnWidth(135), CellTranslate(typeof(IFundCacheTable), "FundName")]
        [DisplayName("产品名称")]
        [Browsable(true)]
        public Int32 FundID { get; set; }
        [Browsable(false)]
        public string FundName
        {
            // Looked up in the fund cache by FundID on every read, not through the FundCache
            // field.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return GContext.Get<IClientCacheReader>().Fund.GetPK(FundID).FundName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fundName = value; }
        }

        [ColumnShowSupportComboFloor(false)]
        [ColumnWidth(135), CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [DisplayName("单元名称")]
        [Browsable(true)]
        public Int32 AssetID { get; set; }

        [Browsable(false)]
        public Int32 CombiID { get; set; }

        [Browsable(false)]
        public string AssetName
        {
            // Looked up in the asset cache by AssetID on every read, not through the AssetCache
            // field.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return GContext.Get<IClientCacheReader>().Asset.GetPK(AssetID).AssetName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _assetName = value; }
        }


        [Description("是否包含港股通")]
        [Browsable(false)]
        public bool ContainHkt
        {
            // Plain substring tests with no comma wrapping, so a code is matched anywhere in
            // MarketNoList text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.AssetCache.MarketNoList.Contains("1802") || this.AssetCache.MarketNoList.Contains("1810"); }
            
        }
        [Browsable(false)]
        [Description("是否包含上海深圳")]
        public bool ContainShsz
        {
            // Wrapping the list in commas makes each test match a whole entry: "1818,3" becomes
            // ",1818,3," and matches ",1818,", while an entry such as "11818" would not.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return ("," + this.AssetCache.MarketNoList + ",").Contains(",1818,") || ("," + this.AssetCache.MarketNoList + ",").Contains(",1828,"); }
            
        }
        [Browsable(false)]
        [Description("是否包含场外")]
        public bool ContainOut
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return ("," + this.AssetCache.MarketNoList + ",").Contains(",1838,"); }
            
        }
        [Description("是否包含两融")]
        [Browsable(false)]
        public bool ContainRZRQ
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Decided by HelperClass from AssetID alone, not from MarketNoList;
                // SupportBusiness consults it only when ContainShsz is true.
                return HelperClass.IsRZRQAsset(AssetID);
            }
            
        }
        [Description("是否包含期货")]
        [Browsable(false)]
        public bool ContainFuture
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Whole-entry tests with the same comma wrapping: "34,1818" becomes ",34,1818,"
                // and matches ",34,", but "134" gives ",134," and matches none.
                return ("," + this.AssetCache.MarketNoList + ",").Contains(",3,") || ("," + this.AssetCache.MarketNoList + ",").Contains(",4,") || ("," + this.AssetCache.MarketNoList + ",").Contains(",7,") || ("," + this.AssetCache.MarketNoList + ",").Contains(",9,") || ("," + this.AssetCache.MarketNoList + ",").Contains(",34,");
            }
           
        }
        /// <summary>
        /// Hidden raw value; the visible column with the same display name is FundUnitNetText.
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.MinY, "{0:N4}", RoundMode.Cut)]
        [ColumnWidth(120)]
        [DisplayName("产品单位净值")]
        [ColumnFont(true)]
        [Browsable(false)]
        [CellNumberEditFormat("N4", 99999999999999, -99999999999999)]
        public Double FundUnitNet
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fundUnitNet; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fundUnitNet = value; }
        }

        [ColumnWidth(120)]
       [Browsable(true)]
        [DisplayName("产品单位净值")]
        [ColumnFont(true)]
        [ColumnColor(ColorSetEnum.红色)]

        public string FundUnitNetText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                //1.取参数
                IFundParamValueCache paramCache = GContext.Get<IClientCacheReader>().FundParamValue.GetPK(900010, GContext.Get<IAppSession>().CompanyId, FundID);

                //2、当前币别为人民币
                if (paramCache == null || paramCache.IsNull())
                {
                    // With no parameter entry the value is shown unconverted with no prefix.
                    return NumberHelper.DisplayFormat(FundUnitNet, NumberDisplayFormat.MinY, ColumnNumberDisplayFormatAttribute.FORMATFUNDUNITNETVALUE);
                }
                else
                {
                    //1数字加$符
                    if (paramCache.ParamValue == "USD")
                    {
                        // Converted by multiplying with the USD rate before formatting: a net of
                        // 1.5 with a rate of 0.14 shows as "$" followed by 0.21 formatted.
                        return string.Format("${0}", NumberHelper.DisplayFormat(FundUnitNet * ExchangeRateInfo.USDExchangeRate, NumberDisplayFormat.MinY, ColumnNumberDisplayFormatAttribute.FORMATFUNDUNITNETVALUE));
                    }
                    //2.  数字加HKD
                    else if (paramCache.ParamValue == "HKD")
                    {
                        // Converted with the HKD rate and prefixed "HKD:" in the same way.
                        return string.Format("HKD:{0}", NumberHelper.DisplayFormat(FundUnitNet * ExchangeRateInfo.HKDExchangeRate, NumberDisplayFormat.MinY, ColumnNumberDisplayFormatAttribute.FORMATFUNDUNITNETVALUE));
                    }
                    else
                    {
                        // Any other currency code falls back to the unconverted, unprefixed value.
                        return NumberHelper.DisplayFormat(FundUnitNet, NumberDisplayFormat.MinY, ColumnNumberDisplayFormatAttribute.FORMATFUNDUNITNETVALUE);
                    };
                }
            }
        }

        [Browsable(false)]
        [CellNumberEditFormat("N4", 99999999999999, -99999999999999)]
        [DisplayName("单元单位净值")]
        [ColumnFont(true)]
        [ColumnWidth(120)]
        [CellNumberDisplayFormat(NumberDisplayFormat.MinY, "{0:N4}", RoundMode.Cut)]
        public Double AssetUnitNet
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                // Units flagged ContainOut always read 0 whatever was stored; the setter still
                // keeps the stored value.
                return this.ContainOut ? 0d : _assetUnitNet;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _assetUnitNet = value; }
        }


        [ColumnColor(ColorSetEnum.红色)]
        [ColumnFont(true)]
        [Browsable(true)]
        [DisplayName("单元单位净值")]
        [ColumnWidth(120)]

        public string AsseetUnitNetText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Units flagged ContainOut show an empty cell, returned before any parameter
                // lookup.
                if (ContainOut)
                {
                    return string.Empty;
                }

                //1.取参数
                IFundParamValueCache paramCache = GContext.Get<IClientCacheReader>().FundParamValue.GetPK(900010, GContext.Get<IAppSession>().CompanyId, FundID);


                //2、当前币别为人民币
                if (paramCache == null || paramCache.IsNull())
                {
                    // From here the currency rules match FundUnitNetText, applied to AssetUnitNet.
                    return NumberHelper.DisplayFormat(AssetUnitNet, NumberDisplayFormat.MinY, ColumnNumberDisplayFormatAttribute.FORMATFUNDUNITNETVALUE);
                }
                else
                {
                    //1数字加$符
                    if (paramCache.ParamValue == "USD")
                    {
                        return string.Format("${0}", NumberHelper.DisplayFormat(AssetUnitNet * ExchangeRateInfo.USDExchangeRate, NumberDisplayFormat.MinY, ColumnNumberDisplayFormatAttribute.FORMATFUNDUNITNETVALUE));
                    }
                    //2.  数字加HKD
                    else if (paramCache.ParamValue == "HKD")
                    {
                        return string.Format("HKD:{0}", NumberHelper.DisplayFormat(AssetUnitNet * ExchangeRateInfo.HKDExchangeRate, NumberDisplayFormat.MinY, ColumnNumberDisplayFormatAttribute.FORMATFUNDUNITNETVALUE));
                    }
                    else
                    {
                        return NumberHelper.DisplayFormat(AssetUnitNet, NumberDisplayFormat.MinY, ColumnNumberDisplayFormatAttribute.FORMATFUNDUNITNETVALUE);
                    };
                }
            }
        }

        [DisplayName("产品期初投入")]
        [Browsable(false)]
        [XmlIgnore]
        public IFundCache FundInitialInvestmentCache
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Same lazy fetch or refresh rule as FundCache, keyed by FundID.
                if (this._fundInitialInvestmentCache == null || _fundInitialInvestmentCache.IsNull())
                    this._fundInitialInvestmentCache = GContext.Get<IClientCacheReader>().Fund.GetPK(FundID);
                else
                    this._fundInitialInvestmentCache.RefreshAccessTime();

                return this._fundInitialInvestmentCache;                
            }
        }
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.MinY, "{0:N2}", RoundMode.Cut)]
        [CellNumberEditFormat("N2", 99999999999999, -99999999999999)]
        [DisplayName("产品期初")]
        [ColumnFont(true)]
        [ColumnWidth(120)]
        [ColumnColor(ColorSetEnum.红色)]
        public double FundOri
        {
            // Read-only: the value comes from the fund entry's InitialInvestment, and there is no
            // setter to store an edited value.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.FundInitialInvestmentCache.InitialInvestment; }
            
        }

        [CellNumberDisplayFormat(NumberDisplayFormat.MinY, "{0:N2}", RoundMode.Cut)]
        [CellNumberEditFormat("N2", 99999999999999, -99999999999999)]
        [ColumnFont(true)]
        [Browsable(true)]
        [DisplayName("产品份额")]
        [ColumnColor(ColorSetEnum.绿色)]
        [ColumnWidth(120)]

        public double FundShare
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fundShare; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fundShare = value; }
        }

        [Browsable(false)]
        [DisplayName("单元份额")]
        [CellNumberDisplayFormat(NumberDisplayFormat.MinY, "{0:N2}", RoundMode.Cut), CellNumberEditFormat("N2", 99999999999999, -99999999999999)]
        public double AssetShare
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _assetShare; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _assetShare = value; }
        }

        [DisplayName("支持业务"), ColumnWidth(120), Browsable(true)]
        public String SupportBusiness
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Rebuilt from scratch on every read, so a value stored through the setter is
                // replaced the next time the property is read.
                _supportBusiness = string.Empty;
                // For a Shanghai/Shenzhen unit, a margin-trading unit is labelled "两融" and any
                // other is labelled "场内"; units without ShSz markets get neither label.
                if (ContainShsz)
                {
                    if (ContainRZRQ)
                    {
                        _supportBusiness += "两融,";
                    }
                    else
                    {
                        _supportBusiness += "场内,";
                    }

                }
                // Uses the same substring tests as ContainHkt, splitting the two codes into
                // separate labels.
                if (this.AssetCache.MarketNoList.Contains("1802"))
                {
                    _supportBusiness += "深港通,";
                }
                if (this.AssetCache.MarketNoList.Contains("1810"))
                {
                    _supportBusiness += "沪港通,";
                }
                if (ContainFuture)
                {
                    _supportBusiness += "期货,";
                }
                if (ContainOut)
                {
                    _supportBusiness += "场外,";
                }
                // Each label adds a trailing comma, and TrimEnd removes the last one. With
                // "1818,1810,3" and no margin trading the result is "场内,沪港通,期货". An empty
                // MarketNoList yields an empty string.
                return _supportBusiness.TrimEnd(new char[]{','});
            }
            // Stores into the same field the getter clears at its start.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _supportBusiness = value; }
        }





    }
}
