// Stand-in for the trading server: the fund-group services of 009 that 007/010 call, over the store:
//   证投用户公共_投资组查询 1990504 / 证投用户公共_投资组操作 1990503 (fundgroups, fundgroup_configs,
//   operate_logs), 证投系统公共_序列号批量获取 1990505 (sequences).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace T2Server.Services
{
    public static class FundGroupServices
    {
        /// <summary>The group number of an operator's "all" group of a type.</summary>
        public const int AllGroupNo = -1;

        public static void Register(TradingServer server)
        {
            server.Register(1990504, QueryGroups);
            server.Register(1990503, SaveGroups);
            server.Register(1990505, ReserveSerialNumbers);
        }

        /// <summary>
        /// 证投用户公共_投资组查询: the groups OPERATOR_NO of COMPANY_ID may see (own and public) of
        /// FUNDGROUP_TYPE (blank: every type), as FUNDGROUP_LIST_OUT, with their combinations as
        /// FUNDGROUPCONFIG_OUT.
        /// </summary>
        private static IList<T2Row> QueryGroups(T2Request request)
        {
            var row = request.Row;
            char type = row.GetChar("fundgroup_type");
            var groups = Visible(request, row.GetInt("company_id"), row.GetInt("operator_no"))
                .Where(g => type == ' ' || type == '\0' || g.Field<string>("fundgroup_type") == type.ToString()
                            || g.Field<string>("group_field_list").Split(',').Contains(type.ToString()))
                .OrderBy(g => g.Field<double>("order_id")).ThenBy(g => g.Field<int>("fundgroup_id"))
                .ToList();
            var ids = new HashSet<int>(groups.Select(g => g.Field<int>("fundgroup_id")));
            var configs = request.Table("fundgroup_configs").AsEnumerable()
                .Where(c => ids.Contains(c.Field<int>("fundgroup_id")))
                .Select(c => new T2Row()
                    .With("fundgroup_id", c.Field<int>("fundgroup_id"))
                    .With("combi_id", c.Field<int>("combi_id"))
                    .With("weights", c.Field<double>("weights"))
                    .With("amount_weight", c.Field<double>("amount_weight"))
                    .With("weight_replace", c.Field<double>("weight_replace")))
                .ToList();
            var list = groups.Select(g => new T2Row()
                    .With("fundgroup_id", g.Field<int>("fundgroup_id"))
                    .With("fundgroup_no", g.Field<int>("fundgroup_no"))
                    .With("fundgroup_name", g.Field<string>("fundgroup_name"))
                    .With("fundgroup_type", FirstChar(g.Field<string>("fundgroup_type")))
                    .With("group_field_list", g.Field<string>("group_field_list"))
                    .With("order_id", g.Field<double>("order_id"))
                    .With("update_order", g.Field<int>("update_order"))
                    .With("common_flag", FirstChar(g.Field<string>("common_flag")))
                    .With("operator_no", g.Field<int>("operator_no"))
                    .With("first_combi_id", g.Field<int>("first_combi_id"))
                    .With("combi_id_list", g.Field<string>("combi_id_list")))
                .ToList();
            return new[]
            {
                new T2Row().With("error_no", 0).With("error_info", "")
                    .With("fundgroup_list_out", list).With("fundgroupconfig_out", configs),
            };
        }

        /// <summary>
        /// 证投用户公共_投资组操作: the groups in FUNDGROUP_LIST_IN replace those the session operator may
        /// see. A group numbered above 0 is that stored group (added again when gone); -1 is the
        /// operator's "all" group of its type; a number below -1 is a new group whose number is its
        /// negation. Each group's combinations are the FUNDGROUPCONFIG_IN rows whose FUNDGROUP_ID is
        /// the group's FUNDGROUP_ID in the request. A visible group not sent is deleted. The
        /// OPERATELOG_IN rows are recorded.
        /// </summary>
        private static IList<T2Row> SaveGroups(T2Request request)
        {
            int companyId = request.SessionCompanyId;
            int operatorNo = request.SessionOperatorNo;
            var groups = request.Table("fundgroups");
            var configs = request.Table("fundgroup_configs");
            var configRows = request.Row.GetRows("fundgroupconfig_in");
            var kept = new HashSet<int>();

            foreach (var input in request.Row.GetRows("fundgroup_list_in"))
            {
                int no = input.GetInt("fundgroup_no");
                string type = CharText(input.GetChar("fundgroup_type"));
                string fieldList = input.GetStr("group_field_list");
                DataRow group = null;
                if (no > 0)
                    group = groups.AsEnumerable().FirstOrDefault(g => g.Field<int>("company_id") == companyId && g.Field<int>("fundgroup_no") == no);
                else if (no == AllGroupNo)
                    group = groups.AsEnumerable().FirstOrDefault(g => g.Field<int>("company_id") == companyId && g.Field<int>("fundgroup_no") == AllGroupNo
                        && g.Field<int>("operator_no") == input.GetInt("operator_no")
                        && g.Field<string>("fundgroup_type") == type && g.Field<string>("group_field_list") == fieldList);
                if (group == null)
                {
                    group = groups.NewRow();
                    group["fundgroup_id"] = groups.AsEnumerable().Select(g => g.Field<int>("fundgroup_id")).DefaultIfEmpty(0).Max() + 1;
                    group["company_id"] = companyId;
                    group["fundgroup_no"] = no < AllGroupNo ? -no : no;
                    groups.Rows.Add(group);
                }
                group["operator_no"] = input.GetInt("operator_no");
                group["fundgroup_name"] = input.GetStr("fundgroup_name");
                group["fundgroup_type"] = type;
                group["group_field_list"] = fieldList;
                if (input.GetInt("operator_no") == operatorNo)
                    group["order_id"] = input.GetDouble("order_id");
                group["update_order"] = input.GetInt("update_order");
                group["common_flag"] = CharText(input.GetChar("common_flag"));
                group["first_combi_id"] = input.GetInt("first_combi_id");
                group["combi_id_list"] = input.GetStr("combi_id_list");

                int groupId = group.Field<int>("fundgroup_id");
                kept.Add(groupId);
                foreach (var old in configs.AsEnumerable().Where(c => c.Field<int>("fundgroup_id") == groupId).ToList())
                    configs.Rows.Remove(old);
                foreach (var c in configRows.Where(c => c.GetInt("fundgroup_id") == input.GetInt("fundgroup_id")))
                {
                    var config = configs.NewRow();
                    config["fundgroup_id"] = groupId;
                    config["combi_id"] = c.GetInt("combi_id");
                    config["weights"] = c.GetDouble("weights");
                    config["amount_weight"] = c.GetDouble("amount_weight");
                    config["weight_replace"] = c.GetDouble("weight_replace");
                    configs.Rows.Add(config);
                }
            }

            foreach (var gone in Visible(request, companyId, operatorNo).Where(g => !kept.Contains(g.Field<int>("fundgroup_id"))).ToList())
            {
                int groupId = gone.Field<int>("fundgroup_id");
                foreach (var old in configs.AsEnumerable().Where(c => c.Field<int>("fundgroup_id") == groupId).ToList())
                    configs.Rows.Remove(old);
                groups.Rows.Remove(gone);
            }

            var logs = request.Table("operate_logs");
            foreach (var log in request.Row.GetRows("operatelog_in"))
            {
                var entry = logs.NewRow();
                entry["serial_no"] = logs.AsEnumerable().Select(l => l.Field<int>("serial_no")).DefaultIfEmpty(0).Max() + 1;
                entry["company_id"] = companyId;
                entry["operator_no"] = operatorNo;
                entry["business_date"] = log.GetInt("business_date");
                entry["func_id"] = log.GetInt("func_id");
                entry["menu_id"] = log.GetInt("menu_id");
                entry["operate_date"] = log.GetInt("operate_date");
                entry["operate_time"] = log.GetInt("operate_time");
                entry["operator_detailinfo"] = log.GetStr("operator_detailinfo");
                entry["operator_name"] = log.GetStr("operator_name");
                entry["remark_long"] = log.GetStr("remark_long");
                logs.Rows.Add(entry);
            }
            groups.AcceptChanges();
            configs.AcceptChanges();
            logs.AcceptChanges();
            return new[] { new T2Row().With("error_no", 0).With("error_info", "") };
        }

        /// <summary>
        /// 证投系统公共_序列号批量获取: reserves COUNT numbers of sequence SEQ_FIELD_NAME of COMPANY_ID and
        /// answers the sequence's value after them. A sequence reset every day ('1') starts again from 0
        /// on a new business date.
        /// </summary>
        private static IList<T2Row> ReserveSerialNumbers(T2Request request)
        {
            var row = request.Row;
            int companyId = row.GetInt("company_id");
            string name = row.GetStr("seq_field_name");
            var sequences = request.Table("sequences");
            var sequence = sequences.AsEnumerable()
                .FirstOrDefault(s => s.Field<int>("company_id") == companyId && s.Field<string>("seq_field_name") == name);
            if (sequence == null)
            {
                sequence = sequences.NewRow();
                sequence["company_id"] = companyId;
                sequence["seq_field_name"] = name;
                sequences.Rows.Add(sequence);
            }
            int value = sequence.Field<int>("seq_current_value");
            if (row.GetChar("seq_reset_everyday") == '1' && sequence.Field<int>("last_date") != request.SessionBusinessDate)
                value = 0;
            value += row.GetInt("count");
            sequence["seq_current_value"] = value;
            sequence["last_date"] = request.SessionBusinessDate;
            sequences.AcceptChanges();
            return new[] { new T2Row().With("seq_current_value", value) };
        }

        /// <summary>The groups of a company that an operator may see: the operator's own and the public ones.</summary>
        private static IEnumerable<DataRow> Visible(T2Request request, int companyId, int operatorNo)
        {
            return request.Table("fundgroups").AsEnumerable()
                .Where(g => g.Field<int>("company_id") == companyId
                            && (g.Field<int>("operator_no") == operatorNo || g.Field<string>("common_flag") == "1"));
        }

        private static string CharText(char value)
        {
            return value == '\0' || value == ' ' ? "" : value.ToString();
        }

        private static char FirstChar(string value)
        {
            return string.IsNullOrEmpty(value) ? ' ' : value[0];
        }
    }
}
