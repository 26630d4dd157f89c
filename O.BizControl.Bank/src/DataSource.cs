/*
 * Holds the names of the DataSet tables and columns that a printed instruction is filled from, as
 * compile-time string constants. Each column constant's value is its identifier after the ColName_
 * prefix. The column constants are listed in ordinal order of name, and the two table names come
 * last. Because the values are const, every assembly that uses them copies them in at build time,
 * so a changed value reaches those assemblies only after they are rebuilt.
 */
namespace O.BizControl.Bank
{
    /// <summary>
    /// The tables and columns of the DataSet an instruction is printed from: the values of the
    /// instruction go to the columns of Data, and the template's bookmarks are named after them.
    /// </summary>
    public static class DataSource
    {
        /// <summary>
        /// Each value is used as text, both as a DataTable column name and as the name of the
        /// template bookmark that takes it. A renamed value no longer matches the bookmarks of
        /// templates written against the old name.
        /// </summary>
        public const string ColName_Asset = "Asset";
        public const string ColName_CashFlag = "CashFlag";
        public const string ColName_ClearSpeed = "ClearSpeed";
        public const string ColName_DealedAmount = "DealedAmount";
        /// <summary>
        /// This is a separate column from ColName_EntrustDirection on the next line. The two
        /// strings differ in spelling, so a value written under one is not found under the other.
        /// </summary>
        public const string ColName_EntrustDirecition = "EntrustDirecition";
        public const string ColName_EntrustDirection = "EntrustDirection";
        public const string ColName_EntrustType = "EntrustType";
        public const string ColName_ExpTime = "ExpTime";
        public const string ColName_FBFBShare = "FBFBShare";
        public const string ColName_FNumberAmount = "FNumberAmount";
        public const string ColName_FinishMode = "FinishMode";
        public const string ColName_Fund = "Fund";
        public const string ColName_InsAmount = "InsAmount";
        public const string ColName_InsCurFee = "InsCurFee";
        public const string ColName_InsFamount = "InsFamount";
        public const string ColName_InsMarket = "InsMarket";
        public const string ColName_InsNetPrice = "InsNetPrice";
        public const string ColName_InsPrice = "InsPrice";
        public const string ColName_InsRivalName = "InsRivalName";
        public const string ColName_InsSeqNo = "InsSeqNo";
        public const string ColName_InsStock = "InsStock";
        public const string ColName_InsTotalAmount = "InsTotalAmount";
        public const string ColName_InsYield = "InsYield";
        /// <summary>
        /// The four Margin-prefixed columns are separate columns with no shared value. A template
        /// bookmark names exactly one of them.
        /// </summary>
        public const string ColName_MarginName = "MarginName";
        public const string ColName_MarginNo = "MarginNo";
        public const string ColName_MarginRate = "MarginRate";
        public const string ColName_MarginSummary = "MarginSummary";
        public const string ColName_OperatingItem = "OperatingItem";
        public const string ColName_OurAmount = "OurAmount";
        public const string ColName_OurPrice = "OurPrice";
        /// <summary>
        /// From here to OutUnencumbered every name starts with Out, and the eleven
        /// OutRight-prefixed ones sort inside this run. A new Out column goes in its ordinal place
        /// among them.
        /// </summary>
        public const string ColName_OutPledgeAmount = "OutPledgeAmount";
        public const string ColName_OutPledgeRatio = "OutPledgeRatio";
        public const string ColName_OutPledged = "OutPledged";
        public const string ColName_OutRate = "OutRate";
        /// <summary>
        /// OutRightAmount through OutRightValidDate are eleven columns kept apart from the
        /// unprefixed ones of like names, such as Amount or ValidDate. A template picks one set or
        /// the other by bookmark name.
        /// </summary>
        public const string ColName_OutRightAmount = "OutRightAmount";
        public const string ColName_OutRightClearSpeed = "OutRightClearSpeed";
        public const string ColName_OutRightDirection = "OutRightDirection";
        public const string ColName_OutRightMarginSummary = "OutRightMarginSummary";
        public const string ColName_OutRightPrice = "OutRightPrice";
        public const string ColName_OutRightRemark = "OutRightRemark";
        public const string ColName_OutRightRepoTime = "OutRightRepoTime";
        public const string ColName_OutRightStockName = "OutRightStockName";
        public const string ColName_OutRightStockRating = "OutRightStockRating";
        public const string ColName_OutRightTradeRival = "OutRightTradeRival";
        public const string ColName_OutRightValidDate = "OutRightValidDate";
        public const string ColName_OutRivalName = "OutRivalName";
        public const string ColName_OutStockCode = "OutStockCode";
        public const string ColName_OutUnMarketFlag = "OutUnMarketFlag";
        public const string ColName_OutUnencumbered = "OutUnencumbered";
        /// <summary>
        /// RateBusinessDayRule through RateTerm are nineteen Rate-prefixed columns. Like the rest,
        /// each value is just the name after ColName_.
        /// </summary>
        public const string ColName_RateBusinessDayRule = "RateBusinessDayRule";
        public const string ColName_RateCalcMethod = "RateCalcMethod";
        public const string ColName_RateChangeAmount = "RateChangeAmount";
        public const string ColName_RateClearType = "RateClearType";
        public const string ColName_RateEndDate = "RateEndDate";
        public const string ColName_RateFirstPayDate = "RateFirstPayDate";
        public const string ColName_RateFirstResetDate = "RateFirstResetDate";
        public const string ColName_RateFixedDayCount = "RateFixedDayCount";
        public const string ColName_RateFixedPayCycle = "RateFixedPayCycle";
        public const string ColName_RateFixedRate = "RateFixedRate";
        public const string ColName_RateFloatDayCount = "RateFloatDayCount";
        public const string ColName_RateFloatPayCycle = "RateFloatPayCycle";
        public const string ColName_RateFloatRef = "RateFloatRef";
        public const string ColName_RateOurSide = "RateOurSide";
        public const string ColName_RateResetCycle = "RateResetCycle";
        public const string ColName_RateRivalSide = "RateRivalSide";
        public const string ColName_RateSpread = "RateSpread";
        public const string ColName_RateStartDate = "RateStartDate";
        public const string ColName_RateTerm = "RateTerm";
        /// <summary>
        /// The run of unprefixed names resumes here in ordinal order. ReferShare sorts before
        /// Remark, and RepoTime before ReportNo, because uppercase letters sort before lowercase
        /// ones.
        /// </summary>
        public const string ColName_ReferShare = "ReferShare";
        public const string ColName_Remark = "Remark";
        public const string ColName_RepoAmount = "RepoAmount";
        public const string ColName_RepoRate = "RepoRate";
        public const string ColName_RepoTime = "RepoTime";
        public const string ColName_ReportNo = "ReportNo";
        public const string ColName_RivalAmount = "RivalAmount";
        public const string ColName_RivalPrice = "RivalPrice";
        public const string ColName_SettType = "SettType";
        public const string ColName_StockCategory = "StockCategory";
        public const string ColName_StockCode = "StockCode";
        public const string ColName_StockName = "StockName";
        public const string ColName_StockRating = "StockRating";
        public const string ColName_TradeRivalLink = "TradeRivalLink";
        public const string ColName_TradeRivalName = "TradeRivalName";
        public const string ColName_Trader = "Trader";
        public const string ColName_UnDealAmount = "UnDealAmount";
        public const string ColName_ValidDate = "ValidDate";
        /// <summary>
        /// The table names carry no ColName_ prefix and stand after the columns, outside their
        /// ordinal run.
        /// </summary>
        public const string TableName_Data = "Data";
        /// <summary>
        /// This is the second table of the same DataSet. The ColName_ constants are documented as
        /// columns of Data, not of this table.
        /// </summary>
        public const string TableName_Param = "Param";
    }
}
