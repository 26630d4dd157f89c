using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using O.Common.GlobalContext;
using O.Common.LogicServiceFIX;

namespace O.Client
{
    /// <summary>
    /// 006's caches: the reference tables (inter-bank securities, bonds, organisations, ratings,
    /// new issues) and the inter-bank instructions, deals, holdings and swaps,
    /// each record's properties filled from the store table's columns of the same name in
    /// snake_case; RefreshFromServer loads a table again the same way.
    /// </summary>
    public static partial class Caches
    {
        /// <summary>The inter-bank market.</summary>
        private const int BankMarket = 5;

        /// <summary>An instruction's or deal's business kind in the store (ins_kind, deal_kind) as the screens number it (InsDisplayType).</summary>
        private static readonly Dictionary<string, int> DisplayTypes = new Dictionary<string, int>
        {
            { "1", 10 }, { "2", 11 }, { "3", 12 }, { "4", 15 }, { "5", 17 }, { "6", 13 }
        };

        /// <summary>
        /// A deal's kind in the store (deal_kind) as the deal lists tell it (TradeInterfaceType, dictionary 460010): a repo's
        /// as BankAllDeal's BankTradeForm, a match's and a swap's as their confirms set it; other deals 0.
        /// </summary>
        private static readonly Dictionary<string, int> TradeForms = new Dictionary<string, int>
        {
            { "2", (int)O.BizControl.Bank.BankTradeForm.质押式回购 }, { "3", (int)O.BizControl.Bank.BankTradeForm.买断式回购 }, { "4", 48 }, { "5", 54 }
        };

