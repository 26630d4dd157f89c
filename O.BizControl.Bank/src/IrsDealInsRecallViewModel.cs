/*
 * Turns one interest rate swap deal entity into a flat row object for a grid, using
 * System.ComponentModel and custom grid attributes on each property to set the column caption,
 * width, visibility, dictionary translation, number or date mask and cache-name lookup. The
 * constructor copies each deal value once, so the row does not track later changes to the entity.
 * The type also implements IConfirmModel through three hidden properties, which stay at their
 * defaults until something else assigns them.
 */
using System.ComponentModel;
using O.BizControl.GridControls;
using O.BizCommon.Cache;

using O.Common.Public;

namespace O.BizControl.Bank
{
    /// <summary>
    /// One instance is one grid row. The deal columns are read-only in practice because only the
    /// constructor fills them, while the confirm properties are there to be written later.
    /// </summary>
    public class IrsDealInsRecallViewModel : O.FixBizCommon.IConfirmModel
    {
        /// <summary>The grid columns (field names) that the rollback confirm dialog draws by hand.</summary>
        public const string FIELD_ENTRUSTDIRECTION = "EntrustDirection";
        /// <summary>
        /// Each constant's text equals a property name below. A name-based lookup only keeps
        /// matching if a renamed property is also renamed here.
        /// </summary>
        public const string FIELD_OWNERRATE = "OwnerRate";
        public const string FIELD_RIVALRATE = "RivalRate";
        public const string FIELD_BIDDEALNO = "BidDealNo";
        public const string FIELD_ASKDEALNO = "AskDealNo";

        /// <summary>
        /// The entity must be non-null, because the first member access would throw otherwise. All
        /// 30 browsable properties are assigned here. ConfirmStr, ConfirmResult and TipStr are not,
        /// so they start as null, null and the enum's default.
        /// </summary>
        public IrsDealInsRecallViewModel(RateExchangeDealEntity entity)
        {
            this.DealNo = entity.DealNo;
            this.EntrustDirection = entity.EntrustDirection;
            this.NotionalPrincipalBalance = entity.NotionalPrincipalBalance;
            this.IrsLimitTime = entity.IrsLimitTime;
            this.NextCalcDate = entity.NextCalcDate;
            this.ExpireDate = entity.ExpireDate;
            this.FirstValueDate = entity.FirstValueDate;
            this.OwnerRate = entity.OwnerRate;
            this.OwnerRateType = entity.OwnerRateType;
            this.OwnerPayDateType = entity.OwnerPayDateType;
            this.OwnerFirstRateDate = entity.OwnerFirstRateDate;
            this.OwnerFirstPayDate = entity.OwnerFirstPayDate;
            this.OwnerDaytype = entity.OwnerDaytype;
            this.OwnerCalcMethod = entity.OwnerCalcMethod;
            this.OwnerCalcDaysType = entity.OwnerCalcDaysType;
            this.IrsOwnerRatePeriod = entity.IrsOwnerRatePeriod;
            this.IrsOwnerPayPeriod = entity.IrsOwnerPayPeriod;
            this.RivalCalcDaysType = entity.RivalCalcDaysType;
            this.RivalCalcMethod = entity.RivalCalcMethod;
            this.RivalDaytype = entity.RivalDaytype;
            this.RivalFirstPayDate = entity.RivalFirstPayDate;
            this.RivalFirstRateDate = entity.RivalFirstRateDate;
            this.RivalPayDateType = entity.RivalPayDateType;
            this.RivalRate = entity.RivalRate;
            this.RivalRateType = entity.RivalRateType;
            this.IrsRivalPayPeriod = entity.IrsRivalPayPeriod;
            this.IrsRivalRatePeriod = entity.IrsRivalRatePeriod;
            this.FundId = entity.FundId;
            this.AssetId = entity.AssetId;
            this.CombiId = entity.CombiId;
        }

