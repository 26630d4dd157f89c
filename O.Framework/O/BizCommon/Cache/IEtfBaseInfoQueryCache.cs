namespace O.BizCommon.Cache
{
    /// <summary>The creation unit (EtfReportUnit) of an ETF, in the client cache.</summary>
    public interface IEtfBaseInfoQueryCache : ICachePersistent
    {
        int MarketNo { get; }
        string ReportCode { get; }
        double EtfReportUnit { get; }
        /// <summary>Marks the record as in use, so the cache keeps it.</summary>
        void RefreshAccessTime();
    }
}
