/*
 * Wraps one interest rate swap reverse record (IrsReverseEntity) as a grid row for the reverse
 * confirmation step. The constructor copies the entity's fields one by one, and the attributes on
 * each property decide whether it becomes a grid column, its header, width, font, number format,
 * editor, and whether a code is shown through a dictionary or a cache lookup. Two properties are
 * not filled from the entity, and two of the columns carry an editor. The three IConfirmModel
 * members at the end are hidden from the grid and carry the outcome of the confirmation.
 */
using System.ComponentModel;
using O.BizCommon.Cache;
using O.BizControl.GridControls;
using O.Common.Public;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 利率互换冲销确认视图对象
    /// </summary>
    public class IrsReverseExecuteViewModel : IConfirmModel
    {
        /// <summary>
        /// Copies the entity values into the grid properties. ContraContactNo and IrsContraRivalNo
        /// are not set here, so a new row starts with null and 0 for them. ContraContactNo has a
        /// column editor, so the reverse contract number is typed into the grid. The confirmation
        /// members are also left at their defaults.
        /// </summary>
        public IrsReverseExecuteViewModel(IrsReverseEntity entity)
        {
            // DealNo is the first column, with a bold font, and identifies the row in the grid.
            DealNo = entity.DealNo;
            RateExchangeType = entity.RateExchangeType;
            // This value is editable in the grid (ColumnEditor), so the user can overwrite the
            // copied balance. Its header gives the unit as ten thousand yuan, and it is shown with
            // two decimals, while the other amount columns use four.
            NotionalPrincipalBalance = entity.NotionalPrincipalBalance;
            // Dates are plain ints shown through the "0000/00/00" mask, so an eight-digit value is
            // split into groups of four, two and two digits. A value with fewer digits is padded
            // with leading zeros. The header on this column reads as the value date, not the next
            // interest date.
            NextCalDate = entity.NextCalDate;
            ExpireDate = entity.ExpireDate;
            // The rate is shown as-is with four decimals under a percent header. Its companion
            // FloatRate is shown the same way under a basis-point header, so no conversion happens
            // in this class.
            FixRate = entity.FixRate;
            // The pay period and day-count codes are resolved to text through the business
            // dictionaries named in their CellDictionary attributes.
            FixRatePayPeriod = entity.FixRatePayPeriod;
            FixRateDayType = entity.FixRateDayType;
            FloatRate = entity.FloatRate;
            // The entity's FloatRatePayPeriod lands in the property named FloatRateRatePeriod,
            // which is the name grid bindings must use.
            FloatRateRatePeriod = entity.FloatRatePayPeriod;
            FloatRateDayType = entity.FloatRateDayType;
            IrsLimitTime = entity.IrsLimitTime;
            IrsFisrtValueDate = entity.IrsFisrtValueDate;
            InitNotionalBalance = entity.InitNotionalBalance;
            ContraAmount = entity.ContraAmount;
            // This holds a status code that the IrsContractStatus dictionary turns into display
            // text.
            ContraStatus = entity.ContraStatus;
            // The three ids are stored as numbers. The grid shows names by looking them up in the
            // fund, asset and combi cache tables.
            FundId = entity.FundId;
            AssetId = entity.AssetId;
            CombiId = entity.CombiId;
        }

        /// <summary>
        /// 成交编号
        /// </summary>
        [Browsable(true)]
        [ColumnFont(true)]
        [DisplayName("成交编号")]
        [ColumnWidth(80)]
        public int DealNo { get; set; }

        /// <summary>
        /// 冲销合同编号Id索引
        /// </summary>
        [DisplayName("冲销合同编号")]
        [ColumnEditor]
        [ColumnWidth(120)]
        [Browsable(true)]
        public string ContraContactNo { get; set; }

        /// <summary>
        /// 互换类型
        /// </summary>
        [Browsable(true)]
        [DisplayName("互换类型")]
        [CellDictionary((int)EnumDicBizType.RateExchange)]
        [ColumnWidth(80)]
        public char RateExchangeType { get; set; }

        /// <summary>
        /// 名义本金余额
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        [ColumnEditor]
        [DisplayName("名义本金(万元)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.P, "{0:N2}")]
        public double NotionalPrincipalBalance { get; set; }

        /// <summary>
        /// 冲销对手
        /// </summary>
        [DisplayName("冲销对手")]
        [ColumnWidth(80)]
        [Browsable(false)]
        public int IrsContraRivalNo { get; set; }

        /// <summary>
        /// 下次计息日
        /// </summary>
        [ColumnWidth(80)]
        [CellNumberDisplayFormat(NumberDisplayFormat.P, "0000/00/00")]
        [DisplayName("起息日")]
        [Browsable(true)]
        public int NextCalDate { get; set; }

        /// <summary>
        /// 到期日
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.P, "0000/00/00")]
        [DisplayName("到期日")]
        [ColumnWidth(80)]
        [Browsable(true)]
        public int ExpireDate { get; set; }

        /// <summary>
        /// 固定利率Id索引
        /// </summary>
        [DisplayName("固定利率(%)")]
        [Browsable(true)]
        [ColumnFont(true)]
        [ColumnWidth(80)]
        [CellNumberDisplayFormat(NumberDisplayFormat.P, "{0:N4}")]
        public double FixRate { get; set; }

        /// <summary>
        /// 固定利率支付频率
        /// </summary>
        [DisplayName("固定利率支付频率")]
        [CellDictionary((int)EnumDicBizType.RatePayPeriod)]
        [Browsable(true)]
        [ColumnWidth(80)]
        public string FixRatePayPeriod { get; set; }

        /// <summary>
        /// 固定利率计息基准
        /// </summary>
        [Browsable(true)]
        [CellDictionary((int)EnumDicBizType.InTerestDayType)]
        [ColumnWidth(80)]
        [DisplayName("固定利率计息基准")]
        public char FixRateDayType { get; set; }

        /// <summary>
        /// 浮动利率Id索引
        /// </summary>
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.P, "{0:N4}")]
        [ColumnFont(true)]
        [DisplayName("浮动利率(BPS)")]
        [ColumnWidth(80)]
        public double FloatRate { get; set; }

        /// <summary>
        /// 浮动利率支付频率
        /// </summary>
        [DisplayName("浮动利率支付频率")]
        [ColumnWidth(80)]
        [Browsable(true)]
        [CellDictionary((int)EnumDicBizType.RatePayPeriod)]
        public string FloatRateRatePeriod { get; set; }

        /// <summary>
        /// 浮动利率计息基准
        /// </summary>
        [CellDictionary((int)EnumDicBizType.InTerestDayType)]
        [DisplayName("浮动利率计息基准")]
        [Browsable(true)]
        [ColumnWidth(80)]
        public char FloatRateDayType { get; set; }

        /// <summary>
        /// 期限
        /// </summary>
        [ColumnWidth(80)]
        [Browsable(true)]
        [DisplayName("期限")]
        public string IrsLimitTime { get; set; }

        /// <summary>
        /// 冲销额
        /// </summary>
        [Browsable(true)]
        [DisplayName("已冲销金额(万元)")]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.P, "{0:N4}")]
        public double ContraAmount { get; set; }

        /// <summary>
        /// 首次利息起算日
        /// </summary>
        [ColumnWidth(80)]
        [DisplayName("首期起息日")]
        [CellNumberDisplayFormat(NumberDisplayFormat.P, "0000/00/00")]
        [Browsable(true)]
        public int IrsFisrtValueDate { get; set; }

        /// <summary>
        /// 名义本金初始余额
        /// </summary>
        [DisplayName("原始名义本金(万元)")]
        [CellNumberDisplayFormat(NumberDisplayFormat.P, "{0:N4}")]
        [ColumnWidth(80)]
        [Browsable(true)]
        [ColumnFont(true)]
        public double InitNotionalBalance { get; set; }

        /// <summary>
        /// 合约状态
        /// </summary>
        [DisplayName("合约状态")]
        [CellDictionary((int)EnumDicBizType.IrsContractStatus)]
        [Browsable(true)]
        [ColumnWidth(80)]
        public char ContraStatus { get; set; }

        /// <summary>
        /// 证券业务ID
        /// </summary>
        [Browsable(true)]
        [DisplayName("产品")]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        [ColumnWidth(120)]
        public int FundId { get; set; }

        /// <summary>
        /// The unit column shows AssetName from the asset cache. It sets
        /// ColumnShowSupportComboFloor to false, while the combi column below sets it to true.
        /// </summary>
        [ColumnWidth(120)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [ColumnShowSupportComboFloor(false)]
        [Browsable(true)]
        [DisplayName("单元")]
        public int AssetId { get; set; }

        /// <summary>
        /// 组合ID
        /// </summary>
        [DisplayName("组合")]
        [ColumnShowSupportComboFloor(true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        [Browsable(true)]
        [ColumnWidth(120)]
        public int CombiId { get; set; }

        /// <summary>
        /// Confirmation text for this row, hidden from the grid and left null by the constructor.
        /// </summary>
        [Browsable(false)]
        public string ConfirmStr { get; set; }

        /// <summary>
        /// The result of the confirmation. It is not a grid column and keeps its default until it
        /// is assigned.
        /// </summary>
        [Browsable(false)]
        public ConfirmType ConfirmResult { get; set; }

        /// <summary>
        /// Tip text for the confirmation, hidden from the grid.
        /// </summary>
        [Browsable(false)]
        public string TipStr { get; set; }
    }
}
