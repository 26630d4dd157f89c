// Stand-in for the trading server: the inter-bank instruction services of LSControllerFIX
// (银行间指令_*): placing bond, pledged-repo, outright-repo, match and IRS instructions into
// fix_bank_ins (pledged bonds into fix_bank_ins_pledges), their risk trials against
// fix_risk_rules, and the read flag of instructions.
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace T2Server.Services
{
    public static class BankInstructionServices
    {
        public static void Register(TradingServer server)
        {
            server.Register(1992021, r => Place(r, BankStore.KindOutright));   // 银行间买断式回购指令下达
            server.Register(1992022, r => Trial(r, BankStore.KindOutright));   // 银行间买断式回购指令风控试算
            server.Register(1992023, r => Place(r, BankStore.KindBond));       // 银行间债券买卖指令下达
            server.Register(1992024, r => Trial(r, BankStore.KindBond));       // 银行间债券买卖指令风控试算
            server.Register(1992025, PlaceMatch);                              // 银行间债券撮合指令下达
            server.Register(1992026, TrialMatch);                              // 银行间债券撮合指令风控试算
            server.Register(1992027, r => Place(r, BankStore.KindIrs));        // 银行间利率互换指令下达
            server.Register(1992028, UpdateNewFlags);                          // 银行间指令已读状态更新
            server.Register(1992029, r => Place(r, BankStore.KindRepo));       // 银行间质押式回购指令下达
            server.Register(1992030, r => Trial(r, BankStore.KindRepo));       // 银行间质押式回购指令风控试算
        }

        /// <summary>One instruction to check and place: the request fields of the instruction (the header's, and a match row's over them).</summary>
        private class Order
        {
            public T2Row Fields;
            public int RiskContextId;
            public string Error;
            public List<BankStore.RiskHit> Hits = new List<BankStore.RiskHit>();
            public List<T2Row> Pledges = new List<T2Row>();
        }

        private static T2Row Merge(T2Row header, T2Row detail)
        {
            var row = new T2Row();
            foreach (var p in header) row[p.Key] = p.Value;
            foreach (var p in detail) row[p.Key] = p.Value;
            return row;
        }

        private static double Face(T2Row f, string kind)
        {
            return kind == BankStore.KindIrs ? f.GetDouble("notional_principal_balance") : f.GetDouble("face_balance");
        }

        /// <summary>The instruction's price: a swap's own rate in percent (it comes as a fraction), else ins_price.</summary>
        private static double Price(T2Row f, string kind)
        {
            return kind == BankStore.KindIrs ? f.GetDouble("owner_rate") * 100 : f.GetDouble("ins_price");
        }

        /// <summary>
        /// Checks an instruction: a fund, a positive amount, a bond (but for a swap), enough free
        /// face for a sale and for each pledged bond; then the risk rules on face, amount and price.
        /// </summary>
        private static Order Check(DataSet store, string kind, T2Row f, List<T2Row> pledges)
        {
            var order = new Order { Fields = f, Pledges = pledges ?? new List<T2Row>() };
            int fund = f.GetInt("fund_id"), asset = f.GetInt("asset_id"), combi = f.GetInt("combi_id"), market = f.GetInt("market_no");
            string code = f.GetStr("report_code");
            double face = Face(f, kind);
            if (fund <= 0) order.Error = "未指定基金";
            else if (face <= 0) order.Error = "指令数量必须大于0";
            else if (kind != BankStore.KindIrs && code.Length == 0) order.Error = "未指定证券代码";
            else if ((kind == BankStore.KindBond || kind == BankStore.KindMatch) && f.GetInt("entrust_direction") == BankStore.Sell
                     && face > BankStore.EnableAmount(store, fund, asset, combi, market, code))
                order.Error = "可用数量不足：" + code;
            else
            {
                foreach (var p in order.Pledges)
                {
                    if (BankStore.PledgeFace(p) > BankStore.EnableAmount(store, p.GetInt("fund_id"), p.GetInt("asset_id"),
                            p.GetInt("combi_id"), p.GetInt("market_no"), p.GetStr("report_code")))
                    {
                        order.Error = "质押券可用数量不足：" + p.GetStr("report_code");
                        break;
                    }
                }
            }
            if (order.Error == null)
                order.Hits = BankStore.CheckRisk(store, kind, fund,
                    BankStore.RiskValues(face, kind == BankStore.KindIrs ? face : f.GetDouble("ins_balance"), Price(f, kind)));
            return order;
        }

        /// <summary>
        /// Places the instructions: an error or a forbidding rule fails that one; when any rule
        /// warns and the caller asks to be warned (risk_warning_interactive '1'), none is placed and
        /// each comes back with the id it would get and its warning flag; otherwise each good one
        /// goes into fix_bank_ins under one batch number.
        /// </summary>
        private static T2Row PlaceAll(T2Request request, string kind, List<Order> orders, bool interactive)
        {
            var store = request.Store;
            var ins = request.Table("fix_bank_ins");
            int nextId = BankStore.NextId(ins, "ins_id");
            int batch = BankStore.NextId(ins, "ins_batch_serial_no");
            bool warnFirst = interactive && orders.Any(o => o.Error == null && o.Hits.Any() && !o.Hits.Any(h => h.Forbids));
            var details = new List<T2Row>();
            var hits = new List<BankStore.RiskHit>();
            foreach (var o in orders)
            {
                var detail = new T2Row().With("error_no", 0).With("inner_error_no", 0).With("error_info", "")
                    .With("ins_batch_serial_no", 0).With("ins_id", 0).With("ins_stock_id", 0).With("ins_status", '0').With("risk_warning_flag", '0');
                if (o.Error == null && o.Hits.Any(h => h.Forbids)) o.Error = BankStore.ForbidInfo(o.Hits);
                if (o.Error != null)
                {
                    detail.With("error_no", BankStore.ErrorNoRisk).With("inner_error_no", BankStore.ErrorNoRisk).With("error_info", o.Error);
                    hits.AddRange(o.Hits);
                    details.Add(detail);
                    continue;
                }
                int insId = nextId++;
                foreach (var h in o.Hits) { h.InsId = insId; h.InsStockId = 1; }
                hits.AddRange(o.Hits);
                detail.With("ins_id", insId).With("ins_stock_id", 1);
                if (warnFirst)
                {
                    detail.With("risk_warning_flag", o.Hits.Any() ? '1' : '0');
                    details.Add(detail);
                    continue;
                }
                var row = BankStore.NewRowFrom(ins, o.Fields);
                row["ins_id"] = insId;
                row["ins_stock_id"] = 1;
                row["ins_batch_serial_no"] = batch;
                row["ins_kind"] = kind;
                row["company_id"] = request.SessionCompanyId;
                row["face_balance"] = Face(o.Fields, kind);
                row["ins_price"] = Price(o.Fields, kind);
                if (kind == BankStore.KindIrs)
                {
                    row["ins_balance"] = Face(o.Fields, kind);
                    row["owner_rate"] = Price(o.Fields, kind);
                    row["rival_rate"] = o.Fields.GetDouble("rival_rate") * 100;
                }
                // An order that gives no first settlement date settles at its clearing speed from its trade date.
                if (kind != BankStore.KindIrs && row.Field<int>("first_settle_date") == 0 && row.Field<int>("ins_begin_date") != 0)
                    row["first_settle_date"] = BankStore.SettleDate(request, row.Field<int>("ins_begin_date"), row.Field<int>("clear_speed"));
                row["ins_status"] = BankStore.InsOpen;
                row["newins_flag"] = "1";
                row["deal_face_balance"] = 0d;
                row["deal_balance"] = 0d;
                row["operator_no"] = request.SessionOperatorNo;
                row["business_date"] = request.SessionBusinessDate;
                ins.Rows.Add(row);
                foreach (var p in o.Pledges)
                {
                    var pledge = BankStore.NewRowFrom(request.Table("fix_bank_ins_pledges"), p);
                    pledge["ins_id"] = insId;
                    pledge["mortgage_amount"] = BankStore.PledgeFace(p);
                    request.Table("fix_bank_ins_pledges").Rows.Add(pledge);
                }
                if (kind == BankStore.KindOutright)
                {
                    // The bond an outright repo sells and buys back, held for the instruction (mortgage_type 2).
                    var bond = request.Table("fix_bank_ins_pledges").NewRow();
                    bond["ins_id"] = insId;
                    bond["fund_id"] = row["fund_id"];
                    bond["asset_id"] = row["asset_id"];
                    bond["combi_id"] = row["combi_id"];
                    bond["market_no"] = o.Fields.GetInt("underlying_market_no");
                    bond["report_code"] = o.Fields.GetStr("underlying_report_code");
                    bond["invest_type"] = row["invest_type"];
                    bond["mortgage_amount"] = Face(o.Fields, kind);
                    bond["mortgage_ratio"] = 100d;
                    bond["mortgage_type"] = "2";
                    request.Table("fix_bank_ins_pledges").Rows.Add(bond);
                }
                detail.With("ins_batch_serial_no", batch).With("ins_status", BankStore.InsOpen[0]);
                details.Add(detail);
            }
            store.AcceptChanges();
            var first = details.FirstOrDefault();
            return new T2Row()
                .With("error_no", first == null ? 0 : first.GetInt("error_no"))
                .With("error_info", first == null ? "" : first.GetStr("error_info"))
                .With("insdealdetail_out_list", details)
                .With("insrisk_out_list", BankStore.RiskRows(hits));
        }

        /// <summary>银行间债券买卖/质押式回购/买断式回购/利率互换指令下达: one instruction.</summary>
        private static IList<T2Row> Place(T2Request request, string kind)
        {
            var f = request.Row;
            var order = Check(request.Store, kind, f, f.GetRows("insbank_pledgedbonddetail_in"));
            return new[] { PlaceAll(request, kind, new List<Order> { order }, f.GetChar("risk_warning_interactive") == '1') };
        }

        /// <summary>银行间债券撮合指令下达: one instruction per bond of insbondmatchdetail_in, under the header's fund and dates.</summary>
        private static IList<T2Row> PlaceMatch(T2Request request)
        {
            var header = request.Row;
            var orders = header.GetRows("insbondmatchdetail_in")
                .Select(d => Check(request.Store, BankStore.KindMatch, Merge(header, d), null)).ToList();
            if (orders.Count == 0)
                throw new T2ServerException(BankStore.ErrorNoBadInput, "撮合指令没有明细");
            return new[] { PlaceAll(request, BankStore.KindMatch, orders, header.GetChar("risk_warning_interactive") == '1') };
        }

        /// <summary>
        /// 银行间债券买卖/质押式回购/买断式回购指令风控试算: the rules the instruction would break,
        /// placing nothing; an input error or a forbidding rule comes back as error_no.
        /// </summary>
        private static IList<T2Row> Trial(T2Request request, string kind)
        {
            var f = request.Row;
            var order = Check(request.Store, kind, f, f.GetRows("insbank_pledgedbonddetail_in"));
            return new[] { TrialReply(new List<Order> { order }) };
        }

        /// <summary>银行间债券撮合指令风控试算: each bond's broken rules carry its risk_context_id.</summary>
        private static IList<T2Row> TrialMatch(T2Request request)
        {
            var header = request.Row;
            var orders = header.GetRows("insbondmatchdetail_in").Select(d =>
            {
                var o = Check(request.Store, BankStore.KindMatch, Merge(header, d), null);
                foreach (var h in o.Hits) h.RiskContextId = d.GetInt("risk_context_id");
                return o;
            }).ToList();
            return new[] { TrialReply(orders) };
        }

        private static T2Row TrialReply(List<Order> orders)
        {
            var hits = orders.SelectMany(o => o.Hits).ToList();
            var error = orders.Select(o => o.Error).FirstOrDefault(e => e != null);
            if (error == null && hits.Any(h => h.Forbids)) error = BankStore.ForbidInfo(hits);
            return new T2Row()
                .With("error_no", error == null ? 0 : BankStore.ErrorNoRisk)
                .With("error_info", error ?? "")
                .With("insbankrisk_out", BankStore.RiskRows(hits));
        }

        /// <summary>银行间指令已读状态更新: sets each instruction's newins_flag; one reply row per instruction.</summary>
        private static IList<T2Row> UpdateNewFlags(T2Request request)
        {
            var ins = request.Table("fix_bank_ins");
            var replies = new List<T2Row>();
            foreach (var flag in request.Row.GetRows("insnewflag_list"))
            {
                var row = BankStore.Find(ins, flag.GetInt("ins_id"));
                if (row == null)
                {
                    replies.Add(new T2Row().With("error_no", BankStore.ErrorNoNotFound).With("error_info", "指令不存在：" + flag.GetInt("ins_id")).With("ins_id", flag.GetInt("ins_id")));
                    continue;
                }
                row["newins_flag"] = flag.GetChar("newins_flag", '1').ToString();
                replies.Add(new T2Row().With("error_no", 0).With("error_info", "").With("ins_id", flag.GetInt("ins_id")));
            }
            ins.AcceptChanges();
            if (replies.Count == 0) replies.Add(new T2Row().With("error_no", 0).With("error_info", "").With("ins_id", 0));
            return replies;
        }
    }
}
