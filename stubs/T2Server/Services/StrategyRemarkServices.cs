// Stand-in for the trading server: the strategy-remark services of LSControllerEQ that 007's
// StrategyRemarkService calls (策略备注_委托类型新增 1991018, 策略备注_委托类型变更 1991019), over the
// store's table strategy_remarks (an entrust's remark, by company, business date, batch and entrust).
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace T2Server.Services
{
    public static class StrategyRemarkServices
    {
        public static void Register(TradingServer server)
        {
            server.Register(1991018, AddRemark);
            server.Register(1991019, AddReplacingRemark);
        }

        /// <summary>
        /// 委托类型新增: records the remark of ENTRUST_SERIAL_NO (of BATCH_SERIAL_NO) on BUSINESS_DATE. A
        /// BIZ_TYPE outside 1-9 (StrategyRemarkBizType) and an entrust already recorded are refused.
        /// </summary>
        private static IList<T2Row> AddRemark(T2Request request)
        {
            var row = request.Row;
            int bizType = row.GetInt("biz_type");
            if (bizType < 1 || bizType > 9)
                return Reply(1, "策略备注业务类型[" + bizType + "]不存在");
            if (Find(request, row.GetInt("business_date"), row.GetInt("batch_serial_no"), row.GetInt("entrust_serial_no")) != null)
                return Reply(2, "委托[" + row.GetInt("entrust_serial_no") + "]已有策略备注");
            Insert(request, row, row.GetInt("trade_form_type"), row.GetStr("strategy_remark"));
            return Reply(0, "");
        }

        /// <summary>
        /// 委托类型变更: records ENTRUST_SERIAL_NO as replacing ORIGINAL_ENTRUST_SERIAL_NO (of
        /// ORIGINAL_ENTRUST_BATCH_NO), with the original's form type and remark unless the request gives
        /// them. An original with no remark on the date is refused, as is a replacing entrust already recorded.
        /// </summary>
        private static IList<T2Row> AddReplacingRemark(T2Request request)
        {
            var row = request.Row;
            int date = row.GetInt("business_date");
            var original = Find(request, date, row.GetInt("original_entrust_batch_no"), row.GetInt("original_entrust_serial_no"));
            if (original == null)
                return Reply(3, "原委托[" + row.GetInt("original_entrust_serial_no") + "]没有策略备注");
            if (Find(request, date, row.GetInt("batch_serial_no"), row.GetInt("entrust_serial_no")) != null)
                return Reply(2, "委托[" + row.GetInt("entrust_serial_no") + "]已有策略备注");
            int formType = row.GetInt("trade_form_type");
            string remark = row.GetStr("strategy_remark");
            Insert(request, row, formType != 0 ? formType : original.Field<int>("trade_form_type"),
                remark != "" ? remark : original.Field<string>("strategy_remark"));
            return Reply(0, "");
        }

        private static DataRow Find(T2Request request, int date, int batchSerialNo, int entrustSerialNo)
        {
            int companyId = request.SessionCompanyId;
            return request.Table("strategy_remarks").AsEnumerable().FirstOrDefault(r =>
                r.Field<int>("company_id") == companyId && r.Field<int>("business_date") == date
                && r.Field<int>("batch_serial_no") == batchSerialNo && r.Field<int>("entrust_serial_no") == entrustSerialNo);
        }

        private static void Insert(T2Request request, T2Row row, int tradeFormType, string remark)
        {
            var table = request.Table("strategy_remarks");
            var entry = table.NewRow();
            entry["company_id"] = request.SessionCompanyId;
            entry["business_date"] = row.GetInt("business_date");
            entry["entrust_serial_no"] = row.GetInt("entrust_serial_no");
            entry["batch_serial_no"] = row.GetInt("batch_serial_no");
            entry["original_entrust_serial_no"] = row.GetInt("original_entrust_serial_no");
            entry["original_entrust_batch_no"] = row.GetInt("original_entrust_batch_no");
            entry["trade_form_type"] = tradeFormType;
            entry["biz_type"] = row.GetInt("biz_type");
            entry["strategy_remark"] = remark;
            table.Rows.Add(entry);
            table.AcceptChanges();
        }

        private static IList<T2Row> Reply(int errorNo, string errorInfo)
        {
            return new[] { new T2Row().With("error_no", errorNo).With("error_info", errorInfo) };
        }
    }
}
