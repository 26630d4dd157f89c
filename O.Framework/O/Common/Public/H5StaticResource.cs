/*
 * Gives each spot trading menu a constant holding the menu's displayed name, so callers compare
 * against and show one fixed text.
 */
namespace O.Common.Public
{
    /// <summary>The names of the trading menus (交易菜单) a spot business opens in.</summary>
    public static class H5StaticResource
    {
        public const string TRANSACTION_MENU_ORDINARY = "普通交易";
        /// <summary>
        /// Holds the same text as TRANSACTION_MENU_ORDINARY, so a comparison by text cannot tell
        /// these two menus apart.
        /// </summary>
        public const string TRANSACTION_MENU_CTRANSACTION = "普通交易";
        public const string TRANSACTION_MENU_PLEDGE_REPURCHASE = "质押式回购";
        public const string TRANSACTION_MENU_CONTRACTUAL_TRANSACTION = "协议交易";
        public const string TRANSACTION_MENU_AFTER_HOURS_QUOTATION_TRANSACT = "盘后定价交易";
        public const string TRANSACTION_MENU_PRE_ACCEPTANCE_OFFER = "要约预受";
        public const string TRANSACTION_MENU_SPOT_INQUIRIES_QUOTATIONS = "现券询价报价";
        public const string TRANSACTION_MENU_RECALL_PRE_ACCEPTANCE_OFFERING = "要约撤销";
        public const string TRANSACTION_MENU_HEDGE_INQUIRY = "对冲询价";
        public const string TRANSACTION_MENU_WARRANT_OPERATION = "权证操作";
        /// <summary>
        /// Pre-acceptance comes in three menus with distinct texts: the plain offer one above, the
        /// spot one here and the pledge repurchase one next.
        /// </summary>
        public const string TRANSACTION_MENU_PRE_ACCEPT_OFFER_SPOT = "现券要约预受";
        public const string TRANSACTION_MENU_PRE_RECEIPT_PLEDGE_OF_REPURCHASE = "质押式回购预受";
        public const string TRANSACTION_MENU_OPTION_CANCEL_SPECIFIED = "期权撤销指定";
        public const string TRANSACTION_MENU_PRE_APPROVED_OPTION_TRADING = "期权预授权交易";
        public const string TRANSACTION_MENU_SPECIFIED_OPTION = "期权指定";
    }
}
