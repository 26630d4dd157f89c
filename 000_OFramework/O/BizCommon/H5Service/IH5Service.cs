namespace O.BizCommon.H5Service
{
    /// <summary>The quotation service: snapshots of securities' quotations.</summary>
    public interface IH5Service
    {
        /// <summary>
        /// The snapshot of a security, subscribed as the kind given (isSync: wait for it; keep: keep it
        /// up to date); the invalid snapshot when the market has none.
        /// </summary>
        IQuotationCache GetSnapShot(string reportCode, int marketNo, bool isSync, ProxyQuotationType type, bool keep = false);

        /// <summary>The snapshot as it is now, without subscribing.</summary>
        IQuotationCache GetSnapShotOnly(string reportCode, int marketNo, ProxyQuotationType type);
    }
}
