// Stand-in for the trading server: the basic-information services of LSController over the store:
//   基础信息_汇率信息获取 1990013 (exchange_rates), 基础信息_证券信息获取 1990014 (securities),
//   基础信息_交易对手联系人新增 1990007 / 修改 1990005 / 删除 1990006 (trade_rival_linkmen).
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace T2Server.Services
{
    public static class BasicInfoServices
    {
        public const int ErrorNoNoSuchSecurity = 20;
        public const int ErrorNoNoSuchContact = 21;

        public static void Register(TradingServer server)
        {
            server.Register(1990013, ExchangeRates);
            server.Register(1990014, SecurityInfo);
            server.Register(1990007, AddContact);
            server.Register(1990005, ModifyContact);
            server.Register(1990006, DeleteContact);
        }

        /// <summary>基础信息_汇率信息获取: the quotes of rate set EXRATE_SET_NO from SOURCE_CURRENCY_NO to TARGET_CURRENCY_NO, a row each.</summary>
        private static IList<T2Row> ExchangeRates(T2Request request)
        {
            var row = request.Row;
            int setNo = row.GetInt("exrate_set_no");
            string source = row.GetStr("source_currency_no");
            string target = row.GetStr("target_currency_no");
            return request.Table("exchange_rates").AsEnumerable()
                .Where(r => r.Field<int>("exrate_set_no") == setNo
                            && r.Field<string>("source_currency_no") == source
                            && r.Field<string>("target_currency_no") == target)
                .Select(r => new T2Row()
                    .With("exchange_unit_amount", r.Field<double>("exchange_unit_amount"))
                    .With("direct_exchange_price", r.Field<double>("direct_exchange_price"))
                    .With("mid_price", r.Field<double>("mid_price"))
                    .With("bid_price_currency", r.Field<double>("bid_price"))
                    .With("ask_price", r.Field<double>("ask_price")))
                .ToList();
        }

        /// <summary>基础信息_证券信息获取: the security REPORT_CODE of MARKET_NO; an unknown one is an error.</summary>
        private static IList<T2Row> SecurityInfo(T2Request request)
        {
            string code = request.Row.GetStr("report_code");
            int market = request.Row.GetInt("market_no");
            var security = request.Table("securities").AsEnumerable()
                .FirstOrDefault(s => s.Field<int>("market_no") == market && s.Field<string>("report_code") == code);
            if (security == null)
                throw new T2ServerException(ErrorNoNoSuchSecurity, "证券不存在：" + code + "（市场" + market + "）");
            return new[] { new T2Row().With("frozen_code", security.Field<int>("frozen_code")) };
        }

        /// <summary>基础信息_交易对手联系人新增: a new contact of RIVAL_CODE, under the next contact id.</summary>
        private static IList<T2Row> AddContact(T2Request request)
        {
            var contacts = request.Table("trade_rival_linkmen");
            var contact = contacts.NewRow();
            contact["contact_id"] = contacts.AsEnumerable().Select(c => c.Field<int>("contact_id")).DefaultIfEmpty(0).Max() + 1;
            contact["company_id"] = request.Row.GetInt("company_id");
            SetContact(contact, request.Row);
            contacts.Rows.Add(contact);
            contacts.AcceptChanges();
            return new[] { new T2Row().With("error_no", 0) };
        }

        /// <summary>基础信息_交易对手联系人修改: changes contact CONTACT_ID of the company; an unknown one is an error.</summary>
        private static IList<T2Row> ModifyContact(T2Request request)
        {
            SetContact(FindContact(request), request.Row);
            request.Table("trade_rival_linkmen").AcceptChanges();
            return new[] { new T2Row().With("error_no", 0) };
        }

        /// <summary>基础信息_交易对手联系人删除: deletes contact CONTACT_ID of the company; an unknown one is an error.</summary>
        private static IList<T2Row> DeleteContact(T2Request request)
        {
            var contacts = request.Table("trade_rival_linkmen");
            contacts.Rows.Remove(FindContact(request));
            contacts.AcceptChanges();
            return new[] { new T2Row().With("error_no", 0) };
        }

        private static DataRow FindContact(T2Request request)
        {
            int contactId = request.Row.GetInt("contact_id");
            int companyId = request.Row.GetInt("company_id");
            var contact = request.Table("trade_rival_linkmen").AsEnumerable()
                .FirstOrDefault(c => c.Field<int>("contact_id") == contactId && c.Field<int>("company_id") == companyId);
            if (contact == null)
                throw new T2ServerException(ErrorNoNoSuchContact, "交易对手联系人不存在：" + contactId);
            return contact;
        }

        private static void SetContact(DataRow contact, T2Row row)
        {
            contact["rival_code"] = row.GetStr("rival_code");
            contact["linkman"] = row.GetStr("linkman");
            contact["phone_no"] = row.GetStr("phone_no");
            contact["fax_no"] = row.GetStr("fax_no");
            contact["email"] = row.GetStr("email");
            contact["address"] = row.GetStr("address");
        }
    }
}
