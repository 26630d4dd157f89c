namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>
    /// The wire format of the trade assistant link (自动委托): a message is key=value pairs joined by
    /// '&amp;' and ended by '|', in UTF-16; and the keys and values of the fund messages (SendFundInfo,
    /// SendFundIsRun), which follow the SetFund message of the assistant's own exchange.
    /// </summary>
    public static class FeData
    {
        /// <summary>Ends a message.</summary>
        public const string CutChar = "|";
        /// <summary>Between a key and its value.</summary>
        public const string L1 = "=";
        /// <summary>Between two pairs.</summary>
        public const string L2 = "&";

        /// <summary>The key naming the kind of message, and the kinds: a fund's settings, a fund's running state.</summary>
        public const string TypaKind = "Action";
        public const string TypeBFInfoRe = "SetFund";
        public const string TypeBFIsRun = "IsRun";
        /// <summary>Marks fund settings that replace ones sent before.</summary>
        public const string TypeBFUpdate = "Update";
        /// <summary>The prefix of a fund's extra settings.</summary>
        public const string TypeBefore = "Params.";
        public const string TypeTrue = "1";
        public const string TypeFalse = "0";

        /// <summary>The keys of a fund's settings.</summary>
        public const string TrdFund = "FundName";
        public const string TrdBroker = "BrokerName";
        public const string TrdSoft = "SoftName";
        public const string TrdExe = "ExeName";
        public const string TrdTargetFund = "TargetFundName";
        public const string TrdTargetAsset = "TargetAssetName";
        public const string TrdTargetCombi = "TargetCombiName";
    }
}
