namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>The keys and values of the trade assistant link's test and reply messages.</summary>
    public static class STR
    {
        /// <summary>The name this client registers under.</summary>
        public const string NAME = "InsTradeScreen";
        public const string ACTION = "Action";
        /// <summary>The link test: the assistant checks it can reach the fund's trading software.</summary>
        public const string PING = "Ping";
        public const string FUND_NAME = "FundName";
        public const string FUND_BROKER = "BrokerName";
        public const string FUND_SOFT = "SoftName";
        public const string FUND_EXE = "ExeName";
        /// <summary>Whether the trading software's window is shaken to show it.</summary>
        public const string FUND_SHAKE = "IsShake";
        public const string YES = "1";
        public const string NO = "0";
        /// <summary>The keys a failed send adds to the message, and the failure's kind.</summary>
        public const string RET_ERROR = "RetError";
        public const string RET_MSG = "RetMsg";
        public const string CONNECT = "Connect";
    }
}
