// Stand-in for the trading server: the inter-bank deal services of LSControllerFIX (银行间交易_*):
// confirming bond, match, primary-market, pledged-repo, outright-repo and IRS deals into
// fix_bank_deals (pledged bonds into fix_deal_pledges, swap terms into fix_irs_deals), each
// filling its instruction in fix_bank_ins and moving the holding in fix_positions; rolling deals
// back; and matching downstream deals (fix_bankdown_deals) to instructions by hand, and back.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace T2Server.Services
{
    public static class BankDealServices
    {
        private const double Eps = 1e-6;

        public static void Register(TradingServer server)
        {
            server.Register(1992001, r => Confirm(r, BankStore.KindPrimary));  // 一级市场成交确认服务
            server.Register(1992002, r => Confirm(r, BankStore.KindOutright)); // 买断式回购成交确认服务
            server.Register(1992003, r => Confirm(r, BankStore.KindBond));     // 债券买卖成交确认服务
            server.Register(1992004, r => Confirm(r, BankStore.KindRepo));     // 债券回购成交确认服务
            server.Register(1992005, r => Confirm(r, BankStore.KindMatch));    // 债券撮合成交确认服务
            server.Register(1992011, r => Confirm(r, BankStore.KindIrs));      // 利率互换成交确认服务
            server.Register(1992013, RollBack);                                // 成交确认回溯
            server.Register(1992014, RollBackMatch);                           // 银行间下行匹配回溯处理
            server.Register(1992015, HandMatch);                               // 银行间下行手工匹配处理
        }

        /// <summary>One deal to confirm: its fields, the instruction it fills and what checking it found.</summary>
        private class Deal
        {
            public T2Row Fields;
            public DataRow Ins;
            public int Direction;
            public double Face;
            public double Balance;
            public double Price;
            public string Error;
            public List<BankStore.RiskHit> Hits = new List<BankStore.RiskHit>();
        }

        /// <summary>The deals of a confirmation: one, or (a match) one per bond of its list, each under the header's fund.</summary>
        private static List<T2Row> DealFields(T2Row header, string kind)
        {
            if (kind != BankStore.KindMatch) return new List<T2Row> { header };
            return header.GetRows("jy_ointerbank_bondmatchconfirm_inparam").Select(d =>
            {
                var row = new T2Row();
                foreach (var p in header) row[p.Key] = p.Value;
                foreach (var p in d) row[p.Key] = p.Value;
                return row;
            }).ToList();
        }

        /// <summary>
        /// Checks a deal: its instruction (where named) exists, is of the same fund and has room for
        /// the face; a sale has the face free, and so has each pledged bond; then the risk rules on
        /// face, amount and price.
        /// </summary>
        private static Deal Check(DataSet store, string kind, T2Row f)
        {
            var d = new Deal { Fields = f };
            d.Face = kind == BankStore.KindIrs ? f.GetDouble("notional_principal_balance")
                : kind == BankStore.KindRepo ? f.GetDouble("deal_balance") : f.GetDouble("face_balance");
            d.Balance = kind == BankStore.KindOutright ? f.GetDouble("first_settle_balance")
                : kind == BankStore.KindIrs ? d.Face : f.GetDouble("deal_balance");
            d.Price = kind == BankStore.KindIrs ? f.GetDouble("owner_rate") * 100
                : kind == BankStore.KindRepo || kind == BankStore.KindOutright ? f.GetDouble("hg_rate")
                : kind == BankStore.KindPrimary ? f.GetDouble("ins_price") : f.GetDouble("net_price");
            d.Direction = f.GetInt("entrust_direction");
            int insId = f.GetInt("ins_id");
            if (insId != 0)
            {
                d.Ins = BankStore.Find(store.Tables["fix_bank_ins"], insId);
                if (d.Ins == null) { d.Error = "指令不存在：" + insId; return d; }
                if (d.Ins.Field<int>("fund_id") != f.GetInt("fund_id")) { d.Error = "成交基金与指令不一致：" + insId; return d; }
                if (d.Ins.Field<string>("ins_status") == BankStore.InsCompleted
                    || d.Face > d.Ins.Field<double>("face_balance") - d.Ins.Field<double>("deal_face_balance") + Eps)
                { d.Error = "成交数量超过指令未成交数量：" + insId; return d; }
                if (d.Direction == 0) d.Direction = d.Ins.Field<int>("entrust_direction");
            }
            if (kind == BankStore.KindPrimary && d.Direction == 0) d.Direction = BankStore.Buy;
            if (f.GetInt("fund_id") <= 0) d.Error = "未指定基金";
            else if (d.Face <= 0) d.Error = "成交数量必须大于0";
            else if (kind != BankStore.KindIrs && f.GetStr("report_code").Length == 0) d.Error = "未指定证券代码";
            else if ((kind == BankStore.KindBond || kind == BankStore.KindMatch) && d.Direction == 0) d.Error = "成交确认须对应指令（委托方向未知）";
            else if (kind == BankStore.KindIrs && f.GetInt("expire_date") <= f.GetInt("irs_first_begin_date")) d.Error = "到期日须晚于首次起息日";
            else if (BankStore.PositionEffect(kind, d.Direction, d.Face) < 0)
            {
                double free = BankStore.EnableAmount(store, f.GetInt("fund_id"), f.GetInt("asset_id"), f.GetInt("combi_id"), f.GetInt("market_no"), f.GetStr("report_code"));
                if (d.Ins != null && d.Ins.Field<int>("entrust_direction") == BankStore.Sell && d.Ins.Field<string>("report_code") == f.GetStr("report_code"))
                    free += d.Ins.Field<double>("face_balance") - d.Ins.Field<double>("deal_face_balance");
                if (d.Face > free + Eps) d.Error = "可用数量不足：" + f.GetStr("report_code");
            }
            foreach (var p in f.GetRows("jy_ointerbank_pledgedbonddetail"))
            {
                if (d.Error == null && BankStore.PledgeFace(p) > BankStore.EnableAmount(store, p.GetInt("fund_id"), p.GetInt("asset_id"),
                        p.GetInt("combi_id"), p.GetInt("market_no"), p.GetStr("report_code")) + Eps)
                    d.Error = "质押券可用数量不足：" + p.GetStr("report_code");
            }
            if (d.Error == null)
            {
                d.Hits = BankStore.CheckRisk(store, kind, f.GetInt("fund_id"), BankStore.RiskValues(d.Face, d.Balance, d.Price));
                if (d.Hits.Any(h => h.Forbids)) d.Error = BankStore.ForbidInfo(d.Hits);
            }
            return d;
        }

        /// <summary>
        /// 债券买卖/撮合/一级市场/债券回购/买断式回购/利率互换成交确认服务: checks every deal; if
        /// any fails nothing is stored and error_no says why; otherwise each deal goes into
        /// fix_bank_deals (done, entered by hand), fills its instruction and moves the holding. A
        /// warning rule stores the deal and sets its risk_warning_flag.
        /// </summary>
        private static IList<T2Row> Confirm(T2Request request, string kind)
        {
            var store = request.Store;
            var header = request.Row;
            var deals = DealFields(header, kind).Select(f => Check(store, kind, f)).ToList();
            if (deals.Count == 0)
                throw new T2ServerException(BankStore.ErrorNoBadInput, "成交确认没有明细");
            var failed = deals.FirstOrDefault(d => d.Error != null);
            var rows = new List<T2Row>();
            if (failed != null)
            {
                foreach (var d in deals)
                    rows.Add(new T2Row().With("error_no", d.Error == null ? 0 : BankStore.ErrorNoBadState).With("error_info", d.Error ?? "")
                        .With("error_pathinfo", "").With("realdeal_serial_no", 0).With("risk_warning_flag", '0'));
                return new[] { new T2Row().With("error_no", BankStore.ErrorNoBadState).With("error_info", failed.Error)
                    .With("jy_ointerbank_dealconfirm_outparam", rows)
                    .With("jy_ointerbank_riskdetail_outparam", BankStore.RiskRows(deals.SelectMany(d => d.Hits))) };
            }
            var table = request.Table("fix_bank_deals");
            foreach (var d in deals)
            {
                int serial = BankStore.NextId(table, "realdeal_serial_no");
                var row = BankStore.NewRowFrom(table, d.Fields);
                row["realdeal_serial_no"] = serial;
                row["deal_kind"] = kind;
                row["deal_source"] = "1";
                row["company_id"] = request.SessionCompanyId;
                row["entrust_direction"] = d.Direction;
                row["face_balance"] = d.Face;
                row["deal_balance"] = d.Balance;
                if (kind != BankStore.KindOutright) row["net_price"] = d.Price;
                if (kind == BankStore.KindPrimary) row["total_fee"] = d.Fields.GetDouble("fee_sx");
                // A pledged repo pays back its amount with the interest the confirmation gives.
                if (kind == BankStore.KindRepo) row["expire_settle_balance"] = d.Balance + d.Fields.GetDouble("hg_interest");
                if (d.Fields.GetInt("operator_no") == 0) row["operator_no"] = request.SessionOperatorNo;
                row["business_date"] = request.SessionBusinessDate;
                // A bond deal names its settlement type settle_type and gives no date: it settles at its clearing speed.
                if (!d.Fields.Has("first_settle_type") && d.Fields.Has("settle_type")) row["first_settle_type"] = d.Fields.GetStr("settle_type");
                if (kind != BankStore.KindIrs && row.Field<int>("first_settle_date") == 0)
                    row["first_settle_date"] = BankStore.SettleDate(request, request.SessionBusinessDate, row.Field<int>("clear_speed"));
                row["deal_status"] = BankStore.DealDone;
                table.Rows.Add(row);
                Apply(store, row, d.Ins, 1);
                foreach (var p in d.Fields.GetRows("jy_ointerbank_pledgedbonddetail"))
                {
                    var pledge = BankStore.NewRowFrom(request.Table("fix_deal_pledges"), p);
                    pledge["realdeal_serial_no"] = serial;
                    pledge["mortgage_amount"] = BankStore.PledgeFace(p);
                    request.Table("fix_deal_pledges").Rows.Add(pledge);
                }
                if (kind == BankStore.KindOutright && d.Fields.GetStr("underlying_report_code").Length > 0)
                {
                    // The bond an outright repo deal sells and buys back (mortgage_type 2).
                    var bond = request.Table("fix_deal_pledges").NewRow();
                    bond["realdeal_serial_no"] = serial;
                    bond["fund_id"] = row["fund_id"];
                    bond["asset_id"] = row["asset_id"];
                    bond["combi_id"] = row["combi_id"];
                    bond["market_no"] = d.Fields.GetInt("underlying_market_no");
                    bond["report_code"] = d.Fields.GetStr("underlying_report_code");
                    bond["invest_type"] = d.Fields.GetStr("invest_type");
                    bond["mortgage_amount"] = d.Fields.GetDouble("underlying_face_balance");
                    bond["mortgage_ratio"] = 100d;
                    bond["mortgage_type"] = "2";
                    request.Table("fix_deal_pledges").Rows.Add(bond);
                }
                if (kind == BankStore.KindIrs) AddIrsDeal(request, serial, d.Fields);
                foreach (var h in d.Hits) h.InsId = d.Fields.GetInt("ins_id");
                rows.Add(new T2Row().With("error_no", 0).With("error_info", "").With("error_pathinfo", "")
                    .With("realdeal_serial_no", serial).With("risk_warning_flag", d.Hits.Any() ? '1' : '0'));
            }
            store.AcceptChanges();
            return new[] { new T2Row().With("error_no", 0).With("error_info", "")
                .With("jy_ointerbank_dealconfirm_outparam", rows)
                .With("jy_ointerbank_riskdetail_outparam", BankStore.RiskRows(deals.SelectMany(d => d.Hits))) };
        }

        /// <summary>The swap's terms, kept for its interest settlements, reversals and cash flows.</summary>
        private static void AddIrsDeal(T2Request request, int serial, T2Row f)
        {
            var table = request.Table("fix_irs_deals");
            var row = BankStore.NewRowFrom(table, f);
            row["realdeal_serial_no"] = serial;
            row["owner_pay_period"] = f.GetStr("irs_owner_pay_period");
            row["owner_rate_period"] = f.GetStr("irs_owner_rate_period");
            row["rival_pay_period"] = f.GetStr("irs_rival_pay_period");
            // Rates come as fractions; the store keeps them in percent.
            row["owner_rate"] = f.GetDouble("owner_rate") * 100;
            row["rival_rate"] = f.GetDouble("rival_rate") * 100;
            row["rival_rate_period"] = f.GetStr("irs_rival_rate_period");
            int begin = f.GetInt("irs_first_begin_date");
            row["last_settle_date"] = begin != 0 ? begin : request.SessionBusinessDate;
            row["contra_status"] = BankIrsServices.ContraNone;
            table.Rows.Add(row);
        }

        /// <summary>
        /// Applies a deal (sign 1) or takes it back (sign -1): its instruction's dealt face and
        /// amount and status, and the holding's face.
        /// </summary>
        private static void Apply(DataSet store, DataRow deal, DataRow ins, int sign)
        {
            double face = deal.Field<double>("face_balance");
            if (ins != null)
            {
                ins["deal_face_balance"] = ins.Field<double>("deal_face_balance") + sign * face;
                ins["deal_balance"] = ins.Field<double>("deal_balance") + sign * deal.Field<double>("deal_balance");
                double dealt = ins.Field<double>("deal_face_balance");
                ins["ins_status"] = dealt >= ins.Field<double>("face_balance") - Eps ? BankStore.InsCompleted
                    : dealt > Eps ? BankStore.InsPartial : BankStore.InsOpen;
            }
            double move = BankStore.PositionEffect(deal.Field<string>("deal_kind"), deal.Field<int>("entrust_direction"), face);
            if (move != 0)
                BankStore.MovePosition(store, deal.Field<int>("fund_id"), deal.Field<int>("asset_id"), deal.Field<int>("combi_id"),
                    deal.Field<int>("market_no"), deal.Field<string>("report_code"), sign * move);
        }

        /// <summary>
        /// Rolls a done deal back: a swap already settled or reversed cannot be, nor a purchase whose
        /// face is no longer held; otherwise the deal is marked rolled back, its instruction and
        /// holding restored, and a downstream deal matched to it is free to match again.
        /// </summary>
        private static string RollBackDeal(DataSet store, DataRow deal)
        {
            if (deal.Field<string>("deal_status") != BankStore.DealDone) return "成交已回溯";
            int serial = deal.Field<int>("realdeal_serial_no");
            if (deal.Field<string>("deal_kind") == BankStore.KindIrs
                && (store.Tables["fix_irs_settlements"].AsEnumerable().Any(s => s.Field<int>("realdeal_serial_no") == serial)
                    || store.Tables["fix_irs_contras"].AsEnumerable().Any(s => s.Field<int>("realdeal_serial_no") == serial)))
                return "利率互换成交已兑息或冲销，不能回溯";
            double move = BankStore.PositionEffect(deal.Field<string>("deal_kind"), deal.Field<int>("entrust_direction"), deal.Field<double>("face_balance"));
            if (move > 0 && BankStore.CurrentAmount(store, deal.Field<int>("fund_id"), deal.Field<int>("asset_id"), deal.Field<int>("combi_id"),
                    deal.Field<int>("market_no"), deal.Field<string>("report_code")) < move - Eps)
                return "持仓不足，不能回溯";
            var ins = deal.Field<int>("ins_id") == 0 ? null : BankStore.Find(store.Tables["fix_bank_ins"], deal.Field<int>("ins_id"));
            Apply(store, deal, ins, -1);
            deal["deal_status"] = BankStore.DealRolledBack;
            foreach (var down in store.Tables["fix_bankdown_deals"].AsEnumerable().Where(x => x.Field<int>("realdeal_serial_no") == serial))
                Unmatch(down);
            return null;
        }

        private static void Unmatch(DataRow down)
        {
            down["operate_status"] = "0";
            down["ins_id"] = 0;
            down["ins_stock_id"] = 0;
            down["realdeal_serial_no"] = 0;
        }

        /// <summary>成交确认回溯: each deal of the list rolled back, one reply row each.</summary>
        private static IList<T2Row> RollBack(T2Request request)
        {
            var deals = request.Table("fix_bank_deals");
            var rows = new List<T2Row>();
            foreach (var item in request.Row.GetRows("jy_ointerbank_dealconfirmbacktrack_inparam"))
            {
                int serial = item.GetInt("realdeal_serial_no");
                var deal = BankStore.Find(deals, serial);
                string error = deal == null ? "成交不存在：" + serial : RollBackDeal(request.Store, deal);
                rows.Add(new T2Row().With("error_no", error == null ? 0 : BankStore.ErrorNoBadState).With("error_info", error ?? "").With("realdeal_serial_no", serial));
            }
            request.Store.AcceptChanges();
            return new[] { new T2Row().With("error_no", 0).With("error_info", "").With("jy_ointerbank_dealrollback_outparam", rows) };
        }

        /// <summary>
        /// The downstream deal of a request, still as the screen saw it: same deal status, handling
        /// type, own direction and time.
        /// </summary>
        private static DataRow DownDeal(T2Request request, out string error)
        {
            var f = request.Row;
            var down = BankStore.Find(request.Table("fix_bankdown_deals"), f.GetStr("deal_no"));
            error = null;
            if (down == null) error = "下行成交不存在：" + f.GetStr("deal_no");
            else if (down.Field<string>("bankdown_deal_status") != f.GetStr("bankdown_deal_status")
                || down.Field<string>("dealtr_type") != f.GetStr("dealtr_type")
                || down.Field<string>("self_trade_dir") != f.GetStr("self_trade_dir")
                || down.Field<int>("deal_time") != f.GetInt("deal_time"))
                error = "下行成交已变化，请刷新：" + f.GetStr("deal_no");
            return down;
        }

        private static IList<T2Row> Reply(string error, int errorNo)
        {
            return new[] { new T2Row().With("error_no", error == null ? 0 : errorNo).With("error_info", error ?? "") };
        }

        /// <summary>
        /// 银行间下行手工匹配处理: an unhandled downstream deal is matched to an instruction of the
        /// same bond and direction: a deal (source 2, downstream) fills the instruction and moves
        /// the holding, and the downstream deal is marked handled.
        /// </summary>
        private static IList<T2Row> HandMatch(T2Request request)
        {
            string error;
            var down = DownDeal(request, out error);
            if (error != null) return Reply(error, BankStore.ErrorNoNotFound);
            if (down.Field<string>("operate_status") != "0") return Reply("下行成交已处理：" + down.Field<string>("deal_no"), BankStore.ErrorNoBadState);
            var ins = BankStore.Find(request.Table("fix_bank_ins"), request.Row.GetInt("ins_id"));
            if (ins == null) return Reply("指令不存在：" + request.Row.GetInt("ins_id"), BankStore.ErrorNoNotFound);
            if (ins.Field<string>("report_code") != down.Field<string>("report_code") || ins.Field<int>("entrust_direction") != down.Field<int>("entrust_direction"))
                return Reply("指令与下行成交的证券或方向不一致", BankStore.ErrorNoBadState);

            var fields = new T2Row()
                .With("fund_id", ins.Field<int>("fund_id")).With("asset_id", ins.Field<int>("asset_id")).With("combi_id", ins.Field<int>("combi_id"))
                .With("market_no", down.Field<int>("market_no")).With("report_code", down.Field<string>("report_code"))
                .With("entrust_direction", down.Field<int>("entrust_direction"))
                .With("face_balance", down.Field<double>("face_balance")).With("deal_balance", down.Field<double>("deal_balance"))
                .With("net_price", down.Field<double>("net_price")).With("deal_no", down.Field<string>("deal_no"))
                .With("trade_rival_no", down.Field<int>("trade_rival_no"))
                .With("ins_id", ins.Field<int>("ins_id")).With("ins_stock_id", request.Row.GetInt("ins_stock_id"));
            string kind = ins.Field<string>("ins_kind");
            var d = Check(request.Store, kind, fields);
            if (d.Error != null) return Reply(d.Error, BankStore.ErrorNoBadState);

            var table = request.Table("fix_bank_deals");
            int serial = BankStore.NextId(table, "realdeal_serial_no");
            var row = BankStore.NewRowFrom(table, fields);
            row["realdeal_serial_no"] = serial;
            row["deal_kind"] = kind;
            row["deal_source"] = "2";
            row["company_id"] = request.SessionCompanyId;
            row["operator_no"] = request.SessionOperatorNo;
            row["business_date"] = request.SessionBusinessDate;
            row["deal_status"] = BankStore.DealDone;
            table.Rows.Add(row);
            Apply(request.Store, row, ins, 1);
            down["operate_status"] = "1";
            down["ins_id"] = ins.Field<int>("ins_id");
            down["ins_stock_id"] = request.Row.GetInt("ins_stock_id");
            down["realdeal_serial_no"] = serial;
            down["fund_id"] = ins.Field<int>("fund_id");
            down["asset_id"] = ins.Field<int>("asset_id");
            down["combi_id"] = ins.Field<int>("combi_id");
            request.Store.AcceptChanges();
            return Reply(null, 0);
        }

        /// <summary>银行间下行匹配回溯处理: a handled downstream deal's deal is rolled back and the downstream deal is unhandled again.</summary>
        private static IList<T2Row> RollBackMatch(T2Request request)
        {
            string error;
            var down = DownDeal(request, out error);
            if (error != null) return Reply(error, BankStore.ErrorNoNotFound);
            if (down.Field<string>("operate_status") != "1") return Reply("下行成交未匹配：" + down.Field<string>("deal_no"), BankStore.ErrorNoBadState);
            var deal = BankStore.Find(request.Table("fix_bank_deals"), down.Field<int>("realdeal_serial_no"));
            if (deal != null)
            {
                error = RollBackDeal(request.Store, deal);
                if (error != null) return Reply(error, BankStore.ErrorNoBadState);
            }
            Unmatch(down);
            request.Store.AcceptChanges();
            return Reply(null, 0);
        }
    }
}
