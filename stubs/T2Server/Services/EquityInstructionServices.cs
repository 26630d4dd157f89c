// Stand-in for the trading server: the equity instruction services of LSControllerEQ
// (权益查询_指令查看状态更新 1991004, 沪深交易_指令成交录入 1991005), over the store's tables
// instructions and instruction_stocks.
using System.Collections.Generic;

namespace T2Server.Services
{
    public static class EquityInstructionServices
    {
        public const int ErrorNoNoSuchInstruction = 1;

        /// <summary>INS_OP_FLAG of 指令成交录入 that records entrusted amounts; any other records deals.</summary>
        public const int OpFlagEntrust = 1;

        public static void Register(TradingServer server)
        {
            server.Register(1991004, UpdateNewFlags);
            server.Register(1991005, RecordDeals);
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
        /// 沪深交易_指令成交录入: for each row, the instruction stock (ins_id, ins_stock_id) takes the
        /// amount as entrusted (INS_OP_FLAG 1) or as dealt at the row's price (any other flag); one
        /// result row each, an unknown instruction stock reported in its row. INS_OP_FLAG comes back.
        /// </summary>
        private static IList<T2Row> RecordDeals(T2Request request)
        {
            int opFlag = request.Row.GetInt("INS_OP_FLAG");
            var results = new List<T2Row>();
            foreach (var item in request.Row.GetRows("JY_OIMPORT_INSDEALINFO"))
            {
                int insId = item.GetInt("ins_id");
                int insStockId = item.GetInt("ins_stock_id");
                var result = new T2Row().With("ins_id", insId).With("ins_stock_id", insStockId);
                var stock = EquityStore.InstructionStock(request, insId, insStockId);
                if (stock == null)
                {
                    results.Add(result.With("error_no", ErrorNoNoSuchInstruction).With("error_info", "指令证券不存在：" + insId + "/" + insStockId).With("error_pathinfo", ""));
                    continue;
                }
                double amount = item.GetDouble("deal_amount");
                if (opFlag == OpFlagEntrust)
                {
                    EquityStore.Add(stock, "entrust_amount", amount);
                }
                else
                {
                    EquityStore.Add(stock, "deal_amount", amount);
                    EquityStore.Add(stock, "deal_balance", amount * item.GetDouble("deal_price"));
                }
                results.Add(result.With("error_no", 0).With("error_info", "").With("error_pathinfo", ""));
            }
            request.Table("instruction_stocks").AcceptChanges();
            return new[] { new T2Row().With("INS_OP_FLAG", opFlag).With("JY_OIMPORT_INSDEALINFORESULT", results) };
        }
    }
}
