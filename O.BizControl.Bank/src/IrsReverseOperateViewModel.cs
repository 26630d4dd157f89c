/*
 * Holds one interest rate swap reversal row for display in a grid. The constructor copies nineteen
 * values from an IrsReverseEntity. Attributes on each property then drive the column's title,
 * width, bold font, number or date format, dictionary lookup of codes, and name translation
 * through cache tables. The three IConfirmModel properties at the end are hidden from the grid and
 * are not set by the constructor. They only store what callers assign during a confirmation step.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using O.BizControl.GridControls;
using O.BizControl.Bank;
using O.BizCommon.Cache;
using O.Common.Public;
using O.FixBizCommon;
using O.Common.LogicService;

namespace O.BizControl.Bank
{
    /// <summary>
    /// Implements IConfirmModel through the last three properties, ConfirmStr, ConfirmResult and
    /// TipStr.
    /// </summary>
    public class IrsReverseOperateViewModel : IConfirmModel
    {
        /// <summary>
        /// All displayed values are taken from the entity at construction, so later changes to the
        /// entity do not show here. A null entity throws NullReferenceException on the first read.
        /// </summary>
        public IrsReverseOperateViewModel(IrsReverseEntity entity)
        {
            DealNo = entity.DealNo;
            RateExchangeType = entity.RateExchangeType;
            NotionalPrincipalBalance = entity.NotionalPrincipalBalance;
            NextCalDate = entity.NextCalDate;
            ExpireDate = entity.ExpireDate;
            FixRate = entity.FixRate;
            FixRateRatePeriod = entity.FixRatePayPeriod;
            FixRateDayType =  entity.FixRateDayType;
            FloatRate = entity.FloatRate;
            FloatRateRatePeriod = entity.FloatRatePayPeriod;
            FloatRateDayType = entity.FloatRateDayType;
            IrsLimitTime =  entity.IrsLimitTime;
            IrsFisrtValueDate = entity.IrsFisrtValueDate;
            InitNotionalBalance = entity.InitNotionalBalance;
            // ContraAmount and ContraStatus are copied as-is. Nothing here checks them against the
            // notional balance.
            ContraAmount =  entity.ContraAmount;
            ContraStatus = entity.ContraStatus;
            FundId = entity.FundId;
            AssetId = entity.AssetId;
            CombiId = entity.CombiId;

        }

        private int dealNo;
        /// <summary>
        /// 成交编号
        /// </summary>
        [DisplayName("成交编号")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnWidth(80, -1, -1, true)]
        public int DealNo
        {
            get { return dealNo; }
            set { dealNo = value; }
        }

        /// <summary>
        /// Stored as a single char code. The grid shows the text that dictionary 60066 gives for it
        /// rather than the raw character.
        /// </summary>
        private char rateExchangeType;
        /// <summary>
        /// 互换类型
        /// </summary>
        [ColumnWidth(80, -1, -1, true)]
        [Browsable(true)]
        [DisplayName("互换类型")]
        [CellDictionary(60066, new string[]{ }, new string[]{ })]
        public char RateExchangeType
        {
            get { return rateExchangeType; }
            set { rateExchangeType = value; }
        }

        /// <summary>
        /// The {0:N2} format rounds to two decimals with digit grouping, so 12345.678 shows as
        /// 12,345.68 under a culture that groups with commas. The title states the unit as
        /// ten-thousand yuan, so values are not rescaled here.
        /// </summary>
        private double notionalPrincipalBalance;
        /// <summary>
        /// 名义本金余额
        /// </summary>
        [Browsable(true)]
        [DisplayName("名义本金(万元)")]
        [ColumnWidth(80, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N2}", RoundMode.Round)]
        [ColumnFont(true)]
        public double NotionalPrincipalBalance
        {
            get { return notionalPrincipalBalance; }
            set { notionalPrincipalBalance = value; }
        }

        /// <summary>
        /// Kept as an int of eight digits rather than a DateTime. The 0000/00/00 pattern splits the
        /// digits as four, two and two with slashes, so 12345678 would show as 1234/56/78. The same
        /// scheme is used for ExpireDate and IrsFisrtValueDate.
        /// </summary>
        private int nextCalDate;
        /// <summary>
        /// 起息日
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "0000/00/00", RoundMode.Round)]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("起息日")]
        [Browsable(true)]
        public int NextCalDate
        {
            get { return nextCalDate; }
            set { nextCalDate = value; }
        }

        private int expireDate;
        /// <summary>
        /// 到期日
        /// </summary>
        [DisplayName("到期日")]
        [ColumnWidth(80, -1, -1, true)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "0000/00/00", RoundMode.Round)]
        public int ExpireDate
        {
            get { return expireDate; }
            set { expireDate = value; }
        }

        /// <summary>
        /// Shown with four decimals. The title labels it as a percent, while FloatRate uses the
        /// same N4 format but is titled in basis points.
        /// </summary>
        private double fixRate;
        /// <summary>
        /// 固定利率
        /// </summary>
        [ColumnFont(true)]
        [DisplayName("固定利率(%)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N4}", RoundMode.Round)]
        [ColumnWidth(80, -1, -1, true)]
        [Browsable(true)]
        public double FixRate
        {
            get { return fixRate; }
            set { fixRate = value; }
        }

        /// <summary>
        /// A string code rather than a char. It is looked up in dictionary 60067, the same
        /// dictionary used by FloatRateRatePeriod, so both legs show frequencies from one list.
        /// </summary>
        private string fixRateRatePeriod;
        /// <summary>
        /// 固定利率支付频率
        /// </summary>
        [DisplayName("固定利率支付频率")]
        [CellDictionary(60067, new string[]{ }, new string[]{ })]
        [ColumnWidth(80, -1, -1, true)]
        [Browsable(true)]
        public string FixRateRatePeriod
        {
            get { return fixRateRatePeriod; }
            set { fixRateRatePeriod = value; }
        }

        /// <summary>
        /// A char code translated through dictionary 40362, which FloatRateDayType also uses.
        /// </summary>
        private char fixRateDayType;
        /// <summary>
        /// 固定利率计息基准
        /// </summary>
        [Browsable(true)]
        [DisplayName("固定利率计息基准")]
        [ColumnWidth(80, -1, -1, true)]
        [CellDictionary(40362, new string[]{ }, new string[]{ })]
        public char FixRateDayType
        {
            get { return fixRateDayType; }
            set { fixRateDayType = value; }
        }

        private double floatRate;
        /// <summary>
        /// 浮动利率
        /// </summary>
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N4}", RoundMode.Round)]
        [Browsable(true)]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("浮动利率(BPS)")]
        public double FloatRate
        {
            get { return floatRate; }
            set { floatRate = value; }
        }

        private string floatRateRatePeriod;
        /// <summary>
        /// 浮动利率支付频率
        /// </summary>
        [DisplayName("浮动利率支付频率")]
        [CellDictionary(60067, new string[]{ }, new string[]{ })]
        [Browsable(true)]
        [ColumnWidth(80, -1, -1, true)]
        public string FloatRateRatePeriod
        {
            get { return floatRateRatePeriod; }
            set { floatRateRatePeriod = value; }
        }

        private char floatRateDayType;
        /// <summary>
        /// 浮动利率计息基准
        /// </summary>
        [Browsable(true)]
        [DisplayName("浮动利率计息基准")]
        [ColumnWidth(80, -1, -1, true)]
        [CellDictionary(40362, new string[]{ }, new string[]{ })]
        public char FloatRateDayType
        {
            get { return floatRateDayType; }
            set { floatRateDayType = value; }
        }

        /// <summary>
        /// Has no format or dictionary attribute, so the stored string is shown exactly as the
        /// entity gave it.
        /// </summary>
        private string irsLimitTime;
        /// <summary>
        /// 期限
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(80, -1, -1, true)]
        [DisplayName("期限")]
        public string IrsLimitTime
        {
            get { return irsLimitTime; }
            set { irsLimitTime = value; }
        }

        /// <summary>
        /// Displayed with two decimals, in the same ten-thousand-yuan unit and format as
        /// NotionalPrincipalBalance.
        /// </summary>
        private double contraAmount;
        /// <summary>
        /// 已冲销金额
        /// </summary>
        [ColumnWidth(80, -1, -1, true)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N2}", RoundMode.Round)]
        [DisplayName("已冲销金额(万元)")]
        [Browsable(true)]
        public double ContraAmount
        {
            get { return contraAmount; }
            set { contraAmount = value; }
        }

        private int irsFisrtValueDate;
        /// <summary>
        /// 首期起息日
        /// </summary>
        [Browsable(true)]
        [DisplayName("首期起息日")]
        [ColumnWidth(80, -1, -1, true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "0000/00/00", RoundMode.Round)]
        public int IrsFisrtValueDate
        {
            get { return irsFisrtValueDate; }
            set { irsFisrtValueDate = value; }
        }

        /// <summary>
        /// Unlike the current balance, which uses N2, this original notional is shown with four
        /// decimals.
        /// </summary>
        private double initNotionalBalance;
        /// <summary>
        /// 原始名义本金
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N4}", RoundMode.Round)]
        [DisplayName("原始名义本金(万元)")]
        [ColumnFont(true)]
        [ColumnWidth(80, -1, -1, true)]
        [Browsable(true)]
        public double InitNotionalBalance
        {
            get { return initNotionalBalance; }
            set { initNotionalBalance  = value; }
        }

        /// <summary>
        /// A char code shown through dictionary 60611.
        /// </summary>
        private char contraStatus;
        /// <summary>
        /// 合约状态
        /// </summary>
        [ColumnWidth(80, -1, -1, true)]
        [CellDictionary(60611, new string[]{ }, new string[]{ })]
        [Browsable(true)]
        [DisplayName("合约状态")]
        public char ContraStatus
        {
            get { return contraStatus; }
            set { contraStatus = value; }
        }

        /// <summary>
        /// Holds the numeric fund id even though the summary says name. CellTranslate makes the
        /// grid show FundName from IFundCacheTable instead of the number, and the wider 120 column
        /// leaves room for the name.
        /// </summary>
        private int fundId;
        /// <summary>
        /// 基金名称
        /// </summary>
        [DisplayName("产品")]
        [CellTranslate(typeof(IFundCacheTable), "FundName", new string[] { }, new Type[] { })]
        [ColumnWidth(120, -1, -1, true)]
        [Browsable(true)]
        public int FundId
        {
            get { return fundId; }
            set { fundId = value; }
        }

        /// <summary>
        /// Translated to AssetName through IAssetCacheTable. ColumnShowSupportComboFloor is false
        /// here but true on CombiId, so the two columns are configured differently.
        /// </summary>
        private int assetId;
        /// <summary>
        /// 基金单元指标
        /// </summary>
        [ColumnShowSupportComboFloor(false)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName", new string[] { }, new Type[] { })]
        [Browsable(true)]
        [ColumnWidth(120, -1, -1, true)]
        [DisplayName("单元")]
        public int AssetId
        {
            get { return assetId; }
            set { assetId = value; }
        }

        /// <summary>
        /// Translated to CombiName through ICombiCacheTable, in the same way as the fund and asset
        /// columns.
        /// </summary>
        private int combiId;
        /// <summary>
        /// 组合指标
        /// </summary>
        [DisplayName("组合")]
        [ColumnWidth(120, -1, -1, true)]
        [ColumnShowSupportComboFloor(true)]
        [Browsable(true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName", new string[] { }, new Type[] { })]
        public int CombiId
        {
            get { return combiId; }
            set { combiId = value; }
        }

        #region IConfirmModel 成员

        /// <summary>
        /// Browsable(false) keeps this out of the grid. It stays null until a caller assigns it,
        /// because the constructor never touches it.
        /// </summary>
        private string confirmStr;
        /// <summary>
        /// 确认内容
        /// </summary>
        [Browsable(false)]
        public string ConfirmStr
        {
            get { return confirmStr; }
            set { confirmStr = value; }
        }

        /// <summary>
        /// Starts at the default value of ConfirmType, since nothing in this class assigns it.
        /// </summary>
        private ConfirmType confirmResult;
        /// <summary>
        /// 确认类型
        /// </summary>
        [Browsable(false)]
        public ConfirmType ConfirmResult
        {
            get { return confirmResult; }
            set { confirmResult = value; }
        }

        /// <summary>
        /// Also hidden from the grid and null until set.
        /// </summary>
        private string tipStr;
        /// <summary>
        /// 标签
        /// </summary>
        [Browsable(false)]
        public string TipStr
        {
            get { return tipStr; }
            set { tipStr = value; }
        }

        #endregion
    }
}
