using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.H5Service
{
    /// <summary>The quotation service over the snapshots loaded at sign-in (Load), by market and code.</summary>
    public class H5Service : IH5Service
    {
        private Dictionary<string, QuotationCache> _quotes = new Dictionary<string, QuotationCache>();

        /// <summary>Replaces the snapshots.</summary>
        public void Load(IEnumerable<QuotationCache> quotes)
        {
            _quotes = quotes.ToDictionary(q => q.MarketNo + "|" + q.ReportCode);
        }

        public IQuotationCache GetSnapShot(string reportCode, int marketNo, bool isSync, ProxyQuotationType type, bool keep = false)
        {
            return GetSnapShotOnly(reportCode, marketNo, type);
        }

        public IQuotationCache GetSnapShotOnly(string reportCode, int marketNo, ProxyQuotationType type)
        {
            QuotationCache quote;
            return _quotes.TryGetValue(marketNo + "|" + reportCode, out quote) ? quote : new QuotationCache();
        }
    }
}
