namespace O.BizControl.Bank
{
    /// <summary>Names of local settings files and of log modules.</summary>
    public static class EnumExtName
    {
        public const string AppPath_Trading_BondTradeIns = "BondTradeIns.xml";
        public const string AppPath_Trading_BondRepoIns_All = "BondRepoIns_All.xml";
        public const string LogSystem = "System";
        public const string LogLevelInfo = "Info";
    }
}