        static partial void LoadBank(ClientCacheReader cache)
        {
            // Markets, combinations, operators, order directions, counterparties and their contacts
            // are the start's shared tables, loaded with the fixed-income screens'
            // (Caches.FixedIncome.cs); asset units and data dictionaries with the risk monitor's
            // (Caches.RiskQuery.cs).
            cache.Stock.Add(Rows<StockCache>("bank_securities", null, null));
            Keep(cache.StockQuery, "bank_securities");
            Keep(cache.BondQuery, "bonds", (r, o) =>
            {
                o.InterestPayFreq = Str(r["pay_frequency"]).FirstOrDefault();
                // Rates in percent in the store, fractions on the screens (BondInfo shows them x 100).
                o.YearRate = Dbl(r["coupon_rate"]) / 100;
                o.ValuateYieldRate = Dbl(r["valuation_yield"]) / 100;
            });
            Keep(cache.Organization, "organizations");
            Keep(cache.BondAppraiseInner, "bond_appraisals", null, r => Int(r["appraise_organ"]) == 0);
            Keep(cache.BondAppraiseOut, "bond_appraisals", (r, o) => o.AppraiseOrgId = o.AppraiseOrgan, r => Int(r["appraise_organ"]) != 0);
            Keep(cache.OrganAppraiseInner, "organ_appraisals", null, r => Int(r["org_id"]) == 0);
            Keep(cache.OrganAppraiseOut, "organ_appraisals", null, r => Int(r["org_id"]) != 0);
            Keep(cache.StockIssueInfo, "bank_issues");

            Keep(cache.BankIns, "fix_bank_ins", (r, o) =>
            {
                o.InsDisplayType = DisplayType(r["ins_kind"]);
                o.DirectOperator = Int(r["operator_no"]);
                o.InsType = '1';
            });
            Keep(cache.BankInsStock, "fix_bank_ins", (r, o) =>
            {
                // Amounts of face in 张 (100 yuan a 张), as the order panels put them.
                o.InsAmount = Dbl(r["face_balance"]) / 100;
                o.DealAmount = Dbl(r["deal_face_balance"]) / 100;
                // A bond instruction's price is its net price (an outright repo has both).
                if (o.NetPrice == 0) o.NetPrice = o.InsPrice;
                o.InsDealStatus = o.DealAmount <= 0 ? '0' : o.DealAmount < o.InsAmount ? '1' : '2';
            });
            Keep(cache.PledgedBondIns, "fix_bank_ins_pledges", (r, o) =>
            {
                // Pledged face in 张 (100 yuan a 张), as the repo panels put it.
                o.MortgageAmount = Dbl(r["mortgage_amount"]) / 100;
                // 1 pledged under a pledged repo, 2 an outright repo's bond.
                o.MortgageType = Str(r["mortgage_type"]) == "2" ? '2' : '1';
            });
            Keep(cache.BankDealConfirm, "fix_bank_deals", (r, o) =>
            {
                o.RollbackStatus = Str(r["deal_status"]).FirstOrDefault();
                o.BankDealSource = Str(r["deal_source"]).FirstOrDefault();
                o.TradeInterfaceType = TradeForm(r["deal_kind"]);
                // A repo's days of use, first to expiry settlement, as its confirmation gives them.
                if (o.FirstSettleDate > 0 && o.ExpireSettleDate > 0)
                    o.UseDays = (O.Common.Public.FormHelper.IntToDate(o.ExpireSettleDate) - O.Common.Public.FormHelper.IntToDate(o.FirstSettleDate)).Days;
                o.InsBatchSerialNo = Int(Lookup("fix_bank_ins", "ins_id", r["ins_id"], "ins_batch_serial_no"));
            });
            Keep(cache.PledgedBondTrade, "fix_deal_pledges", (r, o) =>
            {
                // Face pledged in 张 (100 yuan a 张), as TradePledgeModel reads it.
                o.MortgageAmount = Dbl(r["mortgage_amount"]) / 100;
                o.MortgageType = Str(r["mortgage_type"]) == "2" ? '2' : '1';
            });
            Keep(cache.OutBankPosition, "fix_positions", (r, o) =>
            {
                // Face held in 张 (100 yuan a 张), as the position views read it.
                o.CurrentAmount = Dbl(r["current_amount"]) / 100;
                o.InvestType = '1';
                o.PositionType = '1';
            });
            Keep(cache.BankAsset, "bank_asset_cash");
            Keep(cache.BankOutInsAvail, "bank_asset_cash");
            Keep(cache.BankTradeAvail, "bank_asset_cash");
            cache.BankOutInsSellEnable.Loader = () => Sellable(cache).Select(h => new BankOutInsSellEnableCache
            {
                CombiId = h.CombiId, MarketNo = h.MarketNo, ReportCode = h.ReportCode,
                T0StockEnableAmount = h.EnableAmount / 100, T1StockEnableAmount = h.EnableAmount / 100
            });
            cache.BankOutInsSellEnable.RefreshFromServer();
            cache.BankTradeSellEnable.Loader = () => Sellable(cache).Select(h => new BankTradeSellEnableCache
            {
                CombiId = h.CombiId, MarketNo = h.MarketNo, ReportCode = h.ReportCode, InvestType = '1',
                T0StockEnableAmount = h.EnableAmount / 100, T1StockEnableAmount = h.EnableAmount / 100
            });
            cache.BankTradeSellEnable.RefreshFromServer();

            Keep(cache.OntheWayRateExchange, "fix_irs_deals", (r, o) =>
            {
                o.DealNo = o.RealdealSerialNo;
                FromDeal(r["realdeal_serial_no"], d =>
                {
                    o.FundId = Int(d["fund_id"]);
                    o.AssetId = Int(d["asset_id"]);
                    o.CombiId = Int(d["combi_id"]);
                    o.InsId = Int(d["ins_id"]);
                    o.TradeRivalNo = Int(d["trade_rival_no"]);
                    o.BusinessDate = Int(d["business_date"]);
                    o.ConfirmDate = o.BusinessDate;
                    o.CompanyId = Int(d["company_id"]);
                    // The notional confirmed, before any reversal.
                    o.IrsOriginalBalance = Dbl(d["face_balance"]);
                });
                // Rates in percent in the store, fractions on the screens (shown x 100, or x 10000 in bp).
                o.OwnerRate = Dbl(r["owner_rate"]) / 100;
                o.RivalRate = Dbl(r["rival_rate"]) / 100;
                o.IrsContraStatus = Str(r["contra_status"]).FirstOrDefault();
                o.RateexchangeType = Int(r["entrust_direction"]) == 141 ? '2' : '1';
                o.NextCalDate = Int(r["last_settle_date"]);
                o.IrsOwnerPayPeriod = Str(r["owner_pay_period"]);
                o.IrsRivalPayPeriod = Str(r["rival_pay_period"]);
                o.IrsRivalRatePeriod = Str(r["rival_rate_period"]);
                // What each leg pays in the last period due by the business date (own leg paid, the
                // counterparty's received), from the swap's cash flows.
                int today = GContext.Get<IAppSession>().BizDate.GetBizDate(BankMarket);
                var due = Table("fix_irs_cashflows").AsEnumerable().Where(c => Int(c["realdeal_serial_no"]) == o.RealdealSerialNo && Int(c["pay_date"]) <= today).ToList();
                int last = due.Select(c => Int(c["pay_date"])).DefaultIfEmpty(0).Max();
                o.IrsPayInterest = due.Where(c => Int(c["pay_date"]) == last && Str(c["leg"]) == "1").Sum(c => Dbl(c["occur_balance"]));
                o.IrsReceiveInterest = due.Where(c => Int(c["pay_date"]) == last && Str(c["leg"]) == "2").Sum(c => Dbl(c["occur_balance"]));
            });
            Keep(cache.RateExchangeDealDetail, "fix_irs_deals", (r, o) =>
            {
                o.DealNo = Int(r["realdeal_serial_no"]);
                o.OwnerRate = Dbl(r["owner_rate"]) / 100;
                o.RivalRate = Dbl(r["rival_rate"]) / 100;
                o.IrsOwnerPayPeriod = Str(r["owner_pay_period"]);
                o.IrsRivalPayPeriod = Str(r["rival_pay_period"]);
                o.IrsOwnerRatePeriod = Str(r["owner_rate_period"]);
                o.IrsRivalRatePeriod = Str(r["rival_rate_period"]);
                o.NextCalDate = Int(r["last_settle_date"]);
            });
            // A swap deal's terms come with the deal: when deals come in (a confirm, a deal list's
            // refresh), the terms are taken again too, so the swap deal lists show them.
            cache.BankDealConfirm.DataChanged += (s, e) => cache.RateExchangeDealDetail.RefreshFromServer();
            Keep(cache.RateExchangeInsDetail, "fix_bank_ins", (r, o) =>
            {
                o.NotionalPrincipalBalance = Dbl(r["face_balance"]);
                // Rates in percent in the store, fractions in the swap instruction (BankInsEntity shows them x 100, or x 10000 in bp).
                o.OwnerRate = Dbl(r["ins_price"]) / 100;
                o.RivalRate = Dbl(r["rival_rate"]) / 100;
            }, r => Str(r["ins_kind"]) == "5");
            Keep(cache.RateExchangeCashFlow, "fix_irs_cashflows", (r, o) =>
            {
                o.DealNo = o.RealdealSerialNo;
                o.SerialNo = Int(r["leg"]) * 1000 + Int(r["period_end"]) % 1000;
                o.SettleDate = Int(r["pay_date"]);
                o.IrsForecastBalance = Dbl(r["occur_balance"]);
                o.RateexchangeType = Str(r["leg"]).FirstOrDefault();
                // A flow whose period is settled (兑息) is delivered ('1'), with the settled amount
                // and the day it was settled; any other is still to come ('0').
                var settled = Table("fix_irs_settlements").AsEnumerable().FirstOrDefault(x => Int(x["realdeal_serial_no"]) == o.DealNo
                    && Str(x["rateexchange_type"]) == Str(r["leg"]) && Int(x["period_end"]) == Int(r["period_end"]));
                o.DeliverStatus = settled == null ? '0' : '1';
                if (settled == null) return;
                o.IrsConfirmBalance = Dbl(settled["occur_balance"]);
                o.IrsForecastBalance = 0;
                o.OperateDate = Int(settled["business_date"]);
            });
            Keep(cache.RateExchangeContraDetail, "fix_irs_contras", (r, o) =>
            {
                o.IrsContrabalance = Dbl(r["irs_contrabalance"]);
                o.IrsOriginalBalance = Dbl(r["notional_before"]);
                o.IrsContraRemainBalance = o.IrsOriginalBalance - o.IrsContrabalance;
                // 已全部冲销 when it left nothing of the notional, else 已部分冲销 (dictionary 60132).
                o.IrsContraStatus = o.IrsContraRemainBalance <= 1e-6 ? '2' : '0';
                o.IrsContraRivalid = Int(r["irs_contra_rivalid"]);
                o.MortgageDate = o.BusinessDate;
                FromDeal(r["realdeal_serial_no"], d =>
                {
                    o.RateexchangeType = Int(d["entrust_direction"]) == 1 ? '1' : '2';
                    o.FundId = Int(d["fund_id"]);
                    o.AssetId = Int(d["asset_id"]);
                    o.CombiId = Int(d["combi_id"]);
                    o.InsId = Int(d["ins_id"]);
                    o.TradeRivalNo = Int(d["trade_rival_no"]);
                    o.CompanyId = Int(d["company_id"]);
                });
            });
            Keep(cache.RateExchangePayment, "fix_irs_settlements", (r, o) =>
            {
                o.DealNo = o.RealdealSerialNo;
                o.SerialNo = Int(r["settle_serial_no"]);
                o.SettleDate = Int(r["business_date"]);
                o.EndDate = Int(r["period_end"]);
            });
            Keep(cache.BankSelfDeal, "fix_bankdown_deals", (r, o) =>
            {
                o.DealDate = Int(r["business_date"]);
                o.DealPrice = Dbl(r["net_price"]);
                o.DealSerialNo = Int(r["realdeal_serial_no"]);
                o.SelfTradeDir = Str(r["self_trade_dir"]).FirstOrDefault();
                o.ProcessStatus = Str(r["operate_status"]).FirstOrDefault();
            });
            Keep(cache.BankAffiliatesDeal, "fix_bankdown_affiliate_deals");
            Keep(cache.BankMarginBonds, "fix_bankdown_pledges");
            // The fixed-income screens ask for the reader under its FixCache name.
            GContext.Register<O.BizCommon.FixCache.IClientCacheReader>(cache);
        }

