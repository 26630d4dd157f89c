/*
 * Serves quote snapshots from a dictionary keyed by market and code, asking the server only for
 * securities whose entry is missing or at least KeepFor old. Every public overload funnels into
 * the list form of GetSnapShot. That form calls Load once for all stale securities, then rereads
 * the dictionary through Held. Load stores an entry for every requested security, a placeholder
 * when no row came back, so a missing quote is not asked for again until it ages out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HSUCF.Communication;
using O.Common.GlobalContext;

namespace O.BizCommon.H5Service
{
    /// <summary>
    /// The quote service: snapshots come from the quote source of the trading server stand-in (its
    /// host service 行情快照, no LS_ class) and are kept a few seconds, so that grids reading a quote
    /// per cell do not ask the server each time. A security with no quote gets an empty, invalid
    /// snapshot.
    /// </summary>
    public class H5Service : IH5Service
    {
        public const int SnapshotFunctionId = 1000002;
        /// <summary>
        /// Held serves an entry stamped at 10:00:00.0 until just before 10:00:03.0; after that it
        /// is stale and gets reloaded.
        /// </summary>
        public static readonly TimeSpan KeepFor = TimeSpan.FromSeconds(3);

        /// <summary>
        /// Read by Held and written by Load, each under a lock on this dictionary.
        /// </summary>
        private readonly Dictionary<string, QuotationCache> _quotes = new Dictionary<string, QuotationCache>();

        public IQuotationCache GetSnapShot(string reportCode, int marketNo, bool subscribe, ProxyQuotationType quotationType, bool wait = true)
        {
            // The list form drops a security without a valid quote, so FirstOrDefault gives null,
            // and the fallback carries only the code and market.
            return GetSnapShot(new List<H5Security> { new H5Security(reportCode, marketNo, quotationType) }, subscribe, wait)
                .FirstOrDefault() ?? new QuotationCache { ReportCode = reportCode, MarketNo = marketNo };
        }

        public IQuotationCache GetSnapShot(string reportCode, int marketNo)
        {
            return GetSnapShot(reportCode, marketNo, false, ProxyQuotationType.Normal);
        }

        public IQuotationCache GetSnapShotOnly(string reportCode, int marketNo, ProxyQuotationType quotationType)
        {
            return GetSnapShot(reportCode, marketNo, false, quotationType);
        }

        public List<IQuotationCache> GetSnapShot(List<H5Security> securities, bool subscribe, bool wait)
        {
            // One server call covers all stale securities; when none is stale, no call is made.
            var stale = securities.Where(s => Held(s) == null).ToList();
            if (stale.Count > 0) Load(stale);
            // Entries without a valid quote are dropped, so the result can be shorter than the
            // input and is not index-aligned with it.
            return securities.Select(Held).Where(q => q != null && q.Valid).Cast<IQuotationCache>().ToList();
        }

        private QuotationCache Held(H5Security security)
        {
            QuotationCache quote;
            lock (_quotes)
            {
                if (_quotes.TryGetValue(Key(security.MarketNo, security.ReportCode), out quote) && DateTime.Now - quote.UpdateTime < KeepFor)
                    return quote;
            }
            return null;
        }

        /// <summary>Asks the server for the snapshots of the securities (a row each) and keeps them.</summary>
        private void Load(List<H5Security> securities)
        {
            using (var caller = new ServiceCaller())
            {
                // Two columns, market_no then report_code; each security's values must be added in
                // that order.
                caller.Packer.BeginPack();
                caller.Packer.AddFieldInt("market_no");
                caller.Packer.AddFieldStr("report_code", 32);
                foreach (var security in securities)
                {
                    caller.Packer.AddValue(security.MarketNo);
                    caller.Packer.AddValue(security.ReportCode);
                }
                caller.Packer.EndPack();
                caller.Send(3316, GContext.Get<IAppSession>().CompanyId, SnapshotFunctionId, 30000, "行情快照");
                // Taken after the reply arrives and shared by every entry stored in this load, so
                // they all age out together.
                var now = DateTime.Now;
                var found = new Dictionary<string, QuotationCache>();
                // If two reply rows share a market and code, the later one wins.
                for (var reply = caller.Unpacker; !reply.IsEOF; reply.Next())
                {
                    var quote = new QuotationCache
                    {
                        MarketNo = reply.GetInt("market_no"),
                        ReportCode = reply.GetStr("report_code"),
                        LastPrice = reply.GetDouble("last_price"),
                        PreClosePrice = reply.GetDouble("pre_close_price"),
                        BidPrice1 = reply.GetDouble("bid_price1"),
                        SalePrice1 = reply.GetDouble("sale_price1"),
                        UplimitedPrice = reply.GetDouble("uplimited_price"),
                        DownlimitedPrice = reply.GetDouble("downlimited_price"),
                        SettlePrice = reply.GetDouble("settle_price"),
                        PreSettlePrice = reply.GetDouble("pre_settle_price"),
                        AmountPerHand = reply.GetInt("amount_per_hand"),
                        TradeStatusH5 = reply.GetStr("trade_status"),
                        TradeStatusText = reply.GetStr("trade_status_text"),
                        Valid = true,
                        UpdateTime = now,
                    };
                    found[Key(quote.MarketNo, quote.ReportCode)] = quote;
                }
                // Only requested securities are stored; a requested one with no reply row gets a
                // placeholder stamped now, which the list form filters out.
                lock (_quotes)
                {
                    foreach (var security in securities)
                    {
                        var key = Key(security.MarketNo, security.ReportCode);
                        QuotationCache quote;
                        _quotes[key] = found.TryGetValue(key, out quote)
                            ? quote
                            : new QuotationCache { ReportCode = security.ReportCode, MarketNo = security.MarketNo, UpdateTime = now };
                    }
                }
            }
        }

        private static string Key(int marketNo, string reportCode)
        {
            // For example, market 1 and code "600000" give "1|600000".
            return marketNo + "|" + reportCode;
        }
    }
}
