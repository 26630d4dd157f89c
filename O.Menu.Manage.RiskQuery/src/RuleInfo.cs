/*
 * Holds one risk-rule result row for a grid. It carries the rule's identity and summary, its
 * computed and set values and its warning state, plus the order fields the rule was checked
 * against: security, market, direction, amount, price, fund, asset unit and portfolio. Raw
 * properties carry Browsable(true) and grid attributes, while the Browsable(false) "Text"
 * properties rebuild display strings from them on every read. CalcValueText and SetValueText scale
 * their value by a unit name looked up in the client cache with DisplayUnit as key, so DisplayUnit
 * must be set before either is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using HSUCF.Controls;
using O.BizCommon.Cache;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using O.Common.Protocol;
using ColorSetEnum = O.Common.Skin.OSkinManager.ColorSetEnum;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// 风控规则数据模型
    /// </summary>
    public class RuleInfo
    {
        #region 属性

        /// <summary>
        /// 风险类别
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(114)]
        [DisplayName("合规类别")]
        [CellTranslate(typeof(IRiskRuleTypeCacheTable), "RuleTypeName", "RuleType")]
        public Int32 RuleType
        {
            get;
            set;
        }

        /// <summary>
        /// 风险说明
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(138)]
        [DisplayName("合规说明")]
        public String RuleSummary
        {
            get
            {
                return _ruleSummary;
            }
            set
            {
                // The value must not be null, since Replace is called on it directly. Each format
                // token is swapped for its local text once, here, so the getter returns the
                // already translated text.
                _ruleSummary = value
                    .Replace(RiskRuleRptFormat.Fmt_CompareDirToken,   RiskRuleRptFormat.Fmt_CompareDirLocalText)
                    .Replace(RiskRuleRptFormat.Fmt_RiskValToken,      RiskRuleRptFormat.Fmt_RiskValLocalText)
                    .Replace(RiskRuleRptFormat.Fmt_RiskLimitValToken, RiskRuleRptFormat.Fmt_RiskLimitValLocalText)
                    .Replace(RiskRuleRptFormat.Fmt_WarnWayToken,      RiskRuleRptFormat.Fmt_WarnWayLocalText);
            }
        }

        /// <summary>
        /// 实际值
        /// </summary>
        [DisplayName("实际值")]
        [Browsable(true)]
        [ColumnWidth(127)]
        public double CalcValue
        {
            get;
            set;
        }

        /// <summary>
        /// Rebuilt on each read, including a fresh dictionary lookup. It mirrors SetValueText step
        /// for step, so a change to the scaling rules has to be made in both.
        /// </summary>
        [Browsable(false)]
        public String CalcValueText
        {
            get
            {
                // Looks up the unit name for DisplayUnit in dictionary 410013 and trims it. The "
                // 万" test below matches the trimmed name wherever that character appears.
                String unitName = GContext.Get<IClientCacheReader>().Dictionary.GetPK(410013,
                    DisplayUnit.ToString(), false).SubDicName.Trim();

                string rs = String.Empty;
                // The "万" check runs before the "%" check, so a unit name holding both is scaled
                // by ten thousand.
                if (unitName.Contains("万"))
                {
                    // For example, CalcValue 25000 becomes 2.5 before formatting, and then the
                    // unit name is appended.
                    rs = Convert.ToDecimal(CalcValue / 10000).DisplayFormat(RiskRuleRptFormat.Price_AmountFormat) + unitName;
                }
                else if (unitName == "%")
                {
                    // The value is multiplied by 100, so 0.125 becomes 12.5 before formatting and
                    // is shown with the "%" suffix.
                    rs = Convert.ToDecimal(CalcValue * 100).DisplayFormat(RiskRuleRptFormat.Price_AmountFormat) + unitName;
                }
                else
                {
                    // Any other unit leaves the value unscaled. In every branch, Convert.ToDecimal
                    // throws OverflowException if the double is NaN, infinite or outside the
                    // decimal range.
                    rs = Convert.ToDecimal(CalcValue).DisplayFormat(RiskRuleRptFormat.Price_AmountFormat) + unitName;
                }
                if (rs.EndsWith("元"))
                {
                    rs += ".00";
                }
                return rs;
            }
        }

        /// <summary>
        /// 比较方向
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(63)]
        [DisplayName("比较方向")]
        public String CompareDirection
        {
            get;
            set;
        }

        /// <summary>
        /// 设置值
        /// </summary>
        [DisplayName("设置值")]
        [ColumnWidth(127)]
        [Browsable(true)]
        public double SetValue
        {
            get;
            set;
        }


        /// <summary>
        /// Applies the same steps as CalcValueText to SetValue, so for one DisplayUnit both columns
        /// share one scale and suffix and can be compared directly.
        /// </summary>
        [Browsable(false)]
        public String SetValueText
        {
            get
            {
                String unitName = GContext.Get<IClientCacheReader>().Dictionary.GetPK(410013,
                    DisplayUnit.ToString(), false).SubDicName.Trim();

                string rs = String.Empty;
                // For example, SetValue 1000000 with a unit containing "万" gives 100 before
                // formatting.
                if (unitName.Contains("万"))
                {
                    rs = Convert.ToDecimal(SetValue / 10000).DisplayFormat(RiskRuleRptFormat.Price_AmountFormat) + unitName;
                }
                else if (unitName == "%")
                {
                    rs = Convert.ToDecimal(SetValue * 100).DisplayFormat(RiskRuleRptFormat.Price_AmountFormat) + unitName;
                }
                else
                {
                    rs = Convert.ToDecimal(SetValue).DisplayFormat(RiskRuleRptFormat.Price_AmountFormat) + unitName;
                }
                if (rs.EndsWith("元"))
                {
                    rs += ".00";
                }
                return rs;
            }
        }

        /// <summary>
        /// 触警状态 字典定义
        /// 触警预警
        /// 超限预警
        /// </summary>
        [Browsable(true)]
        [DisplayName("触警状态")]
        [CellDictionary(410007)]
        public int WarnOperation
        {
            get;
            set;
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        [DefaultValue("")]
        [ColumnFont(true)]
        [DisplayName("证券代码")]
        [Browsable(true)]
        [ColumnColor(ColorSetEnum.Text_17, ColorSetEnum.Invalid, ColorSetEnum.Invalid, ColorSetEnum.Invalid)]
        public string ReportCode
        {
            get;
            set;
        }
        /// <summary>
        ///  名称
        /// </summary>
        [DisplayName("证券名称")]
        [Browsable(true)]
        [ColumnColor(ColorSetEnum.Text_12, ColorSetEnum.Invalid, ColorSetEnum.Invalid, ColorSetEnum.Invalid)]
        [CellTranslate(typeof(IStockCacheTable), "Get1", "StockName", new string[] { "ReportCode", "MarketNo" }, new Type[] { typeof(string), typeof(int) })]
        public string StockName
        {
            // Never assigned in this class; its CellTranslate attribute names ReportCode and
            // MarketNo, typed string and int, as the lookup arguments.
            get;
            private set;
        }

        [CellDictionary(610403)]
        [DisplayName("方向")]
        [Browsable(true)]
        [ColumnWidth(74)]
        public int EntrustDirection
        {
            get;
            set;
        }

        [Browsable(true)]
        [ColumnColor(ColorSetEnum.Text_16, ColorSetEnum.Invalid, ColorSetEnum.Invalid, ColorSetEnum.Invalid)]
        [DisplayName("数量")]
        public double EntrustAmount
        {
            get;
            set;
        }

        [Browsable(false)]
        public string EntrustAmountUnit
        {
            get
            {
                return _entrustAmountUnit;
            }
            set
            {
                if (_entrustAmountUnit != value)
                {
                    // Null is stored as an empty string, so the getter never returns null.
                    _entrustAmountUnit = value == null ? string.Empty : value;
                }
            }
        }

        [Browsable(false)]
        public string EntrustAmountText
        {
            get
            {

                // Market 5 with direction 5 or 6 formats the amount with the price format. Every
                // other combination, including market 5 with any other direction, uses the amount
                // format.
                var stPri = MarketNo == 5 && (EntrustDirection == 5 || EntrustDirection == 6)
                    ? RiskRuleRptFormat.Price_AmountFormat
                    : RiskRuleRptFormat.Amount_AmountFormat;
                var amt = Convert.ToDecimal(EntrustAmount).DisplayFormat(stPri);
                // The unit is appended with no separator, so any spacing must come from the unit
                // string itself, as in the constructor's default.
                return amt + EntrustAmountUnit;
            }
        }

        /// <summary>
        /// 买卖价格绝对
        /// </summary>
        [Browsable(true)]
        [ColumnColor(ColorSetEnum.Text_15,ColorSetEnum.Invalid,ColorSetEnum.Invalid,ColorSetEnum.Invalid)]
        [DisplayName("价格")]
        public double EntrustPrice
        {
            get;
            set;
        }

        [Browsable(false)]
        public string EntrustPriceUnit
        {
            get
            {
                return _entrustPriceUnit;
            }
            set
            {
                if (_entrustPriceUnit != value)
                {
                    // Null falls back to "元", the same value the constructor starts with.
                    _entrustPriceUnit = value == null ? "元" : value;
                }
            }
        }

        [Browsable(false)]
        public string EntrustPriceCurrencyNo
        {
            get
            {
                return _entrustPriceCurrencyNo;
            }
            set
            {
                if (_entrustPriceCurrencyNo != value)
                {
                    // Null falls back to "CNY". An empty or whitespace string is kept as given,
                    // and apart from a "%" unit that is the only way EntrustPriceText drops the
                    // currency suffix.
                    _entrustPriceCurrencyNo = value == null ? "CNY" : value;
                }
            }
        }

        [Browsable(false)]
        public string EntrustPriceText
        {
            get
            {
                // A price within 1e-6 of zero is shown as the market-price text instead of a
                // number.
                if (DoubleEqualZero(EntrustPrice))
                {
                    return RiskRuleRptFormat.MarketPriceLocalText;
                }
                else
                {
                    var stPri = Convert.ToDecimal(EntrustPrice).DisplayFormat(RiskRuleRptFormat.Price_AmountFormat);

                    string puN = string.Empty;
                    // A "%" unit gets no currency suffix. For example, 10.5 with unit "元" and
                    // currency "CNY" yields the formatted 10.5 followed by "元(CNY)", while unit
                    // "%" yields the formatted number followed by "%".
                    if (EntrustPriceUnit != "%")
                    {
                        puN = string.IsNullOrWhiteSpace(EntrustPriceCurrencyNo) ? string.Empty : "(" + EntrustPriceCurrencyNo + ")";
                    }
                    return stPri + EntrustPriceUnit + puN;
                }
            }
        }

        /// <summary>
        /// 市场
        /// </summary>
        [DisplayName("市场号")]
        [Browsable(false)]
        public int MarketNo
        {
            // Hidden from the grid, but it chooses the amount format in EntrustAmountText and is
            // the key for the MarketName and StockName translations.
            get;
            set;
        }

        /// <summary>
        /// Never assigned in this class; its CellTranslate attribute ties the shown value to the
        /// MarketNo property.
        /// </summary>
        [DisplayName("市场")]
        [Browsable(true)]
        [CellTranslate(typeof(IMarketCacheTable), "MarketName", "MarketNo")]
        public string MarketName { get; private set; }

        /// <summary>
        /// 产品
        /// </summary>
        [DisplayName("产品")]
        [Browsable(true)]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        public int FundID
        {
            get;
            set;
        }

        /// <summary>
        ///资产单元
        /// </summary>
        [DisplayName("单元")]
        [Browsable(true)]
        [ColumnWidth(135)]
        [ColumnShowSupportComboFloor(false)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        public int AssetID
        {
            get;
            set;
        }
        /// <summary>
        /// 组合代码
        /// </summary>
        [DisplayName("组合")]
        [Browsable(true)]
        [ColumnWidth(135)]
        [ColumnShowSupportComboFloor(true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        public int CombiID
        {
            get;
            set;
        }

        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        [Browsable(true)]
        public string Remark
        {
            get;
            set;
        }
       
        #region 新合规字段

        [DisplayName("合规序号")]
        [Browsable(true)]
        [ColumnWidth(63)]
        [ColumnFont(true)]
        public int RuleID
        {
            get;
            set;
        }

        [Browsable(false)]
        [DisplayName("合规业务序号")]
        public int RiskSerialNo
        {
            get;
            set;
        }

        /// <summary>
        /// Passed as its ToString form as the key into dictionary 410013 for both value texts. It
        /// selects both the scaling branch and the suffix, so changing it rescales CalcValueText
        /// and SetValueText together.
        /// </summary>
        [Browsable(false)]
        public int DisplayUnit
        {
            get;
            set;
        }


        #endregion

        #region 私有变量

        /// <summary>
        /// Backing fields for the properties with custom setters. The constructor gives each a
        /// non-null start value, and none of the setters can store null.
        /// </summary>
        private string _ruleSummary;
        private string _entrustAmountUnit;
        private string _entrustPriceUnit;
        private string _entrustPriceCurrencyNo;

        #endregion
        #endregion

        #region 私有函数
        /// <summary>
        /// Treats any value with a magnitude below 1e-6 as zero, so 5e-7 and -5e-7 both count. NaN
        /// compares false here and is not treated as zero.
        /// </summary>
        private static bool DoubleEqualZero(double value) 
        {
            
            return Math.Abs(value - 0.0) < 1e-06;
        }

        /// <summary>
        /// The price unit and currency defaults match their setters' null fallbacks. The amount
        /// unit starts as " 股" rather than the empty string that a null assignment produces.
        /// </summary>
        public RuleInfo()
        {
            _ruleSummary = string.Empty;
            // The leading space separates the unit from the number when EntrustAmountText
            // concatenates them.
            _entrustAmountUnit = " 股";
            _entrustPriceUnit = "元";
            _entrustPriceCurrencyNo = "CNY";
        }
        #endregion
    }
}
