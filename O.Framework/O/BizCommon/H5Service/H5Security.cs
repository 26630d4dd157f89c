/*
 * Names a security, by code, market and quotation type, for the list form of H5Service's
 * GetSnapShot.
 */
namespace O.BizCommon.H5Service
{
    /// <summary>A security a quote is asked for.</summary>
    public class H5Security
    {
        /// <summary>
        /// The setters are private, so the three values are fixed once the constructor has run.
        /// </summary>
        public H5Security(string reportCode, int marketNo, ProxyQuotationType quotationType)
        {
            ReportCode = reportCode;
            MarketNo = marketNo;
            QuotationType = quotationType;
        }

        public string ReportCode { get; private set; }
        public int MarketNo { get; private set; }
        public ProxyQuotationType QuotationType { get; private set; }
    }
}
