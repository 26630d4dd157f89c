namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>The keys the trade assistant link adds to every message.</summary>
    public static class CfgColKey
    {
        /// <summary>The number that pairs a request with its reply (0: no reply awaited).</summary>
        public const string PROTO_ID = "ProtoId";
    }
}
