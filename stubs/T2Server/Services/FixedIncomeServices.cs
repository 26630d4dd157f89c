// Stand-in for the trading server: the fixed-income and agreement-repo services of LSControllerEQ
// (固定收益_固收交易成交确认 1991012 and its rollback 1991013, 固定收益_债转股委托确认 1991014 and its
// rollback 1991015, 质押式协议回购_协议回购成交确认 1991016 and its rollback 1991017), over the
// store's tables instruction_stocks, positions, position_costs, asset_cash, entrusts
// (business_class "fixed" or "zzg"), realdeals (business_class "fixed" or "repo"; a rolled-back
// deal stays, valid_flag '0'), realdeal_pledged_bonds and xyhg_registers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace T2Server.Services
{
    public static class FixedIncomeServices
    {
        public const string ClassFixed = "fixed";
        public const string ClassZzg = "zzg";
        public const string ClassRepo = "repo";
        /// <summary>valid_flag of a rolled-back deal (a valid one has '1').</summary>
        public const string RolledBack = "0";

        public const int ErrorNoNoSuchInstruction = 1;
        public const int ErrorNoNoSuchDeal = 1;
        /// <summary>trade_interface_type of the orders and deals these services store (固收交易).</summary>
        public const int TradeInterfaceFixedIncome = 27;

        /// <summary>Entrust error of a sale beyond the holding, which the screen lets the trader force.</summary>
        public const int ErrorNoNotAvailable = 799999;

        /// <summary>Error of a repo deal on a contract that a buy-back, release or expiry has ended.</summary>
        public const int ErrorNoRepoEnded = 2;

        /// <summary>The repo deals that end their contract (到期 101, 102, 解押 111, 112, 购回 113, 114).</summary>
        private static readonly int[] EndingDirections = { 101, 102, 111, 112, 113, 114 };

        /// <summary>The sale directions (卖出 2, 债券卖出 4, 现券卖出 104): they take from the holding.</summary>
        private static readonly int[] SellDirections = { 2, 4, 104 };

        public static void Register(TradingServer server)
        {
            server.Register(1991012, ConfirmDeal);
            server.Register(1991013, RollbackDeal);
            server.Register(1991014, ConvertEntrust);
            server.Register(1991015, RollbackConvert);
            server.Register(1991016, ConfirmRepo);
            server.Register(1991017, RollbackRepo);
        }

        /// <summary>
        /// 固定收益_固收交易成交确认: each deal of the list is stored as a dealt order and a deal
        /// (REALDEAL_SERIAL_NO answers the first), moving the holding, its cost and the asset unit's
        /// cash by the deal's full amount (its balance and the interest accrued on the business date,
        /// as the order form works it out), and the instruction stock's entrusted, dealt amount and balance. With JUDGE_AVAILABLE '1' a sale beyond the holding's unpledged part
        /// is refused in its entrust row (799999) and stores nothing. An unknown instruction stock
        /// is the reply's error.
        /// </summary>
        private static IList<T2Row> ConfirmDeal(T2Request request)
        {
            bool judgeAvailable = request.Row.GetChar("JUDGE_AVAILABLE") == '1';
            var entrusts = request.Table("entrusts");
            var realdeals = request.Table("realdeals");
            int batch = EquityStore.NextId(entrusts, "batch_serial_no");
            var details = new List<T2Row>();
            int realdealSerialNo = 0;
            int order = 0;
            foreach (var item in request.Row.GetRows("JY_OEXCHANGEBIZ_FIXED_INCOME_CONFIRM"))
            {
                order++;
                DataRow stock;
                if (!FindInstructionStock(request, item, out stock))
                    return ErrorReply(request, ErrorNoNoSuchInstruction, "指令证券不存在：" + item.GetInt("ins_id") + "/" + item.GetInt("ins_stock_id"));

                double amount = item.GetDouble("entrust_amount");
                bool sell = SellDirections.Contains(item.GetInt("entrust_direction"));
                var position = Position(request, item, false);
                double held = position == null ? 0d : position.Field<double>("current_amount") - position.Field<double>("pledged_amount");
                if (judgeAvailable && sell && amount > held)
                {
                    details.Add(EntrustDetail(0, batch, amount, order, ErrorNoNotAvailable, "可用数量不足，可用：" + held));
                    continue;
                }

                var entrust = EquityStore.AddEntrust(request, ClassFixed, batch, item, EquityStore.StatusDealt);
                entrust["trade_interface_type"] = TradeInterfaceFixedIncome;
                var deal = AddRealdeal(request, ClassFixed, item);
                deal["entrust_serial_no"] = entrust.Field<int>("entrust_serial_no");
                deal["deal_price"] = item.GetDouble("entrust_price");
                deal["deal_amount"] = amount;
                deal["deal_balance"] = item.GetDouble("entrust_balance");
                if (realdealSerialNo == 0) realdealSerialNo = deal.Field<int>("realdeal_serial_no");

                double interest = BondServices.AccruedInterest(request, item.GetInt("market_no"), item.GetStr("report_code"), request.SessionBusinessDate) * amount;
                EquityStore.Add(Position(request, item, true), "current_amount", sell ? -amount : amount);
                MoveBalance(request, item, sell ? -item.GetDouble("entrust_balance") : item.GetDouble("entrust_balance"), sell ? -interest : interest);
                if (stock != null)
                {
                    EquityStore.Add(stock, "entrust_amount", amount);
                    EquityStore.Add(stock, "deal_amount", amount);
                    EquityStore.Add(stock, "deal_balance", item.GetDouble("entrust_balance"));
                }
                details.Add(EntrustDetail(entrust.Field<int>("entrust_serial_no"), batch, amount, order, 0, ""));
            }
            request.Store.AcceptChanges();
            return new[]
            {
                new T2Row().With("ERROR_NO", 0).With("ERROR_INFO", "").With("REALDEAL_SERIAL_NO", realdealSerialNo)
                    .With("JY_OEXCHANGEBIZ_ENTRUSTDETAIL", details)
                    .With("JY_OEXCHANGEBIZ_RISKDETAIL", new List<T2Row>())
            };
        }

        /// <summary>
        /// 固定收益_固收交易成交确认回溯: undoes the confirmed deal REALDEAL_SERIAL_NO: its order goes,
        /// the deal stays marked rolled back, the holding, its cost, the cash and the instruction
        /// stock move back. An unknown or rolled-back deal is the reply's error.
        /// </summary>
        private static IList<T2Row> RollbackDeal(T2Request request)
        {
            int serialNo = request.Row.GetInt("REALDEAL_SERIAL_NO");
            var deal = FindRealdeal(request, ClassFixed, serialNo);
            if (deal == null)
                return ErrorReply(request, ErrorNoNoSuchDeal, "成交不存在：" + serialNo);

            double amount = deal.Field<double>("deal_amount");
            bool sell = SellDirections.Contains(deal.Field<int>("entrust_direction"));
            var key = PositionKey(deal, deal.Field<int>("market_no"), deal.Field<string>("report_code"));
            double interest = BondServices.AccruedInterest(request, key.GetInt("market_no"), key.GetStr("report_code"), deal.Field<int>("business_date")) * amount;
            EquityStore.Add(Position(request, key, true), "current_amount", sell ? amount : -amount);
            MoveBalance(request, key, sell ? deal.Field<double>("deal_balance") : -deal.Field<double>("deal_balance"), sell ? interest : -interest);
            var stock = EquityStore.InstructionStock(request, deal.Field<int>("ins_id"), deal.Field<int>("ins_stock_id"));
            if (stock != null)
            {
                EquityStore.Add(stock, "entrust_amount", -amount);
                EquityStore.Add(stock, "deal_amount", -amount);
                EquityStore.Add(stock, "deal_balance", -deal.Field<double>("deal_balance"));
            }
            var entrust = EquityStore.Find(request.Table("entrusts"), "entrust_serial_no", deal.Field<int>("entrust_serial_no"));
            if (entrust != null) entrust.Delete();
            deal["valid_flag"] = RolledBack;
            request.Store.AcceptChanges();
            return new[] { new T2Row().With("ERROR_NO", 0) };
        }

        /// <summary>
        /// 固定收益_债转股委托确认: each conversion order of the list is stored as reported, all under
        /// one new batch, and counts as entrusted on its instruction stock. An unknown instruction
        /// stock is the reply's error.
        /// </summary>
        private static IList<T2Row> ConvertEntrust(T2Request request)
        {
            var entrusts = request.Table("entrusts");
            int batch = EquityStore.NextId(entrusts, "batch_serial_no");
            var details = new List<T2Row>();
            foreach (var item in request.Row.GetRows("JY_OEXCHANGEBIZ_SPOT_ENTRUST"))
            {
                DataRow stock;
                if (!FindInstructionStock(request, item, out stock))
                    return ErrorReply(request, ErrorNoNoSuchInstruction, "指令证券不存在：" + item.GetInt("ins_id") + "/" + item.GetInt("ins_stock_id"));
                var entrust = EquityStore.AddEntrust(request, ClassZzg, batch, item, EquityStore.StatusReported);
                entrust["trade_interface_type"] = TradeInterfaceFixedIncome;
                if (stock != null) EquityStore.Add(stock, "entrust_amount", item.GetDouble("entrust_amount"));
                details.Add(new T2Row()
                    .With("risk_serial_no", 0)
                    .With("risk_warning_flag", '0')
                    .With("entrust_serial_no", entrust.Field<int>("entrust_serial_no"))
                    .With("batch_serial_no", batch)
                    .With("entrust_amount", entrust.Field<double>("entrust_amount"))
                    .With("error_no", 0)
                    .With("error_info", ""));
            }
            request.Store.AcceptChanges();
            return new[]
            {
                new T2Row().With("ERROR_NO", 0).With("ERROR_INFO", "")
                    .With("JY_OEXCHANGEBIZ_ENTRUSTDETAIL", details)
                    .With("JY_OEXCHANGEBIZ_RISKDETAIL", new List<T2Row>())
            };
        }

        /// <summary>
        /// 固定收益_债转股委托确认回溯: withdraws the conversion order ENTRUST_SERIAL_NO: it is
        /// cancelled and what was not dealt leaves its instruction stock's entrusted amount. An
        /// order that is unknown or no longer open is the reply's error.
        /// </summary>
        private static IList<T2Row> RollbackConvert(T2Request request)
        {
            int serialNo = request.Row.GetInt("ENTRUST_SERIAL_NO");
            try
            {
                var entrust = EquityStore.OpenEntrust(request, ClassZzg, serialNo);
                double cancelled = EquityStore.Cancel(entrust);
                var stock = EquityStore.InstructionStock(request, entrust.Field<int>("ins_id"), entrust.Field<int>("ins_stock_id"));
                if (stock != null) EquityStore.Add(stock, "entrust_amount", -cancelled);
                request.Store.AcceptChanges();
                return new[] { new T2Row().With("ERROR_NO", 0).With("ERROR_INFO", "") };
            }
            catch (T2ServerException ex)
            {
                return ErrorReply(request, ex.ErrorNo, ex.ErrorInfo);
            }
        }

        /// <summary>
        /// 质押式协议回购_协议回购成交确认: stores the repo deal (a new REALDEAL_SERIAL_NO; a first leg,
        /// HG_SERIAL_NO 0, opens the repo under its own number) with its pledged bonds, settles it
        /// (SettleRepo) and adds its balance to the instruction stock's dealt balance. An unknown
        /// instruction stock, or a contract that a deal not rolled back has ended, is the reply's error.
        /// </summary>
        private static IList<T2Row> ConfirmRepo(T2Request request)
        {
            var row = request.Row;
            DataRow stock;
            if (!FindInstructionStock(request, row, out stock))
                return ErrorReply(request, ErrorNoNoSuchInstruction, "指令证券不存在：" + row.GetInt("INS_ID") + "/" + row.GetInt("INS_STOCK_ID"));

            int hgSerialNo = Contract(request, row);
            if (hgSerialNo != 0 && request.Table("realdeals").AsEnumerable().Any(d => d.Field<string>("business_class") == ClassRepo
                    && d.Field<string>("valid_flag") != RolledBack && d.Field<int>("hg_serial_no") == hgSerialNo && EndingDirections.Contains(d.Field<int>("entrust_direction"))))
            {
                var register = EquityStore.Find(request.Table("xyhg_registers"), "hg_serial_no", hgSerialNo);
                return ErrorReply(request, ErrorNoRepoEnded, "回购合同已了结：" + (register != null ? register.Field<string>("contract_no") : hgSerialNo.ToString()));
            }

            var deal = AddRealdeal(request, ClassRepo, row);
            int serialNo = deal.Field<int>("realdeal_serial_no");
            deal["deal_balance"] = row.GetDouble("DEAL_BALANCE");
            deal["hg_rate"] = row.GetDouble("HG_RATE");
            deal["hg_days"] = row.GetDouble("HG_DAYS");
            deal["first_settle_date"] = row.GetInt("FIRST_SETTLE_DATE");
            deal["hg_serial_no"] = hgSerialNo != 0 ? hgSerialNo : serialNo;
            deal["remark"] = row.GetStr("REMARK");

            var bonds = request.Table("realdeal_pledged_bonds");
            var pledgedBonds = new List<DataRow>();
            foreach (var bond in row.GetRows("JY_OINSXYHG_PLEDGEDBONDDETAIL"))
            {
                var pledged = bonds.NewRow();
                pledged["pledge_serial_no"] = EquityStore.NextId(bonds, "pledge_serial_no");
                pledged["realdeal_serial_no"] = serialNo;
                pledged["market_no"] = bond.GetInt("market_no");
                pledged["report_code"] = bond.GetStr("report_code");
                pledged["mortgage_amount"] = bond.GetDouble("mortgage_amount");
                pledged["mortgage_ratio"] = bond.GetDouble("mortgage_ratio");
                bonds.Rows.Add(pledged);
                pledgedBonds.Add(pledged);
            }
            SettleRepo(request, deal, pledgedBonds, 1);
            if (stock != null) EquityStore.Add(stock, "deal_balance", row.GetDouble("DEAL_BALANCE"));
            request.Store.AcceptChanges();
            return new[]
            {
                new T2Row().With("ERROR_NO", 0).With("ERROR_INFO", "").With("ERROR_PATHINFO", "")
                    .With("REALDEAL_SERIAL_NO", serialNo).With("RISK_WARNING_FLAG", '0')
                    .With("JY_OXYHG_RISKDETAIL_OUTPARAM", new List<T2Row>())
            };
        }

        /// <summary>
        /// 质押式协议回购_协议回购成交确认回溯: each listed repo deal is marked rolled back, what it settled
        /// is undone, its pledged bonds go, and its balance leaves its instruction stock; one reply row per deal, an
        /// unknown or rolled-back deal reported in its row.
        /// </summary>
        private static IList<T2Row> RollbackRepo(T2Request request)
        {
            var bonds = request.Table("realdeal_pledged_bonds");
            var replies = new List<T2Row>();
            foreach (var item in request.Row.GetRows("JY_OXYHG_DEALCONFIRMBACKTRACK_INPARAM"))
            {
                int serialNo = item.GetInt("realdeal_serial_no");
                var deal = FindRealdeal(request, ClassRepo, serialNo);
                if (deal == null)
                {
                    replies.Add(new T2Row().With("ERROR_NO", ErrorNoNoSuchDeal).With("ERROR_INFO", "成交不存在：" + serialNo));
                    continue;
                }
                var pledgedBonds = bonds.AsEnumerable().Where(b => b.RowState != DataRowState.Deleted && b.Field<int>("realdeal_serial_no") == serialNo).ToList();
                SettleRepo(request, deal, pledgedBonds, -1);
                foreach (var pledged in pledgedBonds)
                    pledged.Delete();
                var stock = EquityStore.InstructionStock(request, deal.Field<int>("ins_id"), deal.Field<int>("ins_stock_id"));
                if (stock != null) EquityStore.Add(stock, "deal_balance", -deal.Field<double>("deal_balance"));
                deal["valid_flag"] = RolledBack;
                replies.Add(new T2Row().With("ERROR_NO", 0).With("ERROR_INFO", ""));
            }
            request.Store.AcceptChanges();
            return replies;
        }

        /// <summary>
        /// The repo contract (hg_serial_no) a deal continues or ends: HG_SERIAL_NO, or where the form
        /// sends none, the registered contract (xyhg_registers) its instruction names; 0 for a first leg.
        /// </summary>
        private static int Contract(T2Request request, T2Row row)
        {
            if (row.GetInt("HG_SERIAL_NO") != 0) return row.GetInt("HG_SERIAL_NO");
            var terms = request.Table("instruction_stock_terms").AsEnumerable().FirstOrDefault(t => t.Field<int>("ins_id") == row.GetInt("INS_ID")
                && t.Field<int>("ins_stock_id") == row.GetInt("INS_STOCK_ID"));
            var register = terms == null ? null : request.Table("xyhg_registers").AsEnumerable().FirstOrDefault(r => r.Field<string>("contract_no") == terms.Field<string>("contract_no"));
            return register == null ? 0 : register.Field<int>("hg_serial_no");
        }

        /// <summary>
        /// The instruction stock a row names (ins_id, ins_stock_id); false when it names one the
        /// store lacks. A row with no instruction (ins_id 0) gives true and no stock.
        /// </summary>
        private static bool FindInstructionStock(T2Request request, T2Row item, out DataRow stock)
        {
            stock = null;
            int insId = item.GetInt("ins_id");
            if (insId == 0) return true;
            stock = EquityStore.InstructionStock(request, insId, item.GetInt("ins_stock_id"));
            return stock != null;
        }

        /// <summary>The holding of the row's combi in its stock; created empty when asked to.</summary>
        private static DataRow Position(T2Request request, T2Row item, bool create)
        {
            var positions = request.Table("positions");
            var key = new object[] { item.GetInt("combi_id"), item.GetInt("market_no"), item.GetStr("report_code") };
            var position = positions.AsEnumerable().FirstOrDefault(p => p.Field<int>("combi_id") == (int)key[0]
                && p.Field<int>("market_no") == (int)key[1] && p.Field<string>("report_code") == (string)key[2]);
            if (position == null && create)
            {
                position = positions.NewRow();
                position["combi_id"] = key[0];
                position["market_no"] = key[1];
                position["report_code"] = key[2];
                position["fund_id"] = item.GetInt("fund_id");
                position["asset_id"] = item.GetInt("asset_id");
                position["current_amount"] = 0d;
                positions.Rows.Add(position);
            }
            return position;
        }

        /// <summary>A new deal from a row's account, instrument, instruction and counterparty fields.</summary>
        private static DataRow AddRealdeal(T2Request request, string businessClass, T2Row item)
        {
            var realdeals = request.Table("realdeals");
            var deal = realdeals.NewRow();
            deal["realdeal_serial_no"] = EquityStore.NextId(realdeals, "realdeal_serial_no");
            deal["company_id"] = request.SessionCompanyId;
            deal["business_class"] = businessClass;
            deal["ins_id"] = item.GetInt("ins_id");
            deal["ins_stock_id"] = item.GetInt("ins_stock_id");
            deal["fund_id"] = item.GetInt("fund_id");
            deal["asset_id"] = item.GetInt("asset_id");
            deal["combi_id"] = item.GetInt("combi_id");
            deal["market_no"] = item.GetInt("market_no");
            deal["report_code"] = item.GetStr("report_code");
            deal["entrust_direction"] = item.GetInt("entrust_direction");
            deal["deal_no"] = item.GetStr("deal_no");
            deal["trade_rival_no"] = item.GetInt("trade_rival_no");
            deal["rival_seat"] = item.GetStr("rival_seat");
            deal["rival_tradercode"] = item.GetStr("rival_tradercode");
            deal["engaged_no"] = item.GetStr("engaged_no");
            deal["contact_id"] = item.GetInt("contact_id");
            deal["business_date"] = request.SessionBusinessDate;
            deal["operator_no"] = request.SessionOperatorNo;
            deal["trade_interface_type"] = TradeInterfaceFixedIncome;
            realdeals.Rows.Add(deal);
            return deal;
        }

        /// <summary>
        /// Moves a deal's balance and its accrued interest (positive for a buy, negative for a
        /// sale): both out of the asset unit's free cash (asset_cash), into the holding's real and
        /// interest cost (position_costs), each row created empty where the store has none.
        /// </summary>
        private static void MoveBalance(T2Request request, T2Row item, double balance, double interest)
        {
            MoveCash(request, item.GetInt("fund_id"), item.GetInt("asset_id"), -balance - interest);

            var costs = request.Table("position_costs");
            var cost = costs.AsEnumerable().FirstOrDefault(c => c.Field<int>("combi_id") == item.GetInt("combi_id")
                && c.Field<int>("market_no") == item.GetInt("market_no") && c.Field<string>("report_code") == item.GetStr("report_code"));
            if (cost == null)
            {
                cost = costs.NewRow();
                cost["combi_id"] = item.GetInt("combi_id");
                cost["market_no"] = item.GetInt("market_no");
                cost["report_code"] = item.GetStr("report_code");
                costs.Rows.Add(cost);
            }
            EquityStore.Add(cost, "original_real_cost", balance);
            EquityStore.Add(cost, "original_interest_cost", interest);
        }

        /// <summary>Moves the asset unit's free cash (asset_cash) by the amount, its row created empty where the store has none.</summary>
        private static void MoveCash(T2Request request, int fundId, int assetId, double amount)
        {
            var cashes = request.Table("asset_cash");
            var cash = cashes.AsEnumerable().FirstOrDefault(c => c.Field<int>("fund_id") == fundId && c.Field<int>("asset_id") == assetId);
            if (cash == null)
            {
                cash = cashes.NewRow();
                cash["fund_id"] = fundId;
                cash["asset_id"] = assetId;
                cashes.Rows.Add(cash);
            }
            EquityStore.Add(cash, "t1_cash_available_value", amount);
        }

        /// <summary>
        /// Settles a repo deal (<paramref name="sign"/> 1) or undoes it (-1, its rollback) on the
        /// asset unit's free cash and the pledged part of the combi's holdings. An odd direction is
        /// the 正回购 side, which takes the cash in first and pledges its own bonds; an even one the
        /// 逆回购 side: the cash the other way, no bonds of its own. A first leg (107, 108) moves its
        /// balance and pledges its bonds; a rollover (续作 109, 110) moves its balance less what ends
        /// the term it continues (its contract's balance with the interest), the bonds staying
        /// pledged; a re-pledge (续押 115, 116) moves nothing before the repo ends; the rest end the
        /// repo (到期 101, 102, 解押 111, 112, 购回 113, 114): they pay the balance back with its
        /// interest and free the bonds. The interest is the rate on actual/365 over the days from the
        /// first settlement to the settle date of the deal's instruction, as the order forms count
        /// them (over hg_days where the deal names no instruction, as an expiry order).
        /// </summary>
        private static void SettleRepo(T2Request request, DataRow deal, IEnumerable<DataRow> pledgedBonds, int sign)
        {
            int direction = deal.Field<int>("entrust_direction");
            double balance = deal.Field<double>("deal_balance");
            double cash = balance;
            int pledge = 1;
            if (direction == 115 || direction == 116)
                return;
            if (direction == 109 || direction == 110)
            {
                var contract = EquityStore.Find(request.Table("xyhg_registers"), "hg_serial_no", deal.Field<int>("hg_serial_no"));
                if (contract != null) cash -= contract.Field<double>("deal_balance") + contract.Field<double>("hg_interest");
                pledge = 0;
            }
            else if (direction != 107 && direction != 108)
            {
                var terms = request.Table("instruction_stock_terms").AsEnumerable().FirstOrDefault(t => t.Field<int>("ins_id") == deal.Field<int>("ins_id")
                    && t.Field<int>("ins_stock_id") == deal.Field<int>("ins_stock_id") && t.Field<int>("expire_settle_date") != 0);
                double days = terms == null || deal.Field<int>("first_settle_date") == 0 ? deal.Field<double>("hg_days")
                    : (T2Date.ToDate(terms.Field<int>("expire_settle_date"), "expire_settle_date") - T2Date.ToDate(deal.Field<int>("first_settle_date"), "first_settle_date")).Days;
                cash = -balance - Math.Round(balance * deal.Field<double>("hg_rate") / 100 * days / 365, 2);
                pledge = -1;
            }
            bool financing = direction % 2 == 1;
            MoveCash(request, deal.Field<int>("fund_id"), deal.Field<int>("asset_id"), sign * (financing ? cash : -cash));
            if (!financing) return;
            foreach (var bond in pledgedBonds)
                EquityStore.Add(Position(request, PositionKey(deal, bond.Field<int>("market_no"), bond.Field<string>("report_code")), true),
                    "pledged_amount", sign * pledge * bond.Field<double>("mortgage_amount"));
        }

        /// <summary>The key of the deal's combi's holding (Position) in a security.</summary>
        private static T2Row PositionKey(DataRow deal, int marketNo, string reportCode)
        {
            return new T2Row()
                .With("combi_id", deal.Field<int>("combi_id")).With("fund_id", deal.Field<int>("fund_id"))
                .With("asset_id", deal.Field<int>("asset_id")).With("market_no", marketNo)
                .With("report_code", reportCode);
        }

        /// <summary>The deal of the class with this serial number that is not rolled back, or null.</summary>
        private static DataRow FindRealdeal(T2Request request, string businessClass, int serialNo)
        {
            var deal = EquityStore.Find(request.Table("realdeals"), "realdeal_serial_no", serialNo);
            return deal == null || deal.Field<string>("business_class") != businessClass || deal.Field<string>("valid_flag") == RolledBack ? null : deal;
        }

        private static T2Row EntrustDetail(int entrustSerialNo, int batch, double amount, int order, int errorNo, string errorInfo)
        {
            return new T2Row()
                .With("risk_serial_no", 0)
                .With("external_ordid", 0)
                .With("batch_serial_no", batch)
                .With("entrust_serial_no", entrustSerialNo)
                .With("report_serial_no", 0)
                .With("risk_warning_flag", '0')
                .With("entrust_amount", amount)
                .With("request_order", order)
                .With("error_no", errorNo)
                .With("error_info", errorInfo)
                .With("error_pathinfo", "")
                .With("batch_no", 0);
        }

        /// <summary>
        /// A reply that reports an error in its ERROR_NO and ERROR_INFO; what the request had
        /// changed so far is undone (every service accepts its changes before it answers).
        /// </summary>
        private static IList<T2Row> ErrorReply(T2Request request, int errorNo, string errorInfo)
        {
            request.Store.RejectChanges();
            return new[] { new T2Row().With("ERROR_NO", errorNo).With("ERROR_INFO", errorInfo) };
        }
    }
}
