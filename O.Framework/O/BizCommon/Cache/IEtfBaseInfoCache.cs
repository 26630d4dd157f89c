namespace O.BizCommon.Cache
{
    /// <summary>An ETF: its trading code and its subscription code (EtfCode1), in the client cache.</summary>
    public interface IEtfBaseInfoCache : ICachePersistent
    {
        int MarketNo { get; }
        string ReportCode { get; }
        string EtfCode1 { get; }
    }
}
