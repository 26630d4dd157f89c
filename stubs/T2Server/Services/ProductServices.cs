// Stand-in for the trading server: the fund (产品) services over the store:
//   产品_产品交易状态修改 1990001 / 产品_产品交易状态查询 1990002 (fund_trade_status, funds),
//   产品_组合股东获取 1990003 (combi_stockholders),
//   证投用户公共_产品详细信息查询 1990501 (fund_navs), 证投用户公共_单元详细信息查询 1990502 (asset_navs).
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace T2Server.Services
{
    public static class ProductServices
    {
        public const int ErrorNoNoSuchFund = 30;
        public const int ErrorNoNoStockholder = 31;

        public static void Register(TradingServer server)
        {
            server.Register(1990001, ChangeTradeStatus);
            server.Register(1990002, TradeStatuses);
            server.Register(1990003, CombiStockholder);
            server.Register(1990501, FundDetails);
            server.Register(1990502, AssetDetails);
        }

        /// <summary>产品_产品交易状态修改: sets FUND_ID's trade status; an unknown fund is an error.</summary>
        private static IList<T2Row> ChangeTradeStatus(T2Request request)
        {
            int fundId = request.Row.GetInt("fund_id");
            if (request.Table("funds").Rows.Find(fundId) == null)
                throw new T2ServerException(ErrorNoNoSuchFund, "产品不存在：" + fundId);
            var statuses = request.Table("fund_trade_status");
            var status = statuses.AsEnumerable().FirstOrDefault(s => s.Field<int>("fund_id") == fundId);
            if (status == null)
            {
                status = statuses.NewRow();
                status["fund_id"] = fundId;
                statuses.Rows.Add(status);
            }
            status["fund_trade_status"] = request.Row.GetChar("fund_trade_status").ToString();
            statuses.AcceptChanges();
            return new[] { new T2Row().With("error_no", 0) };
        }

        /// <summary>产品_产品交易状态查询: the trade status of each fund of the company the call is for, a row each.</summary>
        private static IList<T2Row> TradeStatuses(T2Request request)
        {
            var funds = new HashSet<int>(request.Table("funds").AsEnumerable()
                .Where(f => f.Field<int>("company_id") == request.CompanyId)
                .Select(f => f.Field<int>("fund_id")));
            return request.Table("fund_trade_status").AsEnumerable()
                .Where(s => funds.Contains(s.Field<int>("fund_id")))
                .OrderBy(s => s.Field<int>("fund_id"))
                .Select(s => new T2Row()
                    .With("fund_id", s.Field<int>("fund_id"))
                    .With("fund_trade_status", FirstChar(s.Field<string>("fund_trade_status"))))
                .ToList();
        }

        /// <summary>产品_组合股东获取: the stockholder account of COMBI_ID on MARKET_NO; none stored is an error.</summary>
        private static IList<T2Row> CombiStockholder(T2Request request)
        {
            int combiId = request.Row.GetInt("combi_id");
            int marketNo = request.Row.GetInt("market_no");
            var holder = request.Table("combi_stockholders").AsEnumerable()
                .FirstOrDefault(h => h.Field<int>("combi_id") == combiId && h.Field<int>("market_no") == marketNo);
            if (holder == null)
                throw new T2ServerException(ErrorNoNoStockholder, "组合未设置该市场股东：组合" + combiId + "，市场" + marketNo);
            return new[] { new T2Row().With("stockholder_id", holder.Field<string>("stockholder_id")) };
        }

        /// <summary>证投用户公共_产品详细信息查询: the net value and share of each fund in FUNDROWS that has them, as FUNDINFO.</summary>
        private static IList<T2Row> FundDetails(T2Request request)
        {
            var asked = new HashSet<int>(request.Row.GetRows("fundrows").Select(r => r.GetInt("fund_id")));
            var rows = request.Table("fund_navs").AsEnumerable()
                .Where(f => asked.Contains(f.Field<int>("fund_id")))
                .Select(f => new T2Row()
                    .With("fund_id", f.Field<int>("fund_id"))
                    .With("nav", f.Field<double>("nav"))
                    .With("fund_share", f.Field<double>("fund_share")))
                .ToList();
            return new[] { new T2Row().With("fundinfo", rows) };
        }

        /// <summary>证投用户公共_单元详细信息查询: the net value and share of each asset unit in ASSETROWS that has them, as ASSETINFO.</summary>
        private static IList<T2Row> AssetDetails(T2Request request)
        {
            var asked = new HashSet<int>(request.Row.GetRows("assetrows").Select(r => r.GetInt("asset_id")));
            var rows = request.Table("asset_navs").AsEnumerable()
                .Where(a => asked.Contains(a.Field<int>("asset_id")))
                .Select(a => new T2Row()
                    .With("asset_id", a.Field<int>("asset_id"))
                    .With("asset_nav", a.Field<double>("asset_nav"))
                    .With("asset_share", a.Field<double>("asset_share")))
                .ToList();
            return new[] { new T2Row().With("assetinfo", rows) };
        }

        private static char FirstChar(string value)
        {
            return string.IsNullOrEmpty(value) ? ' ' : value[0];
        }
    }
}
