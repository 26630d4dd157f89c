using System.Collections.Generic;

namespace O.BizCommon.H5Service
{
    /// <summary>The client's quote service (H5 quotes): snapshots of securities.</summary>
    public interface IH5Service
    {
        /// <summary>The snapshot of a security; subscribe: keep it current; wait: wait for a quote not held yet.</summary>
        IQuotationCache GetSnapShot(string reportCode, int marketNo, bool subscribe, ProxyQuotationType quotationType, bool wait = true);

        IQuotationCache GetSnapShot(string reportCode, int marketNo);

        /// <summary>The snapshot of a security, without subscribing to it.</summary>
        IQuotationCache GetSnapShotOnly(string reportCode, int marketNo, ProxyQuotationType quotationType);

        /// <summary>The snapshots of several securities, one for each that has a quote.</summary>
        List<IQuotationCache> GetSnapShot(List<H5Security> securities, bool subscribe, bool wait);
    }
}
