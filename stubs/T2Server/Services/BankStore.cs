// Stand-in for the trading server: what the inter-bank (银行间, LSControllerFIX) services share over
// the store's fix_* tables: new serial numbers, rows from a request, the instruction and deal
// kinds and statuses, holdings and what of them is free, dates (tenors, business-day adjustment,
// day-count basis) and the risk rules (fix_risk_rules) that a trial, an instruction or a deal
// is checked against.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace T2Server.Services
{
    public static class BankStore
    {
        // Business kinds of an instruction (fix_bank_ins.ins_kind) or a deal (fix_bank_deals.deal_kind).
        public const string KindBond = "1";
        public const string KindRepo = "2";
        public const string KindOutright = "3";
        public const string KindMatch = "4";
        public const string KindIrs = "5";
        public const string KindPrimary = "6";

        // Instruction status: open (also while partly dealt, as 006's instruction hub lists an
        // instruction in execution whatever of it is dealt), fully dealt.
        public const string InsOpen = "1";
        public const string InsPartial = "1";
        public const string InsCompleted = "3";

        // Deal status (006's DealStatus): 0 done, 1 rolled back. Deal source (DealSource): 1 entered, 2 downstream.
        public const string DealDone = "0";
        public const string DealRolledBack = "1";

        // Entrust direction of a bond purchase or sale (债券买入, 债券卖出).
        public const int Buy = 3;
        public const int Sell = 4;

        // Risk rule: compare_direction 1 fires when the value is above set_value, 2 when below;
        // warn_operation 1 warns (the user may go on), 2 forbids.
        public const int WarnOnly = 1;
        public const int Forbid = 2;

        public const int ErrorNoRisk = 10;
        public const int ErrorNoNotFound = 11;
        public const int ErrorNoBadState = 12;
        public const int ErrorNoBadInput = 13;
        public const int ErrorNoNotEnough = 14;

        /// <summary>The next number of a table's int key (one more than the largest).</summary>
        public static int NextId(DataTable table, string column)
        {
            return table.AsEnumerable().Select(r => r.Field<int>(column)).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>The row whose first column (each fix_* table's id) holds the key; none when there is none.</summary>
        public static DataRow Find(DataTable table, object key)
        {
            var column = table.Columns[0];
            return table.AsEnumerable().FirstOrDefault(r => Equals(r[column], key));
        }

        /// <summary>A pledged bond's face as a request gives it (mortgage_amount in 张 of 100 yuan) in yuan, as the store keeps it.</summary>
        public static double PledgeFace(T2Row pledge)
        {
            return pledge.GetDouble("mortgage_amount") * 100;
        }

        /// <summary>A new row of the table, each column set from the request field of the same name where the request has it.</summary>
        public static DataRow NewRowFrom(DataTable table, T2Row source)
        {
            var row = table.NewRow();
            foreach (DataColumn c in table.Columns)
            {
                if (!source.Has(c.ColumnName)) continue;
                if (c.DataType == typeof(int)) row[c] = source.GetInt(c.ColumnName);
                else if (c.DataType == typeof(double)) row[c] = source.GetDouble(c.ColumnName);
                else row[c] = source.GetStr(c.ColumnName);
            }
            return row;
        }

        public static char Char(DataRow row, string column)
        {
            var s = row.Field<string>(column);
            return string.IsNullOrEmpty(s) ? '0' : s[0];
        }

        // ---- holdings -------------------------------------------------------------------

        public static DataRow Position(DataSet store, int fundId, int assetId, int combiId, int marketNo, string reportCode)
        {
            return store.Tables["fix_positions"].AsEnumerable().FirstOrDefault(p =>
                p.Field<int>("fund_id") == fundId && p.Field<int>("asset_id") == assetId && p.Field<int>("combi_id") == combiId
                && p.Field<int>("market_no") == marketNo && p.Field<string>("report_code") == reportCode);
        }

        public static double CurrentAmount(DataSet store, int fundId, int assetId, int combiId, int marketNo, string reportCode)
        {
            var p = Position(store, fundId, assetId, combiId, marketNo, reportCode);
            return p == null ? 0d : p.Field<double>("current_amount");
        }

        /// <summary>
        /// What of a holding is free to sell or pledge: the face held, less what done pledged-repo
        /// deals hold pledged and what open sell instructions still want to sell.
        /// </summary>
        public static double EnableAmount(DataSet store, int fundId, int assetId, int combiId, int marketNo, string reportCode)
        {
            var deals = store.Tables["fix_bank_deals"];
            double pledged = store.Tables["fix_deal_pledges"].AsEnumerable()
                .Where(p => p.Field<int>("market_no") == marketNo && p.Field<string>("report_code") == reportCode)
                .Where(p =>
                {
                    var d = Find(deals, p.Field<int>("realdeal_serial_no"));
                    return d != null && d.Field<string>("deal_status") == DealDone && d.Field<int>("fund_id") == fundId
                        && d.Field<int>("asset_id") == assetId && d.Field<int>("combi_id") == combiId;
                })
                .Sum(p => p.Field<double>("mortgage_amount"));
            double selling = store.Tables["fix_bank_ins"].AsEnumerable()
                .Where(i => (i.Field<string>("ins_kind") == KindBond || i.Field<string>("ins_kind") == KindMatch)
                    && i.Field<int>("entrust_direction") == Sell
                    && (i.Field<string>("ins_status") == InsOpen || i.Field<string>("ins_status") == InsPartial)
                    && i.Field<int>("fund_id") == fundId && i.Field<int>("asset_id") == assetId && i.Field<int>("combi_id") == combiId
                    && i.Field<int>("market_no") == marketNo && i.Field<string>("report_code") == reportCode)
                .Sum(i => Math.Max(0d, i.Field<double>("face_balance") - i.Field<double>("deal_face_balance")));
            return CurrentAmount(store, fundId, assetId, combiId, marketNo, reportCode) - pledged - selling;
        }

        /// <summary>Moves a holding's face by the amount (a purchase adds, a sale takes away).</summary>
        public static void MovePosition(DataSet store, int fundId, int assetId, int combiId, int marketNo, string reportCode, double amount)
        {
            var table = store.Tables["fix_positions"];
            var p = Position(store, fundId, assetId, combiId, marketNo, reportCode);
            if (p == null)
            {
                p = table.NewRow();
                p["fund_id"] = fundId;
                p["asset_id"] = assetId;
                p["combi_id"] = combiId;
                p["market_no"] = marketNo;
                p["report_code"] = reportCode;
                p["current_amount"] = 0d;
                table.Rows.Add(p);
            }
            p["current_amount"] = p.Field<double>("current_amount") + amount;
        }

        /// <summary>The face a bond deal of this kind and direction adds to the holding (none for repos and swaps).</summary>
        public static double PositionEffect(string kind, int entrustDirection, double faceBalance)
        {
            if (kind != KindBond && kind != KindMatch && kind != KindPrimary) return 0d;
            if (kind == KindPrimary || entrustDirection == Buy) return faceBalance;
            return entrustDirection == Sell ? -faceBalance : 0d;
        }

        // ---- dates ------------------------------------------------------------------------

        public static DateTime ToDate(int yyyymmdd)
        {
            return DateTime.ParseExact(yyyymmdd.ToString(CultureInfo.InvariantCulture), "yyyyMMdd", CultureInfo.InvariantCulture);
        }

        public static int ToInt(DateTime date)
        {
            return int.Parse(date.ToString("yyyyMMdd", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A date moved by a tenor such as "7D", "2W", "3M" or "1Y" (days, weeks, months, years);
        /// a tenor not of that form is an error.
        /// </summary>
        public static DateTime AddTenor(DateTime date, string tenor)
        {
            tenor = (tenor ?? "").Trim().ToUpperInvariant();
            int n;
            if (tenor.Length < 2 || !int.TryParse(tenor.Substring(0, tenor.Length - 1), out n) || n < 0)
                throw new T2ServerException(ErrorNoBadInput, "期限格式不正确：" + tenor);
            switch (tenor[tenor.Length - 1])
            {
                case 'D': return date.AddDays(n);
                case 'W': return date.AddDays(7 * n);
                case 'M': return date.AddMonths(n);
                case 'Y': return date.AddYears(n);
                default: throw new T2ServerException(ErrorNoBadInput, "期限格式不正确：" + tenor);
            }
        }

        /// <summary>The day a trade of the date settles at its clearing speed: T+0 the trade day, T+1 the next trade day (market 5's calendar).</summary>
        public static int SettleDate(T2Request request, int date, int clearSpeed)
        {
            var holidays = T2Date.Holidays(request, 5);
            var day = T2Date.ToDate(date, "ins_begin_date");
            for (int found = 0; found < clearSpeed; )
            {
                day = day.AddDays(1);
                if (T2Date.IsTradeDay(day, holidays)) found++;
            }
            return T2Date.ToInt(day);
        }

        public static bool IsBusinessDay(DateTime date)
        {
            return date.DayOfWeek != DayOfWeek.Saturday && date.DayOfWeek != DayOfWeek.Sunday;
        }

        /// <summary>
        /// A date adjusted to a business day (Monday to Friday): '1' the next one, '2' the next one
        /// unless that falls in the next month, then the one before (modified following), '3' the
        /// one before; any other rule leaves the date as it is.
        /// </summary>
        public static DateTime Adjust(DateTime date, char rule)
        {
            if (rule != '1' && rule != '2' && rule != '3') return date;
            var d = date;
            if (rule == '3')
            {
                while (!IsBusinessDay(d)) d = d.AddDays(-1);
                return d;
            }
            while (!IsBusinessDay(d)) d = d.AddDays(1);
            if (rule == '2' && d.Month != date.Month)
            {
                d = date;
                while (!IsBusinessDay(d)) d = d.AddDays(-1);
            }
            return d;
        }

        /// <summary>Days in a year for a day-count type: '2' actual/360, otherwise actual/365.</summary>
        public static double Basis(char calcDaysType)
        {
            return calcDaysType == '2' ? 360d : 365d;
        }

        /// <summary>
        /// Interest of a notional over [begin, end) at a yearly rate in percent: simple
        /// (notional x rate x days / basis), or compounded at each reset period (calcMethod '1',
        /// 006's CalMethod): notional x (product of (1 + rate x days_i / basis) - 1).
        /// </summary>
        public static double Interest(double notional, double ratePercent, DateTime begin, DateTime end, char calcDaysType, char calcMethod, string resetPeriod)
        {
            double basis = Basis(calcDaysType), r = ratePercent / 100d;
            if (end <= begin) return 0d;
            if (calcMethod != '1' || string.IsNullOrEmpty(resetPeriod))
                return notional * r * (end - begin).TotalDays / basis;
            double factor = 1d;
            var from = begin;
            while (from < end)
            {
                var to = AddTenor(from, resetPeriod);
                if (to <= from || to > end) to = end;
                factor *= 1d + r * (to - from).TotalDays / basis;
                from = to;
            }
            return notional * (factor - 1d);
        }

        // ---- risk rules ---------------------------------------------------------------------

        /// <summary>One rule that a value broke: the rule and the value it was compared on.</summary>
        public class RiskHit
        {
            public DataRow Rule;
            public double CalcValue;
            public int RiskContextId;
            public int InsId;
            public int InsStockId;
            public bool Forbids { get { return Rule.Field<int>("warn_operation") == Forbid; } }
        }

        /// <summary>
        /// The rules of fix_risk_rules that apply to this business kind and fund (ins_kind "0" and
        /// fund_id 0 apply to all) and that the values break: the rule's target names the value
        /// (face_balance, ins_balance or ins_price).
        /// </summary>
        public static List<RiskHit> CheckRisk(DataSet store, string kind, int fundId, IDictionary<string, double> values)
        {
            var hits = new List<RiskHit>();
            foreach (DataRow rule in store.Tables["fix_risk_rules"].Rows)
            {
                var ruleKind = rule.Field<string>("ins_kind");
                var ruleFund = rule.Field<int>("fund_id");
                if (ruleKind != "0" && ruleKind != kind) continue;
                if (ruleFund != 0 && ruleFund != fundId) continue;
                double value;
                if (!values.TryGetValue(rule.Field<string>("target"), out value)) continue;
                double set = rule.Field<double>("set_value");
                bool fires = rule.Field<int>("compare_direction") == 1 ? value > set : value < set;
                if (fires) hits.Add(new RiskHit { Rule = rule, CalcValue = value });
            }
            return hits;
        }

        public static Dictionary<string, double> RiskValues(double faceBalance, double insBalance, double insPrice)
        {
            return new Dictionary<string, double> { { "face_balance", faceBalance }, { "ins_balance", insBalance }, { "ins_price", insPrice } };
        }

        /// <summary>A broken rule as a reply row (the fields every risk-detail row class reads).</summary>
        public static T2Row RiskRow(RiskHit hit, int serialNo)
        {
            var rule = hit.Rule;
            string compare = rule.Field<int>("compare_direction") == 1 ? "高于" : "低于";
            return new T2Row()
                .With("risk_serial_no", serialNo)
                .With("rule_id", rule.Field<int>("rule_id"))
                .With("rule_type", rule.Field<int>("rule_type"))
                .With("rule_type_name", rule.Field<string>("rule_type_name"))
                .With("rule_summary", rule.Field<string>("rule_summary"))
                .With("compare_direction", rule.Field<int>("compare_direction"))
                .With("set_value", rule.Field<double>("set_value"))
                .With("calc_value", hit.CalcValue)
                .With("warn_operation", rule.Field<int>("warn_operation"))
                .With("warn_level", rule.Field<int>("warn_level"))
                .With("display_unit", rule.Field<int>("display_unit"))
                .With("control_layer", rule.Field<int>("control_layer"))
                .With("layer_id", rule.Field<int>("layer_id"))
                .With("fact_layer_id", rule.Field<int>("layer_id"))
                .With("layer_collect", 0)
                .With("stock_collect", 0)
                .With("remark_short", string.Format(CultureInfo.InvariantCulture, "{0}：计算值{1:0.####}{2}设置值{3:0.####}",
                    rule.Field<string>("rule_summary"), hit.CalcValue, compare, rule.Field<double>("set_value")))
                .With("ins_id", hit.InsId)
                .With("ins_stock_id", hit.InsStockId)
                .With("risk_context_id", hit.RiskContextId);
        }

        public static List<T2Row> RiskRows(IEnumerable<RiskHit> hits)
        {
            int n = 0;
            return hits.Select(h => RiskRow(h, ++n)).ToList();
        }

        public static string ForbidInfo(IEnumerable<RiskHit> hits)
        {
            return "风控禁止：" + string.Join("；", hits.Where(h => h.Forbids).Select(h => h.Rule.Field<string>("rule_summary")));
        }
    }
}
