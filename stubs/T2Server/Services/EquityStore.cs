// Stand-in for the trading server: what the equity (LSControllerEQ) services share over the store:
// new serial numbers, instruction stocks, and the orders table (entrusts) that spot, NEEQ,
// fixed-income and bond-to-share orders go into.
using System;
using System.Data;
using System.Linq;

namespace T2Server.Services
{
    public static class EquityStore
    {
        /// <summary>entrust_status of an order at the exchange that can still be cancelled (已报).</summary>
        public const string StatusReported = "4";
        /// <summary>entrust_status of a cancelled order (已撤).</summary>
        public const string StatusCancelled = "5";
        /// <summary>entrust_status of a fully dealt order (已成).</summary>
        public const string StatusDealt = "8";

        /// <summary>The form type (界面类型) the force-clear screen puts first in its orders' remarks (控台设置拆单交易).</summary>
        public const string FormTypeForceClear = "19";
        /// <summary>trade_interface_type of an order placed from the force-clear system (强平系统).</summary>
        public const int TradeInterfaceForceClear = 31;

        /// <summary>One more than the largest value of an int column (1 for an empty table).</summary>
        public static int NextId(DataTable table, string column)
        {
            return table.AsEnumerable().Select(r => r.Field<int>(column)).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>
        /// The row whose int column holds the value, or null. (These tables keep their key in a
        /// column the services number, not as a DataTable primary key.)
        /// </summary>
        public static DataRow Find(DataTable table, string column, int value)
        {
            return table.AsEnumerable().FirstOrDefault(r => r.RowState != DataRowState.Deleted && r.Field<int>(column) == value);
        }

        /// <summary>The first character of a one-character column (a space when empty).</summary>
        public static char Char(DataRow row, string column)
        {
            var s = row.Field<string>(column);
            return string.IsNullOrEmpty(s) ? ' ' : s[0];
        }

        /// <summary>The instruction stock (ins_id, ins_stock_id), or null.</summary>
        public static DataRow InstructionStock(T2Request request, int insId, int insStockId)
        {
            return request.Table("instruction_stocks").AsEnumerable()
                .FirstOrDefault(s => s.Field<int>("ins_id") == insId && s.Field<int>("ins_stock_id") == insStockId);
        }

        /// <summary>Adds to a double column of a row.</summary>
        public static void Add(DataRow row, string column, double amount)
        {
            row[column] = row.Field<double>(column) + amount;
        }

        /// <summary>
        /// Stores an order of the given business class from an order row that carries fund_id,
        /// asset_id, combi_id, market_no, report_code, entrust_direction, entrust_amount and,
        /// where it has them, entrust_price_type, entrust_price, ins_id, ins_stock_id,
        /// external_ordid, engaged_no and trade_interface_type (where it has none, the order's
        /// remark tells it: one beginning with the force-clear form type comes from the
        /// force-clear system).
        /// </summary>
        public static DataRow AddEntrust(T2Request request, string businessClass, int batchSerialNo, T2Row order, string status)
        {
            var entrusts = request.Table("entrusts");
            var entrust = entrusts.NewRow();
            entrust["entrust_serial_no"] = NextId(entrusts, "entrust_serial_no");
            entrust["batch_serial_no"] = batchSerialNo;
            entrust["company_id"] = request.SessionCompanyId;
            entrust["business_class"] = businessClass;
            entrust["fund_id"] = order.GetInt("fund_id");
            entrust["asset_id"] = order.GetInt("asset_id");
            entrust["combi_id"] = order.GetInt("combi_id");
            entrust["ins_id"] = order.GetInt("ins_id");
            entrust["ins_stock_id"] = order.GetInt("ins_stock_id");
            entrust["market_no"] = order.GetInt("market_no");
            entrust["report_code"] = order.GetStr("report_code");
            entrust["entrust_direction"] = order.GetInt("entrust_direction");
            entrust["entrust_price_type"] = order.GetStr("entrust_price_type");
            entrust["entrust_price"] = order.GetDouble("entrust_price");
            entrust["entrust_amount"] = order.GetDouble("entrust_amount");
            entrust["deal_amount"] = status == StatusDealt ? order.GetDouble("entrust_amount") : 0d;
            entrust["cancel_amount"] = 0d;
            entrust["entrust_status"] = status;
            entrust["external_ordid"] = order.GetInt("external_ordid");
            entrust["engaged_no"] = order.GetStr("engaged_no");
            entrust["trade_interface_type"] = order.Has("trade_interface_type") ? order.GetInt("trade_interface_type")
                : (order.GetStr("third_remark") + order.GetStr("inner_remark")).StartsWith(FormTypeForceClear) ? TradeInterfaceForceClear : 0;
            entrust["business_date"] = request.SessionBusinessDate;
            entrust["operator_no"] = request.SessionOperatorNo;
            entrusts.Rows.Add(entrust);
            return entrust;
        }

        /// <summary>
        /// The order of a business class with this serial number that can still be cancelled or
        /// changed; otherwise a T2ServerException whose number tells why (1 no such order, 2 its
        /// status does not allow it), for the caller to put in the order's result row.
        /// </summary>
        public static DataRow OpenEntrust(T2Request request, string businessClass, int entrustSerialNo)
        {
            var entrust = Find(request.Table("entrusts"), "entrust_serial_no", entrustSerialNo);
            if (entrust == null || entrust.Field<string>("business_class") != businessClass)
                throw new T2ServerException(1, "委托不存在，委托序号：" + entrustSerialNo);
            var status = entrust.Field<string>("entrust_status");
            if (status == StatusCancelled || status == StatusDealt)
                throw new T2ServerException(2, "委托状态不允许撤改，委托序号：" + entrustSerialNo);
            return entrust;
        }

        /// <summary>Cancels an open order: what is not dealt becomes its cancelled amount.</summary>
        public static double Cancel(DataRow entrust)
        {
            double cancelAmount = entrust.Field<double>("entrust_amount") - entrust.Field<double>("deal_amount");
            entrust["cancel_amount"] = cancelAmount;
            entrust["entrust_status"] = StatusCancelled;
            return cancelAmount;
        }

        /// <summary>The time of day as HHmmss.</summary>
        public static int TimeNow()
        {
            return int.Parse(DateTime.Now.ToString("HHmmss"));
        }
    }
}
