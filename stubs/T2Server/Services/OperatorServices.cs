// Stand-in for the trading server: the company and operator services of LSController over the
// store: 系统类_根据节点公司集合查询 1990021 (companies), 操作员_公司下操作员查询 1990016 (operators),
// 操作员_在线操作员列表查询 1990017 (operators, operator_online), 日志上传_客户端日志获取消息发布
// 1990018 (client_log_requests).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace T2Server.Services
{
    public static class OperatorServices
    {
        public static void Register(TradingServer server)
        {
            server.Register(1990021, CompaniesOfNode);
            server.Register(1990016, OperatorsOfCompany);
            server.Register(1990017, OnlineOperators);
            server.Register(1990018, PublishLogRequest);
        }

        /// <summary>系统类_根据节点公司集合查询: the companies under NODE_ID, as rows of one reply row.</summary>
        private static IList<T2Row> CompaniesOfNode(T2Request request)
        {
            int nodeId = request.Row.GetInt("node_id");
            var rows = request.Table("companies").AsEnumerable()
                .Where(c => c.Field<int>("node_id") == nodeId)
                .OrderBy(c => c.Field<int>("company_id"))
                .Select(c => new T2Row()
                    .With("company_id", c.Field<int>("company_id"))
                    .With("company_name", c.Field<string>("company_name")))
                .ToList();
            return new[] { new T2Row().With("rows", rows) };
        }

        /// <summary>操作员_公司下操作员查询: the operators of COMPANY_ID, a row each.</summary>
        private static IList<T2Row> OperatorsOfCompany(T2Request request)
        {
            int companyId = request.Row.GetInt("company_id");
            return request.Table("operators").AsEnumerable()
                .Where(o => o.Field<int>("company_id") == companyId)
                .OrderBy(o => o.Field<int>("operator_no"))
                .Select(o => new T2Row()
                    .With("operator_no", o.Field<int>("operator_no"))
                    .With("operator_code", o.Field<string>("operator_code"))
                    .With("operator_name", o.Field<string>("operator_name")))
                .ToList();
        }

        /// <summary>
        /// 操作员_在线操作员列表查询: the codes of the online operators of COMPANY_ID (only OPERATOR_NO when
        /// it is set), comma-separated; empty when none is online.
        /// </summary>
        private static IList<T2Row> OnlineOperators(T2Request request)
        {
            int companyId = request.Row.GetInt("company_id");
            int operatorNo = request.Row.GetInt("operator_no");
            var online = new HashSet<int>(request.Table("operator_online").AsEnumerable()
                .Where(o => o.Field<string>("online_flag") == "1")
                .Select(o => o.Field<int>("operator_no")));
            var codes = request.Table("operators").AsEnumerable()
                .Where(o => o.Field<int>("company_id") == companyId
                            && (operatorNo == 0 || o.Field<int>("operator_no") == operatorNo)
                            && online.Contains(o.Field<int>("operator_no")))
                .Select(o => o.Field<string>("operator_code"));
            return new[] { new T2Row().With("online_operator_list", string.Join(",", codes)) };
        }

        /// <summary>日志上传_客户端日志获取消息发布: records the request to the operator's client.</summary>
        private static IList<T2Row> PublishLogRequest(T2Request request)
        {
            var row = request.Row;
            var requests = request.Table("client_log_requests");
            var entry = requests.NewRow();
            entry["serial_no"] = requests.AsEnumerable().Select(r => r.Field<int>("serial_no")).DefaultIfEmpty(0).Max() + 1;
            entry["company_id"] = row.GetInt("company_id");
            entry["operator_no"] = row.GetInt("operator_no");
            entry["log_type_list"] = row.GetStr("client_log_type_list");
            entry["begin_date"] = row.GetInt("enable_date_b");
            entry["end_date"] = row.GetInt("end_date");
            entry["builtin_flag"] = row.GetStr("builtin_flag");
            entry["publisher_operator_no"] = request.SessionOperatorNo;
            entry["publish_time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            requests.Rows.Add(entry);
            requests.AcceptChanges();
            return new[] { new T2Row().With("error_no", 0) };
        }
    }
}