        /// <summary>The table's records as loaded now and by RefreshFromServer, made by Rows.</summary>
        private static void Keep<TI, TC>(CacheTable<TI, TC> table, string name, Action<DataRow, TC> extra = null, Func<DataRow, bool> which = null)
            where TI : class, ICachePersistent
            where TC : class, TI, new()
        {
            table.Loader = () => Rows(name, extra, which);
            table.RefreshFromServer();
        }

        /// <summary>
        /// A record for each row of the store table (that passes which): each settable property
        /// takes the column named after it in snake_case (InsBatchSerialNo from ins_batch_serial_no),
        /// then extra sets what the table names otherwise.
        /// </summary>
        private static List<T> Rows<T>(string name, Action<DataRow, T> extra, Func<DataRow, bool> which) where T : new()
        {
            lock (Loaded)
            {
                _scope++;
                try
                {
                    var table = Table(name);
                    var fields = typeof(T).GetProperties().Where(p => p.CanWrite)
                        .Select(p => new { Property = p, Column = table.Columns[Snake(p.Name)] }).Where(f => f.Column != null).ToList();
                    var rows = new List<T>();
                    foreach (DataRow r in table.Rows)
                    {
                        if (which != null && !which(r)) continue;
                        var item = new T();
                        foreach (var f in fields) f.Property.SetValue(item, Value(r[f.Column], f.Property.PropertyType), null);
                        if (extra != null) extra(r, item);
                        rows.Add(item);
                    }
                    return rows;
                }
                finally
                {
                    if (--_scope == 0) Loaded.Clear();
                }
            }
        }

