/*
 * Wraps one interest-rate-swap cash-flow record as a row object for a grid, with each column set
 * by the attributes on its property. The constructor copies thirteen values from an
 * IrsCashFlowTransitEntity into the backing fields, and nothing else reads the entity afterwards.
 * The attributes set each column's caption, width, number format, dictionary code or cache-table
 * lookup. The three non-browsable properties make up the IConfirmModel part: they start unset and
 * are filled only by callers that write to them.
 */
namespace O.BizControl.Bank {
    using System.ComponentModel;
    using System.Windows.Forms;
    using O.BizControl.Bank;
    using O.BizControl.GridControls;
    using O.BizCommon.Cache;
    using O.Common.Public;
    using O.FixBizCommon;
    
    /// <summary>
    /// The fields under this region are plain backing stores with no validation or change
    /// notification, so a value set after the grid binds may not show until the grid is refreshed.
    /// </summary>
    public class IrsCashFlowViewModel : IConfirmModel   {
        #region 字段
        private int dealNoField;
        private char rateExchangeTypeField;
        private char rateTypeField;
        private double fixRateField;
        private double rsNotionalPrincipalBalanceField;
        private int nextCalcField;
        private int expireDateField;
        private string irsLimitTimeField;
        private double currentNotionPrincipalBalanceField;
        private char irsContraStatusField;
        private int fundIdField;
        private int assetIdField;
        private int combiIdField;
        /// <summary>
        /// ConfirmStr, ConfirmResult and TipStr are not set by the constructor, so they start as
        /// null, null and the default ConfirmType value.
        /// </summary>
        private string confirmStrField;
        private ConfirmType confirmResultField;
        private string tipStrField;

        /// <summary>
        /// A null entity throws NullReferenceException on the first read. The source and target
        /// names differ in two places: OriginalBalance goes to RsNotionalPrincipalBalance and
        /// CurrentBalance goes to CurrentNotionPrincipalBalance, so keep that pairing if either
        /// side is renamed.
        /// </summary>
        public IrsCashFlowViewModel(IrsCashFlowTransitEntity entity) {
            DealNo = entity.DealNo;
            RateExchangeType = entity.RateexchangeType;
            RateType = entity.RateType;
            FixRate = entity.FixRate;
            RsNotionalPrincipalBalance = entity.OriginalBalance;
            NextCalc = entity.NextCalDate;
            ExpireDate = entity.ExpireDate;
            IrsLimitTime = entity.LimitTime;
            CurrentNotionPrincipalBalance = entity.CurrentBalance;
            IrsContraStatus = entity.IrsContraStatus;
            FundId = entity.FundId;
            AssetId = entity.AssetId;
            CombiId = entity.CombiId;
        }
        #endregion

        #region 属性
        [DisplayName("交易编号"), ColumnWidth(80), Browsable(true),
        ColumnFont(true)]
        public int DealNo {
            get { return dealNoField; }
            set { dealNoField = value; }
        }
        /// <summary>
        /// The char value is shown through dictionary 60066, so only codes that dictionary defines
        /// get a readable caption.
        /// </summary>
        [Browsable(true), DisplayName("互换类型"),
        CellDictionary(60066), ColumnWidth(80)]
        public char RateExchangeType {
            get { return rateExchangeTypeField; }
            set { rateExchangeTypeField = value; }
        }
        [ColumnWidth(80), DisplayName("互换基准"),
       CellDictionary(40403), Browsable(true)]
        public char RateType {
            get { return rateTypeField; }
            set { rateTypeField = value; }
        }
        /// <summary>
        /// Composite format {0:N4} adds group separators and four decimals, so 1234.5 would read
        /// 1,234.5000 in a culture that uses commas and dots.
        /// </summary>
        [CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N4}"),
        DisplayName("固定利率（%）"), ColumnFont(true), ColumnWidth(80),
        Browsable(true)]
        public double FixRate {
            get { return fixRateField; }
            set { fixRateField = value; }
        }
        [Browsable(true), ColumnFont(true), DisplayName("原始名义本金(万元)"),
        ColumnWidth(80),
        CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N4}")]
        public double RsNotionalPrincipalBalance {
            get { return rsNotionalPrincipalBalanceField; }
            set { rsNotionalPrincipalBalanceField = value; }
        }

        /// <summary>
        /// The date is kept as an int, and the custom pattern 0000/00/00 inserts literal slashes
        /// from the right, so 12345678 displays as 1234/56/78. A value with fewer than eight digits
        /// is left-padded with zeros.
        /// </summary>
        [Browsable(true), ColumnWidth(80),
        CellNumberDisplayFormat(NumberDisplayFormat.Custom, "0000/00/00"),
        DisplayName("起息日")]
        public int NextCalc {
            get { return nextCalcField; }
            set { nextCalcField = value; }
        }
        [Browsable(true), ColumnWidth(80),
        CellNumberDisplayFormat(NumberDisplayFormat.Custom, "0000/00/00"),
        DisplayName("到期日")]
        public int ExpireDate {
            get { return expireDateField; }
            set { expireDateField = value; }
        }
        /// <summary>
        /// The period is a string but still goes through dictionary 60116, so the stored text must
        /// match that dictionary's keys.
        /// </summary>
        [DisplayName("期限"),
        CellDictionary(60116), Browsable(true),
        ColumnWidth(80)]
        public string IrsLimitTime {
            get { return irsLimitTimeField; }
            set { irsLimitTimeField = value; }
        }
        [DisplayName("当前名义本金(万元)"), Browsable(true), ColumnWidth(80),
        CellNumberDisplayFormat(NumberDisplayFormat.Custom, "{0:N4}"),
        ColumnFont(true)]
        public double CurrentNotionPrincipalBalance {
            get { return currentNotionPrincipalBalanceField; }
            set { currentNotionPrincipalBalanceField = value; }
        }

        [ColumnWidth(80), Browsable(true),
        CellDictionary(60611), DisplayName("合约状态")]
        public char IrsContraStatus {
            get { return irsContraStatusField; }
            set { irsContraStatusField = value; }
        }
        /// <summary>
        /// The stored value is an id, and the CellTranslate attribute names the cache table type
        /// and the column whose text stands in for it.
        /// </summary>
        [CellTranslate(typeof(IFundCacheTable), "FundName"), ColumnWidth(120),
        Browsable(true), DisplayName("产品")]
        public int FundId {
            get { return fundIdField; }
            set { fundIdField = value; }
        }
        [ColumnWidth(120), ColumnShowSupportComboFloor(false),
        CellTranslate(typeof(IAssetCacheTable), "AssetName"), Browsable(true),
        DisplayName("单元")]
        public int AssetId {
            get { return assetIdField; }
            set { assetIdField = value; }
        }
        [DisplayName("组合"), ColumnWidth(120), Browsable(true),
        ColumnShowSupportComboFloor(true),
        CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        public int CombiId {
            get { return combiIdField; }
            set { combiIdField = value; }
        }

        /// <summary>
        /// Browsable(false) keeps these confirmation properties out of the column set, while the
        /// IConfirmModel contract can still read and write them.
        /// </summary>
        [Browsable(false)]
        public string ConfirmStr {
            get { return confirmStrField; }
            set { confirmStrField = value; }
        }
        [Browsable(false)]
        public ConfirmType ConfirmResult {
            get { return confirmResultField; }
            set { confirmResultField = value; }
        }
        [Browsable(false)]
        public string TipStr {
            get { return tipStrField; }
            set { tipStrField = value; }
        }
        #endregion


    }
}
