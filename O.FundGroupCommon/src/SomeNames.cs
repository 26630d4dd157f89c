/*
 * Maps fund-group type codes to display labels and back, holds process-wide exchange rates, and
 * defines a grid row that pairs a fund with an asset and its multiples. TypeToString turns a
 * comma-separated list of single-character FundGroupType codes into a comma-separated list of the
 * label constants. StringToType accepts one label at a time and returns the matching enum member.
 * ExchangeRateInfo keeps its rates in static properties, so every reader in the process sees the
 * last value written. FundAssetPairMix stores its editable values in fields but reads fund and
 * asset names from the global client cache on each access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AMF.BizControlWF.GridControls;
using AMF.Common;
using AMF.Cache;
using AMF.GlobalContext;
using AMF.ThemeWF.Skin;
namespace O.FundGroupCommon
{
    public class FundGroupTypeString
    {
        /// <summary>
        /// Joins all ten labels with commas, with no trailing comma, in the same order as the
        /// switch cases in TypeToString. Because every part is const, the result is a compile-time
        /// constant. It has the same shape TypeToString returns when given every code once in that
        /// order.
        /// </summary>
        public const string ALL = FreeTrade_HS +
                                  "," + FreeTrade_HHKT +
                                  "," + FreeTrade_SHKT +
                                  "," + FreeTrade_FUTURE +
                                  "," + FreeTrade_RZRQ +
                                  "," + ORDER_HS +
                                  "," + ORDER_HKT +
                                  "," + ORDER_OUT +
                                  "," + ORDER_FUTURE +
                                  "," + ORDER_RZRQ;

        public const string ALLNew = "1,2,3,4,h,m,n,p,o,t";

        public const string FreeTrade_HS = "委托管理-沪深";
        public const string FreeTrade_HHKT = "委托管理-沪港通";
        public const string FreeTrade_SHKT = "委托管理-深港通";
        public const string FreeTrade_FUTURE = "委托管理-期货";
        public const string FreeTrade_RZRQ = "委托管理-两融";

        public const string ORDER_HS = "指令下达-沪深";
        public const string ORDER_HKT = "指令下达-香港";
        public const string ORDER_OUT = "指令下达-海外";
        public const string ORDER_FUTURE = "指令下达-期货";
        public const string ORDER_RZRQ = "指令下达-两融";

        /// <summary>
        /// Splits groupType on commas and maps each single-character code to its label, keeping
        /// input order. A null groupType fails at Split. Codes that match no case are dropped
        /// silently, and duplicate codes give duplicate labels. An input with no known codes
        /// returns an empty string.
        /// </summary>
        public static string TypeToString(string groupType)
        {
            string groupTypeString = "";

            // Convert.ToChar on a string needs exactly one character. An empty item, as from an
            // empty input or ",,", or a multi-character item throws FormatException, which stops
            // the whole conversion.
            List<string> list = groupType.Split(',').ToList();
            foreach (string s in list)
            {
                string typeS = "";

                // Each case compares against an enum member cast to char, so the enum's underlying
                // values are the character codes expected in groupType.
                switch (Convert.ToChar(s))
                {
                    case (char)FundGroupType.CNS_沪深投资组:
                        typeS = FundGroupTypeString.FreeTrade_HS;
                        break;
                    case (char)FundGroupType.CNS_沪港通投资组:
                        typeS = FundGroupTypeString.FreeTrade_HHKT;
                        break;
                    case (char)FundGroupType.CNS_深港通投资组:
                        typeS = FundGroupTypeString.FreeTrade_SHKT;
                        break;
                    case (char)FundGroupType.CNS_期货投资组:
                        typeS = FundGroupTypeString.FreeTrade_FUTURE;
                        break;
                    case (char)FundGroupType.CNS_两融投资组:
                        typeS = FundGroupTypeString.FreeTrade_RZRQ;
                        break;
                    case (char)FundGroupType.CNS_沪深集中交易:
                        typeS = FundGroupTypeString.ORDER_HS;
                        break;
                    case (char)FundGroupType.CNS_港股集中交易:
                        typeS = FundGroupTypeString.ORDER_HKT;
                        break;
                    case (char)FundGroupType.CNS_场外集中交易:
                        typeS = FundGroupTypeString.ORDER_OUT;
                        break;
                    case (char)FundGroupType.CNS_期货集中交易:
                        typeS = FundGroupTypeString.ORDER_FUTURE;
                        break;
                    case (char)FundGroupType.CNS_两融集中交易:
                        typeS = FundGroupTypeString.ORDER_RZRQ;
                        break;
                }

                // typeS stays empty when a code matched no case, so this check skips unknown codes
                // instead of adding an empty entry between commas.
                if (!string.IsNullOrWhiteSpace(typeS))
                {
                    groupTypeString += typeS + ",";
                }
            }

            // Each added label ends with a comma, so trimming here removes only the single
            // trailing one. For two known codes the text goes from "labelA,labelB," to
            // "labelA,labelB".
            if (!string.IsNullOrWhiteSpace(groupTypeString))
            {
                groupTypeString = groupTypeString.TrimEnd(',');
            }

            return groupTypeString;
        }

        /// <summary>
        /// Matches one whole label exactly, comparing ordinally and case-sensitively. Null, unknown
        /// text, and comma-joined lists such as ALL or a multi-code TypeToString result match no
        /// case and return CNS_无. So it only reverses TypeToString for a single code.
        /// </summary>
        public static FundGroupType StringToType(string groupTypeString)
        {
            FundGroupType groupType = FundGroupType.CNS_无;

            switch (groupTypeString)
            {
                case FundGroupTypeString.FreeTrade_HS:
                    groupType = FundGroupType.CNS_沪深投资组;
                    break;
                case FundGroupTypeString.FreeTrade_HHKT:
                    groupType = FundGroupType.CNS_沪港通投资组;
                    break;
                case FundGroupTypeString.FreeTrade_SHKT:
                    groupType = FundGroupType.CNS_深港通投资组;
                    break;
                case FundGroupTypeString.FreeTrade_FUTURE:
                    groupType = FundGroupType.CNS_期货投资组;
                    break;
                case FundGroupTypeString.FreeTrade_RZRQ:
                    groupType = FundGroupType.CNS_两融投资组;
                    break;
                case FundGroupTypeString.ORDER_HS:
                    groupType = FundGroupType.CNS_沪深集中交易;
                    break;
                case FundGroupTypeString.ORDER_HKT:
                    groupType = FundGroupType.CNS_港股集中交易;
                    break;
                case FundGroupTypeString.ORDER_OUT:
                    groupType = FundGroupType.CNS_场外集中交易;
                    break;
                case FundGroupTypeString.ORDER_FUTURE:
                    groupType = FundGroupType.CNS_期货集中交易;
                    break;
                case FundGroupTypeString.ORDER_RZRQ:
                    groupType = FundGroupType.CNS_两融集中交易;
                    break;
            }

            return groupType;
        }
    }

    /// <summary>
    /// 当前汇率信息
    /// </summary>
    public class ExchangeRateInfo
    {
        /// <summary>
        /// These static auto-properties hold one value per process that all callers share. Each is
        /// 0.0 until something assigns it, and reads and writes take no lock.
        /// </summary>
        public static double USDExchangeRate { get; set; }
        public static double HKDExchangeRate { get; set; }
        public static double CADExchangeRate { get; set; }
        public static double JPYExchangeRate { get; set; }

        public static double USDMidRate { get; set; }

        public static double HKDMidRate { get; set; }
        public static double HKDBidRate { get; set; }
        public static double HKDAskRate { get; set; }
    }

    /// <summary>
    /// 产品单元倍数对操作类--混合 解决（1，多个产品重复，产品单元关系的问题）（2，多个不同时期的组合的问题）
    /// </summary>
    [Serializable]
    public class FundAssetPairMix : ICloneable
    {
        #region Field
        private string _fundNameXls;
        private string _assetNameXls;
        private double _multiple;
        private double _amountMultiple;
        private double _fundMultiple;
        private bool _isFirstFund;
        private bool _noRightFundAsset;
        private double _fundShare;
        private double _assetShare;
        private double _fundUnitNet;
        private double _assetUnitNet;
        #endregion


        #region Property
        /// <summary>
        /// Only FundID, AssetID, the three multiples and IsFirstFund are marked Browsable(true).
        /// Every other property is Browsable(false), so a grid that honours System.ComponentModel
        /// browsability shows just those columns.
        /// </summary>
        [ColumnWidth(135)]       
        [System.ComponentModel.DisplayName("产品名称")]
        [System.ComponentModel.Browsable(true)]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        public int FundID { get; set; }

        /// <summary>
        /// FundNameXls and AssetNameXls are plain stored strings with no link to FundID, AssetID or
        /// the cache. The constructor sets both to empty, so they start non-null.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string FundNameXls
        {
            get { return _fundNameXls; }
            set { _fundNameXls = value; }
        }

        /// <summary>
        /// Recomputed on each read by looking up the current FundID in the client cache obtained
        /// through GContext. Nothing is stored, so changing FundID changes the result, and the name
        /// is not part of serialized or cloned field state.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string FundName
        {
            get
            {                
                return GContext.Get<IClientCacheReader>().Fund.GetPK(this.FundID,false).FundName;
            }
        }

        [ColumnWidth(135)]
        [System.ComponentModel.DisplayName("单元名称")]
        [System.ComponentModel.Browsable(true)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [ColumnShowSupportComboFloor(false)]
        public int AssetID { get; set; }

        [System.ComponentModel.Browsable(false)]
        public string AssetNameXls
        {
            get { return _assetNameXls; }
            set { _assetNameXls = value; }
        }

        /// <summary>
        /// Works like FundName but uses the asset cache and AssetID, and it is read fresh on every
        /// access.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string AssetName
        {
            get
            {                
                return GContext.Get<IClientCacheReader>().Asset.GetPK(this.AssetID,false).AssetName;
            }
        }

        /// <summary>
        /// 单元代码: read from the asset cache by AssetID, like AssetName.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string AssetCode
        {
            get
            {
                return GContext.Get<IClientCacheReader>().Asset.GetPK(this.AssetID, false).AssetCode;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public string FundAssetType { get; set; }

        /// <summary>
        /// All three multiples start at 100 from the constructor. The N4 edit format gives four
        /// decimal places when editing.
        /// </summary>
        [ColumnWidth(120)]
        [System.ComponentModel.DisplayName("买入倍数/权重")]
        [System.ComponentModel.Browsable(true)]
        [ColumnColor(true, true)]
        [ColumnEditor(true)]
        [ColumnFont(true)]
        [CellNumberEditFormat("N4")]
        [CellNumberDisplayFormat(NumberDisplayFormat.sN4)]
        public double Multiple
        {
            get { return _multiple; }
            set { _multiple = value; }
        }

        [ColumnWidth(120)]
        [System.ComponentModel.DisplayName("卖出倍数/权重")]
        [System.ComponentModel.Browsable(true)]
        [ColumnColor(true, true)]
        [ColumnEditor(true)]
        [ColumnFont(true)]
        [CellNumberEditFormat("N4")]
        [CellNumberDisplayFormat(NumberDisplayFormat.sN4)]
        public double AmountMultiple
        {
            get { return _amountMultiple; }
            set { _amountMultiple = value; }
        }

        [ColumnWidth(120)]
        [System.ComponentModel.DisplayName("产品倍数/权重")]
        [System.ComponentModel.Browsable(true)]
        [ColumnColor(true, true)]
        [ColumnEditor(true)]
        [ColumnFont(true)]
        [CellNumberEditFormat("N4")]
        [CellNumberDisplayFormat(NumberDisplayFormat.sN4)]
        public double FundMultiple
        {
            get { return _fundMultiple; }
            set { _fundMultiple = value; }
        }

        /// <summary>
        /// Editable in the grid and false by default, since the constructor leaves it unset.
        /// </summary>
        [ColumnWidth(90)]
        [System.ComponentModel.DisplayName("是否首产品")]
        [System.ComponentModel.Browsable(true)]
        [ColumnEditor(true)]
        public bool IsFirstFund
        {
            get { return _isFirstFund; }
            set { _isFirstFund = value; }
        }

        /// <summary>
        /// 是否主基金
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool IsBase { get; set; }

        /// <summary>
        /// 是否基准
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool IsBenchmark { get; set; }

        /// <summary>
        /// Hidden from the grid and false by default. Its value changes only through this setter.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool NoRightFundAsset
        {
            get { return _noRightFundAsset; }
            set { _noRightFundAsset = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public int FundGroupID { get; set; }

        [System.ComponentModel.Browsable(false)]
        public int CombiID { get; set; }

        /// <summary>
        /// The shares and unit nets are hidden, stored values that stay 0.0 until assigned.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public double FundShare
        {
            get { return _fundShare; }
            set { _fundShare = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public double AssetShare
        {
            get { return _assetShare; }
            set { _assetShare = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public double FundUnitNet
        {
            get { return _fundUnitNet; }
            set { _fundUnitNet = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public double AssetUnitNet
        {
            get { return _assetUnitNet; }
            set { _assetUnitNet = value; }
        }


        #endregion //Property



        #region Interface
        /// <summary>
        /// 复制
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // MemberwiseClone copies every field, including the backing fields of the
            // auto-properties. Because every field is a value type or a string, changing a
            // property on the copy leaves the original unchanged. The cache-based names on the
            // copy are read again for its own IDs.
            return this.MemberwiseClone();
        }
        #endregion //Interface

        #region Method
        /// <summary>
        /// Only the two Xls names and the three multiples get values here. IDs, shares, unit nets
        /// and flags keep their defaults of 0 or false, and FundAssetType stays null until set.
        /// </summary>
        public FundAssetPairMix()
        {
            _fundNameXls = "";
            _assetNameXls = "";
            _multiple = 100d;
            _amountMultiple = 100d;
            _fundMultiple = 100d;
        }
        #endregion//Method
    }
}
