namespace O.BizControl
{
    /// <summary>Where an order being checked comes from (the trading site or elsewhere).</summary>
    internal enum OrderSource
    {
        OperationSite
    }
}