        private static readonly Dictionary<string, DataTable> Loaded = new Dictionary<string, DataTable>();
        private static int _scope;

        /// <summary>The store table as the server answers it now (asked for once while one table's records are made).</summary>
        private static DataTable Table(string name)
        {
            lock (Loaded)
            {
                DataTable table;
                if (!Loaded.TryGetValue(name, out table))
                {
                    table = CacheLoader.LoadTable(name);
                    if (_scope > 0) Loaded[name] = table;
                }
                return table;
            }
        }

        /// <summary>A column of the row of another store table whose key column holds the key ("" for none).</summary>
        private static string Lookup(string table, string keyColumn, object key, string column)
        {
            var row = Table(table).AsEnumerable().FirstOrDefault(r => Equals(Str(r[keyColumn]), Str(key)));
            return row == null ? "" : Str(row[column]);
        }

        private static void FromDeal(object realdealSerialNo, Action<DataRow> fill)
        {
            var deal = Table("fix_bank_deals").AsEnumerable().FirstOrDefault(d => Int(d["realdeal_serial_no"]) == Int(realdealSerialNo));
            if (deal != null) fill(deal);
        }

        private class Holding
        {
            public int CombiId;
            public int MarketNo;
            public string ReportCode;
            public double EnableAmount;
        }

