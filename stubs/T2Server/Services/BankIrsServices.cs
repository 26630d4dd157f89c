// Stand-in for the trading server: the interest-rate swap (利率互换) services of LSControllerFIX:
// expiry and first pay date from the business date and tenors, interest settlement (兑息) and its
// rollback into fix_irs_settlements, reversal (冲销: submit, execute into fix_irs_contras, roll
// back) and the recalculation of future cash flows into fix_irs_cashflows, over the confirmed
// swaps of fix_irs_deals. Rates are yearly percentages; day counts and business-day rules are
// BankStore's (Basis, Adjust, Interest).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace T2Server.Services
{
    public static class BankIrsServices
    {
        // fix_irs_deals.contra_status, after 006's ContraStatus: 0 none, 5 reversal submitted, 7 fully reversed.
        public const string ContraNone = "0";
        public const string ContraSubmitted = "5";
        public const string ContraAll = "7";

        public static void Register(TradingServer server)
        {
            server.Register(1992006, RollBackSettle);    // 利率互换兑息回溯
            server.Register(1992007, Settle);            // 利率互换兑息服务
            server.Register(1992008, RollBackContra);    // 利率互换冲销回溯
            server.Register(1992009, ExecuteContra);     // 利率互换冲销执行确认
            server.Register(1992010, SubmitContra);      // 利率互换冲销提交
            server.Register(1992012, RecalcCashFlows);   // 利率互换未来现金流重新计算
            server.Register(1992016, ExpireDate);        // 利率互换到期日获取
            server.Register(1992017, PayDate);           // 利率互换支付日获取
        }

        /// <summary>利率互换到期日获取: the business date moved by the contract tenor, on the next business day.</summary>
        private static IList<T2Row> ExpireDate(T2Request request)
        {
            var start = BankStore.ToDate(request.Row.GetInt("business_date"));
            var expire = BankStore.Adjust(BankStore.AddTenor(start, request.Row.GetStr("irs_limit_time")), '1');
            return new[] { new T2Row().With("expire_date", BankStore.ToInt(expire)) };
        }

        /// <summary>
        /// 利率互换支付日获取: the business date moved by one pay period, adjusted by the pay-date
        /// rule, and at the latest the expiry date (a period of "0D" pays at expiry).
        /// </summary>
        private static IList<T2Row> PayDate(T2Request request)
        {
            var f = request.Row;
            var start = BankStore.ToDate(f.GetInt("business_date"));
            int expire = f.GetInt("expire_date");
            return new[] { new T2Row().With("owner_first_pay_date", NextPayDate(start, f.GetStr("irs_owner_pay_period"), f.GetChar("owner_pay_date_type"), expire)) };
        }

        private static int NextPayDate(DateTime from, string period, char rule, int expire)
        {
            var next = string.IsNullOrEmpty(period) ? from : BankStore.AddTenor(from, period);
            if (next <= from) return expire;
            int pay = BankStore.ToInt(BankStore.Adjust(next, rule));
            return expire != 0 && pay > expire ? expire : pay;
        }

        /// <summary>A swap that settlements and reversals may work on: confirmed, not rolled back, not fully reversed.</summary>
        private static DataRow ActiveSwap(T2Request request, int serial, out string error)
        {
            var deal = BankStore.Find(request.Table("fix_bank_deals"), serial);
            var irs = BankStore.Find(request.Table("fix_irs_deals"), serial);
            error = null;
            if (deal == null || irs == null) error = "利率互换成交不存在：" + serial;
            else if (deal.Field<string>("deal_status") != BankStore.DealDone) error = "利率互换成交已回溯：" + serial;
            else if (irs.Field<string>("contra_status") == ContraAll) error = "利率互换已全部冲销：" + serial;
            return irs;
        }

        /// <summary>The interest of one leg ('1' own, '2' counterparty's) of a swap over [begin, end).</summary>
        private static double LegInterest(DataRow irs, string leg, DateTime begin, DateTime end)
        {
            string p = leg == "1" ? "owner_" : "rival_";
            return BankStore.Interest(irs.Field<double>("notional_principal_balance"), irs.Field<double>(p + "rate"), begin, end,
                BankStore.Char(irs, p + "calc_days_type"), BankStore.Char(irs, p + "calc_method"), irs.Field<string>(p + "rate_period"));
        }

        private static T2Row LegRow(char type, double amount, int errorNo, string errorInfo)
        {
            return new T2Row().With("error_no", errorNo).With("error_info", errorInfo).With("rateexchange_type", type).With("occur_balance", amount);
        }

        /// <summary>
        /// 利率互换兑息服务: settles the swap's current period, from its last settlement to its next
        /// pay date (own pay period and rule, at the latest the expiry), once that date has come:
        /// each leg's interest on the notional (type 1 own leg, 2 the counterparty's) goes into
        /// fix_irs_settlements and the swap's next period starts there. A swap that cannot be
        /// settled answers both legs with the error.
        /// </summary>
        private static IList<T2Row> Settle(T2Request request)
        {
            int serial = request.Row.GetInt("realdeal_serial_no");
            string error;
            var irs = ActiveSwap(request, serial, out error);
            if (error == null && irs.Field<int>("last_settle_date") >= irs.Field<int>("expire_date")) error = "利率互换已全部兑息：" + serial;
            int beginInt = 0, endInt = 0;
            if (error == null)
            {
                beginInt = irs.Field<int>("last_settle_date");
                endInt = NextPayDate(BankStore.ToDate(beginInt), irs.Field<string>("owner_pay_period"), BankStore.Char(irs, "owner_pay_date_type"), irs.Field<int>("expire_date"));
                if (endInt > request.SessionBusinessDate) error = "利率互换本期未到支付日（" + endInt + "）：" + serial;
            }
            if (error != null)
                return new[] { new T2Row().With("error_no", BankStore.ErrorNoBadState).With("error_info", error)
                    .With("jy_ointerbank_exchangerante_out", new List<T2Row> { LegRow('1', 0d, BankStore.ErrorNoBadState, error), LegRow('2', 0d, BankStore.ErrorNoBadState, error) }) };

            var begin = BankStore.ToDate(beginInt);
            var end = BankStore.ToDate(endInt);
            var settlements = request.Table("fix_irs_settlements");
            var legs = new List<T2Row>();
            foreach (var leg in new[] { "1", "2" })
            {
                double amount = Math.Round(LegInterest(irs, leg, begin, end), 2);
                var row = settlements.NewRow();
                row["settle_serial_no"] = BankStore.NextId(settlements, "settle_serial_no");
                row["realdeal_serial_no"] = serial;
                row["period_begin"] = beginInt;
                row["period_end"] = endInt;
                row["rateexchange_type"] = leg;
                row["occur_balance"] = amount;
                row["business_date"] = request.SessionBusinessDate;
                settlements.Rows.Add(row);
                legs.Add(LegRow(leg[0], amount, 0, ""));
            }
            irs["last_settle_date"] = endInt;
            request.Store.AcceptChanges();
            return new[] { new T2Row().With("error_no", 0).With("error_info", "").With("jy_ointerbank_exchangerante_out", legs) };
        }

        /// <summary>利率互换兑息回溯: takes back the swap's last settled period (both legs) and starts the period there again.</summary>
        private static IList<T2Row> RollBackSettle(T2Request request)
        {
            int serial = request.Row.GetInt("realdeal_serial_no");
            string error;
            var irs = ActiveSwap(request, serial, out error);
            var settlements = request.Table("fix_irs_settlements");
            var last = error != null ? new List<DataRow>() : settlements.AsEnumerable().Where(s => s.Field<int>("realdeal_serial_no") == serial).ToList();
            if (error == null && last.Count == 0) error = "利率互换没有可回溯的兑息：" + serial;
            if (error != null)
                return new[] { new T2Row().With("error_no", BankStore.ErrorNoBadState).With("error_info", error).With("jy_ointerbank_exchangerante_out", new List<T2Row>()) };

            int begin = last.Max(s => s.Field<int>("period_begin"));
            var legs = new List<T2Row>();
            foreach (var s in last.Where(s => s.Field<int>("period_begin") == begin).OrderBy(s => s.Field<string>("rateexchange_type")))
            {
                legs.Add(LegRow(s.Field<string>("rateexchange_type")[0], s.Field<double>("occur_balance"), 0, ""));
                settlements.Rows.Remove(s);
            }
            irs["last_settle_date"] = begin;
            request.Store.AcceptChanges();
            return new[] { new T2Row().With("error_no", 0).With("error_info", "").With("jy_ointerbank_exchangerante_out", legs) };
        }

        private static T2Row DealResult(int serial, string error)
        {
            return new T2Row().With("error_no", error == null ? 0 : BankStore.ErrorNoBadState).With("error_info", error ?? "").With("realdeal_serial_no", serial);
        }

        private static IList<T2Row> Results(List<T2Row> rows)
        {
            return new[] { new T2Row().With("error_no", 0).With("error_info", "").With("jy_ointerbank_contrasubmit_out", rows) };
        }

        /// <summary>利率互换冲销提交: each swap with no reversal under way is marked reversal-submitted.</summary>
        private static IList<T2Row> SubmitContra(T2Request request)
        {
            var rows = new List<T2Row>();
            foreach (var item in request.Row.GetRows("jy_ointerbank_dealconfirmbacktrack_inparam"))
            {
                int serial = item.GetInt("realdeal_serial_no");
                string error;
                var irs = ActiveSwap(request, serial, out error);
                if (error == null && irs.Field<string>("contra_status") != ContraNone) error = "利率互换冲销已提交：" + serial;
                if (error == null) irs["contra_status"] = ContraSubmitted;
                rows.Add(DealResult(serial, error));
            }
            request.Store.AcceptChanges();
            return Results(rows);
        }

        /// <summary>
        /// 利率互换冲销执行确认: a submitted swap's notional is reduced by the reversed amount (kept in
        /// fix_irs_contras with the notional before); all of it reversed marks the swap fully
        /// reversed, less leaves it with no reversal under way.
        /// </summary>
        private static IList<T2Row> ExecuteContra(T2Request request)
        {
            var contras = request.Table("fix_irs_contras");
            var rows = new List<T2Row>();
            foreach (var item in request.Row.GetRows("jy_ointerbank_contraexcute_in"))
            {
                int serial = item.GetInt("realdeal_serial_no");
                double amount = item.GetDouble("irs_contrabalance");
                string error;
                var irs = ActiveSwap(request, serial, out error);
                if (error == null && irs.Field<string>("contra_status") != ContraSubmitted) error = "利率互换冲销未提交：" + serial;
                double notional = error == null ? irs.Field<double>("notional_principal_balance") : 0d;
                if (error == null && (amount <= 0 || amount > notional + 1e-6)) error = "冲销金额须大于0且不超过名义本金：" + serial;
                if (error == null)
                {
                    var row = BankStore.NewRowFrom(contras, item);
                    row["contra_serial_no"] = BankStore.NextId(contras, "contra_serial_no");
                    row["notional_before"] = notional;
                    row["business_date"] = request.SessionBusinessDate;
                    contras.Rows.Add(row);
                    irs["notional_principal_balance"] = notional - amount;
                    irs["contra_status"] = notional - amount <= 1e-6 ? ContraAll : ContraNone;
                }
                rows.Add(DealResult(serial, error));
            }
            request.Store.AcceptChanges();
            return Results(rows);
        }

        /// <summary>
        /// 利率互换冲销回溯: a submitted reversal is withdrawn; otherwise the swap's last executed
        /// reversal is undone and its notional restored.
        /// </summary>
        private static IList<T2Row> RollBackContra(T2Request request)
        {
            var contras = request.Table("fix_irs_contras");
            var rows = new List<T2Row>();
            foreach (var item in request.Row.GetRows("jy_ointerbank_dealconfirmbacktrack_inparam"))
            {
                int serial = item.GetInt("realdeal_serial_no");
                var irs = BankStore.Find(request.Table("fix_irs_deals"), serial);
                string error = null;
                if (irs == null) error = "利率互换成交不存在：" + serial;
                else if (irs.Field<string>("contra_status") == ContraSubmitted) irs["contra_status"] = ContraNone;
                else
                {
                    var last = contras.AsEnumerable().Where(c => c.Field<int>("realdeal_serial_no") == serial)
                        .OrderByDescending(c => c.Field<int>("contra_serial_no")).FirstOrDefault();
                    if (last == null) error = "利率互换没有可回溯的冲销：" + serial;
                    else
                    {
                        irs["notional_principal_balance"] = last.Field<double>("notional_before");
                        irs["contra_status"] = ContraNone;
                        contras.Rows.Remove(last);
                    }
                }
                rows.Add(DealResult(serial, error));
            }
            request.Store.AcceptChanges();
            return Results(rows);
        }

        /// <summary>
        /// 利率互换未来现金流重新计算: each swap's cash flows paid from the business date on and not
        /// yet settled are computed again: every period of each leg (own: owner pay period and rule; counterparty:
        /// rival's) from the last settlement to the expiry, with its interest on today's notional.
        /// </summary>
        private static IList<T2Row> RecalcCashFlows(T2Request request)
        {
            int today = request.Row.GetInt("business_date");
            var flows = request.Table("fix_irs_cashflows");
            var rows = new List<T2Row>();
            foreach (var item in request.Row.GetRows("jy_ointerbank_futurecashflow_in"))
            {
                int serial = item.GetInt("realdeal_serial_no");
                string error;
                var irs = ActiveSwap(request, serial, out error);
                if (error == null)
                {
                    foreach (var old in flows.AsEnumerable().Where(c => c.Field<int>("realdeal_serial_no") == serial && c.Field<int>("pay_date") >= today
                        && c.Field<int>("period_begin") >= irs.Field<int>("last_settle_date")).ToList())
                        flows.Rows.Remove(old);
                    int expire = irs.Field<int>("expire_date");
                    foreach (var leg in new[] { "1", "2" })
                    {
                        string p = leg == "1" ? "owner_" : "rival_";
                        int begin = irs.Field<int>("last_settle_date");
                        while (begin < expire)
                        {
                            int end = NextPayDate(BankStore.ToDate(begin), irs.Field<string>(p + "pay_period"), BankStore.Char(irs, p + "pay_date_type"), expire);
                            if (end <= begin) end = expire;
                            if (end >= today)
                            {
                                var row = flows.NewRow();
                                row["realdeal_serial_no"] = serial;
                                row["leg"] = leg;
                                row["period_begin"] = begin;
                                row["period_end"] = end;
                                row["pay_date"] = end;
                                row["rate"] = irs.Field<double>(p + "rate");
                                row["occur_balance"] = Math.Round(LegInterest(irs, leg, BankStore.ToDate(begin), BankStore.ToDate(end)), 2);
                                row["calc_date"] = today;
                                flows.Rows.Add(row);
                            }
                            begin = end;
                        }
                    }
                }
                rows.Add(DealResult(serial, error));
            }
            request.Store.AcceptChanges();
            return new[] { new T2Row().With("error_no", 0).With("error_info", "").With("jy_ointerbank_contrasubmit_out", rows) };
        }
    }
}
