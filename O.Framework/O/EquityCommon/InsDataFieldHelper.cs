/*
 * Each constant is the field name an instruction tree-list column binds to, so its text has to
 * equal a property name of the instruction model exactly. Several constant names differ from their
 * values: for example, Tlstcloumn_TradeAmount binds DealAmount.
 */
namespace O.EquityCommon
{
    /// <summary>The field names of the instruction tree lists' columns (the instruction model's properties).</summary>
    public static class InsDataFieldHelper
    {
        public const string Tlstcloumn_InsID = "InsId";
        public const string Tlstcloumn_IsNew = "IsNewInsText";
        public const string Tlstcloumn_InsPriority = "InsPriority";
        public const string Tlstcloumn_InsStatus = "InsStatusName";
        public const string Tlstcloumn_InsPrice = "InsPrice";
        public const string Tlstcloumn_InsAmount = "InsAmount";
        public const string Tlstcloumn_LastPrice = "LastPrice";
        public const string Tlstcloumn_TradeStatus = "TradeStatusText";
        /// <summary>
        /// The two ratio columns bind to the model's progress-bar properties, not to plain numbers.
        /// </summary>
        public const string Tlstcloumn_EntrustRatio = "EntrustProcessBar";
        public const string Tlstcloumn_DealRatio = "DealProcessBar";
        public const string Tlstcloumn_UnEntrustAmount = "UnEntrustAmount";
        public const string Tlstcloumn_EntrustAmount = "EntrustAmount";
        public const string Tlstcloumn_TradeAmount = "DealAmount";
        public const string Tlstcloumn_UnEntrustBalance = "UnEntrustBalance";
        public const string Tlstcloumn_EntrustBalance = "EntrustBalance";
        public const string Tlstcloumn_DealBalance = "DealBalance";
    }
}