        /// <summary>What of each inter-bank holding is free, as the server's availability query answers it.</summary>
        private static List<Holding> Sellable(ClientCacheReader cache)
        {
            var input = new LSINPUT_银行间公共_银行间数量可用查询();
            foreach (var p in cache.OutBankPosition.GetAll())
            {
                input.JyOinterbankqryAvaiableamountInparam.Add(new jy_ointerbankqry_avaiableamount_inparam
                {
                    FundId = p.FundId, AssetId = p.AssetId, CombiId = p.CombiId, MarketNo = p.MarketNo, ReportCode = p.ReportCode, InvestType = p.InvestType
                });
            }
            if (input.JyOinterbankqryAvaiableamountInparam.Count == 0) return new List<Holding>();
            var output = GContext.Get<LSControllerFIX>().LS_银行间公共_银行间数量可用查询.Call(input, GContext.Get<IAppSession>().CompanyId);
            return output.JyOinterbankqryAvaiableamountOutparam.Select(o => new Holding
            {
                CombiId = o.CombiId, MarketNo = o.MarketNo, ReportCode = o.ReportCode, EnableAmount = o.EnableAmount
            }).ToList();
        }

        private static int DisplayType(object insKind)
        {
            int type;
            return DisplayTypes.TryGetValue(Str(insKind), out type) ? type : 0;
        }

        private static int TradeForm(object dealKind)
        {
            int form;
            return TradeForms.TryGetValue(Str(dealKind), out form) ? form : 0;
        }

        private static object Value(object value, Type type)
        {
            if (type == typeof(string)) return Str(value);
            if (type == typeof(char)) return Str(value).FirstOrDefault();
            if (type == typeof(int)) return Int(value);
            if (type == typeof(double)) return Dbl(value);
            if (type == typeof(bool)) return Str(value) == "1";
            if (type == typeof(DateTime))
            {
                DateTime date;
                return DateTime.TryParseExact(Str(value), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : DateTime.MinValue;
            }
            return value == DBNull.Value ? null : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        private static string Str(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static int Int(object value)
        {
            int i;
            return int.TryParse(Str(value), NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : 0;
        }

        private static double Dbl(object value)
        {
            double d;
            return double.TryParse(Str(value), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0d;
        }

        /// <summary>InsBatchSerialNo as ins_batch_serial_no: a '_' before each capital but the first, all in lower case.</summary>
        private static string Snake(string name)
        {
            var text = new StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                if (i > 0 && char.IsUpper(name[i])) text.Append('_');
                text.Append(char.ToLowerInvariant(name[i]));
            }
            return text.ToString();
        }
    }
}