        /// <summary>
        /// Browsable(true) exposes the property to property-descriptor binding, and DisplayName
        /// supplies the column caption. The same pair appears on every deal column below.
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("成交编号")]
        [ColumnFont(true)]
        public int DealNo { get; set; }
        /// <summary>
        /// The property keeps the raw integer code, and CellDictionary maps it to display text.
        /// Comparisons and filters therefore work on the code, not on the shown word.
        /// </summary>
        [DisplayName("委托方向")]
        [Browsable(true)]
        [CellDictionary(610403)]
        [ColumnWidth(80)]
        public int EntrustDirection { get; set; }
        /// <summary>
        /// The "{0:N4}" pattern shows four decimals with group separators. For example, 12345.6 is
        /// shown as 12,345.6000 under a culture that uses a comma and a point. The stored double is
        /// not rounded.
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.SmallFloat, "{0:N4}")]
        [ColumnWidth(80)]
        [DisplayName("名义本金(万元)")]
        [Browsable(true)]
        [ColumnFont(true)]
        public double NotionalPrincipalBalance { get; set; }
        [ColumnWidth(80)]
        [DisplayName("互换期限")]
        [Browsable(true)]
        [CellDictionary(60116)]
        public string IrsLimitTime { get; set; }
        /// <summary>
        /// The mask 0000/00/00 splits an eight-digit integer into groups of four, two and two, so
        /// 12345678 is shown as 1234/56/78. The other int columns with this mask behave the same
        /// way.
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("起息日")]
        [CellNumberDisplayFormat(NumberDisplayFormat.YearMonthDay, "0000/00/00")]
        public int NextCalcDate { get; set; }
        [Browsable(true)]
        [DisplayName("到期日")]
        [ColumnWidth(80)]
        [CellNumberDisplayFormat(NumberDisplayFormat.YearMonthDay, "0000/00/00")]
        public int ExpireDate { get; set; }
        [Browsable(true)]
        [DisplayName("首期起息日")]
        [ColumnWidth(80)]
        [CellNumberDisplayFormat(NumberDisplayFormat.YearMonthDay, "0000/00/00")]
        public int FirstValueDate { get; set; }
        /// <summary>
        /// OwnerRate and RivalRate share the same four-decimal format and column settings, so the
        /// two legs line up when read side by side.
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.SmallFloat, "{0:N4}")]
        [Browsable(true)]
        [DisplayName("本方利率")]
        [ColumnWidth(80)]
        [ColumnFont(true)]
        public double OwnerRate { get; set; }
        /// <summary>
        /// Each single-char code is translated through its dictionary. The matching Rival property
        /// uses the same dictionary number, so both legs show a given code as the same text.
        /// </summary>
        [Browsable(true)]
        [DisplayName("本方利率类型")]
        [ColumnWidth(80)]
        [CellDictionary(40403)]
        public char OwnerRateType { get; set; }
        [DisplayName("本方计息天数调整")]
        [CellDictionary(60609)]
        [Browsable(true)]
        [ColumnWidth(80)]
        public char OwnerCalcDaysType { get; set; }
        [DisplayName("本方计息方法")]
        [ColumnWidth(80)]
        [Browsable(true)]
        [CellDictionary(60608)]
        public char OwnerCalcMethod { get; set; }
        [ColumnWidth(80)]
        [CellDictionary(40362)]
        [Browsable(true)]
        [DisplayName("本方计息基准")]
        public char OwnerDaytype { get; set; }
        [CellNumberDisplayFormat(NumberDisplayFormat.YearMonthDay, "0000/00/00")]
        [DisplayName("本方首期定期支付日期")]
        [Browsable(true)]
        [ColumnWidth(80)]
        public int OwnerFirstPayDate { get; set; }
        [ColumnWidth(80)]
        [Browsable(true)]
        [DisplayName("本方首次利率确定日")]
        [CellNumberDisplayFormat(NumberDisplayFormat.YearMonthDay, "0000/00/00")]
        public int OwnerFirstRateDate { get; set; }
        /// <summary>
        /// Period fields are strings, not chars, but they go through the same dictionary
        /// translation. Owner and rival reset-frequency columns share a dictionary, and so do the
        /// two payment-period columns.
        /// </summary>
        [ColumnWidth(80)]
        [Browsable(true)]
        [DisplayName("本方重置频率")]
        [CellDictionary(60114)]
        public string IrsOwnerRatePeriod { get; set; }
        [DisplayName("本方支付日调整")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [CellDictionary(60610)]
        public char OwnerPayDateType { get; set; }
        [DisplayName("本方支付周期")]
        [ColumnWidth(80)]
        [Browsable(true)]
        [CellDictionary(60067)]
        public string IrsOwnerPayPeriod { get; set; }
        [ColumnWidth(80)]
        [Browsable(true)]
        [CellNumberDisplayFormat(NumberDisplayFormat.SmallFloat, "{0:N4}")]
        [DisplayName("对手方利率")]
        [ColumnFont(true)]
        public double RivalRate { get; set; }
        [DisplayName("对手方利率类型")]
        [CellDictionary(40403)]
        [ColumnWidth(80)]
        [Browsable(true)]
        public char RivalRateType { get; set; }
        [Browsable(true)]
        [CellDictionary(60609)]
        [DisplayName("对手方计息天数调整")]
        [ColumnWidth(80)]
        public char RivalCalcDaysType { get; set; }
        [Browsable(true)]
        [DisplayName("对手方计息方法")]
        [CellDictionary(60608)]
        [ColumnWidth(80)]
        public char RivalCalcMethod { get; set; }
        [DisplayName("对手方计息基准")]
        [ColumnWidth(80)]
        [Browsable(true)]
        [CellDictionary(40362)]
        public char RivalDaytype { get; set; }
        [CellNumberDisplayFormat(NumberDisplayFormat.YearMonthDay, "0000/00/00")]
        [ColumnWidth(80)]
        [Browsable(true)]
        [DisplayName("对手方首期定期支付日期")]
        public int RivalFirstPayDate { get; set; }
        [ColumnWidth(80)]
        [DisplayName("对手方首次利率确定日")]
        [CellNumberDisplayFormat(NumberDisplayFormat.YearMonthDay, "0000/00/00")]
        [Browsable(true)]
        public int RivalFirstRateDate { get; set; }
        [ColumnWidth(80)]
        [Browsable(true)]
        [DisplayName("对手方重置频率")]
        [CellDictionary(60114)]
        public string IrsRivalRatePeriod { get; set; }
        [DisplayName("对手方支付日调整")]
        [CellDictionary(60610)]
        [ColumnWidth(80)]
        [Browsable(true)]
        public char RivalPayDateType { get; set; }
        [ColumnWidth(80)]
        [DisplayName("对手方支付周期")]
        [Browsable(true)]
        [CellDictionary(60067)]
        public string IrsRivalPayPeriod { get; set; }
        
        /// <summary>
        /// The stored value is the numeric id. CellTranslate looks up FundName in the fund cache
        /// table for display, so the column only shows a name the cache can resolve.
        /// </summary>
        [Browsable(true)]
        [ColumnWidth(120)]
        [DisplayName("产品")]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        public int FundId { get; set; }
        /// <summary>
        /// This is the same id-to-name pattern as FundId, using AssetName from the asset cache
        /// table.
        /// </summary>
        [ColumnShowSupportComboFloor(false)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        [DisplayName("单元")]
        [Browsable(true)]
        [ColumnWidth(120)]
        public int AssetId { get; set; }
        /// <summary>
        /// This is the same id-to-name pattern, using CombiName from the combination cache table.
        /// Unlike AssetId, it carries ColumnShowSupportComboFloor(true).
        /// </summary>
        [Browsable(true)]
        [ColumnShowSupportComboFloor(true)]
        [DisplayName("组合")]
        [ColumnWidth(120)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        public int CombiId { get; set; }

        #region IConfirmModel 成员
        /// <summary>
        /// Browsable(false) keeps this and the two confirm properties below out of the grid
        /// columns. Code working through IConfirmModel still reads and writes them.
        /// </summary>
        [Browsable(false)]
        public string ConfirmStr { get; set; }

        /// <summary>
        /// This stays at the enum's default value until the confirm flow assigns a result.
        /// </summary>
        [Browsable(false)]
        public O.FixBizCommon.ConfirmType ConfirmResult { get; set; }

        /// <summary>
        /// This is null after construction and has no display attributes beyond being hidden.
        /// </summary>
        [Browsable(false)]
        public string TipStr { get; set; }
        #endregion


    }
}
