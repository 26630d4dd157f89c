// Stand-in for the trading server: the equity instruction services of LSControllerEQ
// (权益查询_指令查看状态更新 1991004, 沪深交易_指令成交录入 1991005) and 009's
// 离线导入_融资融券指令成交录入 (1830227), over the store's tables instructions, instruction_stocks and
// realdeals.
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace T2Server.Services
{
    public static class EquityInstructionServices
    {
        public const int ErrorNoNoSuchInstruction = 1;

        /// <summary>INS_OP_FLAG of 指令成交录入: import deals, roll imported deals back.</summary>
        public const int OpFlagImport = 1;
        public const int OpFlagRollback = -1;

        /// <summary>The business_class of the deals 指令成交录入 imports.</summary>
        public const string BusinessClassImport = "import";

        public static void Register(TradingServer server)
        {
            server.Register(1991004, UpdateNewFlags);
            server.Register(1991005, RecordDeals);
            server.Register(1830227, RecordMarginDeals);
        }

        /// <summary>
        /// 权益查询_指令查看状态更新: sets each listed instruction's newins_flag; one reply row per
        /// instruction (INS_ID, INNER_ERROR_NO, ERR_INFO), an unknown instruction reported in its row.
        /// </summary>
        private static IList<T2Row> UpdateNewFlags(T2Request request)
        {
            var instructions = request.Table("instructions");
            var replies = new List<T2Row>();
            foreach (var item in request.Row.GetRows("INSNEWFLAG_LIST"))
            {
                int insId = item.GetInt("ins_id");
                var instruction = EquityStore.Find(instructions, "ins_id", insId);
                if (instruction == null)
                {
                    replies.Add(new T2Row().With("INS_ID", insId).With("INNER_ERROR_NO", ErrorNoNoSuchInstruction).With("ERR_INFO", "指令不存在：" + insId));
                    continue;
                }
                instruction["newins_flag"] = item.GetStr("newins_flag");
                replies.Add(new T2Row().With("INS_ID", insId).With("INNER_ERROR_NO", 0).With("ERR_INFO", ""));
            }
            instructions.AcceptChanges();
            return replies;
        }

        /// <summary>
        /// 沪深交易_指令成交录入 (JY_OIMPORT_INSDEALINFO rows): INS_OP_FLAG 1 imports each row's deal
        /// (deal_amount at deal_price) against its instruction stock, -1 rolls back the deals imported
        /// against it; one result row each, and INS_OP_FLAG comes back.
        /// </summary>
        private static IList<T2Row> RecordDeals(T2Request request)
        {
            int opFlag = request.Row.GetInt("INS_OP_FLAG");
            var results = ImportDeals(request, opFlag, request.Row.GetRows("JY_OIMPORT_INSDEALINFO"), "ins_id", "ins_stock_id", "error_no", "error_info", "error_pathinfo");
            return new[] { new T2Row().With("INS_OP_FLAG", opFlag).With("JY_OIMPORT_INSDEALINFORESULT", results) };
        }

        /// <summary>
        /// 离线导入_融资融券指令成交录入 (009, 1830227): as 沪深交易_指令成交录入, for margin instructions.
        /// 009 names its fields through its hidden-string table, so they come under the placeholder
        /// names that table answers (s40156 the flag, s40182 the rows, s40238 the results, s12852,
        /// s12582, s13018 the error number, text and file).
        /// </summary>
        private static IList<T2Row> RecordMarginDeals(T2Request request)
        {
            int opFlag = request.Row.GetInt("s40156");
            var results = ImportDeals(request, opFlag, request.Row.GetRows("s40182"), "ins_id", "ins_stock_id", "error_no", "error_info", "error_pathinfo");
            return new[] { new T2Row().With("s12852", 0).With("s12582", "").With("s13018", "").With("s40156", opFlag).With("s40238", results) };
        }

        /// <summary>
        /// Imports (OpFlagImport) or rolls back (OpFlagRollback) deals against instruction stocks. An
        /// import adds the amount to the stock's entrusted and dealt amounts and its balance to the
        /// dealt balance, and keeps the deal in realdeals (business_class "import"); a rollback takes
        /// the stock's imported deals off again. A row that cannot be done is reported in its result.
        /// </summary>
        private static List<T2Row> ImportDeals(T2Request request, int opFlag, List<T2Row> rows, string insIdField,
            string insStockIdField, string errorNoField, string errorInfoField, string errorPathField)
        {
            var realdeals = request.Table("realdeals");
            var results = new List<T2Row>();
            foreach (var item in rows)
            {
                int insId = item.GetInt("ins_id");
                int insStockId = item.GetInt("ins_stock_id");
                var result = new T2Row().With(insIdField, insId).With(insStockIdField, insStockId);
                var stock = EquityStore.InstructionStock(request, insId, insStockId);
                string error = stock == null ? "指令证券不存在：" + insId + "/" + insStockId : null;
                if (error == null && opFlag == OpFlagImport)
                {
                    double amount = item.GetDouble("deal_amount"), price = item.GetDouble("deal_price");
                    if (amount <= 0 || price <= 0)
                        error = "成交数量和成交价格须大于零";
                    else
                        AddImportedDeal(request, realdeals, stock, amount, price, item.GetInt("trade_interface_type"));
                }
                else if (error == null && opFlag == OpFlagRollback)
                {
                    var imported = realdeals.AsEnumerable().Where(d => d.RowState != DataRowState.Deleted
                        && d.Field<string>("business_class") == BusinessClassImport
                        && d.Field<int>("ins_id") == insId && d.Field<int>("ins_stock_id") == insStockId).ToList();
                    if (imported.Count == 0)
                        error = "该指令证券没有可回退的导入成交";
                    foreach (var deal in imported)
                    {
                        EquityStore.Add(stock, "entrust_amount", -deal.Field<double>("deal_amount"));
                        EquityStore.Add(stock, "deal_amount", -deal.Field<double>("deal_amount"));
                        EquityStore.Add(stock, "deal_balance", -deal.Field<double>("deal_balance"));
                        deal.Delete();
                    }
                }
                else if (error == null)
                {
                    error = "指令操作标志无效：" + opFlag;
                }
                results.Add(result.With(errorNoField, error == null ? 0 : ErrorNoNoSuchInstruction)
                    .With(errorInfoField, error ?? "").With(errorPathField, ""));
            }
            request.Table("instruction_stocks").AcceptChanges();
            realdeals.AcceptChanges();
            return results;
        }

        private static void AddImportedDeal(T2Request request, DataTable realdeals, DataRow stock, double amount, double price, int tradeInterfaceType)
        {
            int insId = stock.Field<int>("ins_id");
            var instruction = EquityStore.Find(request.Table("instructions"), "ins_id", insId);
            EquityStore.Add(stock, "entrust_amount", amount);
            EquityStore.Add(stock, "deal_amount", amount);
            EquityStore.Add(stock, "deal_balance", amount * price);
            var deal = realdeals.NewRow();
            deal["realdeal_serial_no"] = EquityStore.NextId(realdeals, "realdeal_serial_no");
            deal["company_id"] = request.SessionCompanyId;
            deal["business_class"] = BusinessClassImport;
            deal["ins_id"] = insId;
            deal["ins_stock_id"] = stock.Field<int>("ins_stock_id");
            deal["fund_id"] = instruction == null ? 0 : instruction.Field<int>("fund_id");
            deal["asset_id"] = instruction == null ? 0 : instruction.Field<int>("asset_id");
            deal["combi_id"] = instruction == null ? 0 : instruction.Field<int>("combi_id");
            deal["market_no"] = stock.Field<int>("market_no");
            deal["report_code"] = stock.Field<string>("report_code");
            deal["entrust_direction"] = stock.Field<int>("entrust_direction");
            deal["deal_price"] = price;
            deal["deal_amount"] = amount;
            deal["deal_balance"] = amount * price;
            deal["remark"] = tradeInterfaceType.ToString();
            deal["business_date"] = request.SessionBusinessDate;
            deal["operator_no"] = request.SessionOperatorNo;
            realdeals.Rows.Add(deal);
        }
    }
}
