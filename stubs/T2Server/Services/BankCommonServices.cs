// Stand-in for the trading server: the inter-bank common services of LSControllerFIX
// (银行间公共_*, the swap dates aside): fees computed from the request and the market's rates in
// fix_fee_rates, and what of a holding (fix_positions) is free to sell or trade.
using System;
using System.Collections.Generic;
using System.Linq;

namespace T2Server.Services
{
    public static class BankCommonServices
    {
        public static void Register(TradingServer server)
        {
            server.Register(1992018, SellableAmount);    // 银行间场外可卖数量查询
            server.Register(1992019, AvailableAmount);   // 银行间数量可用查询
            server.Register(1992020, Fees);              // 银行间费用计算
        }

        /// <summary>
        /// 银行间费用计算: for each fee request of bankfee_in, with its market's rates: the trading
        /// fee (fee_jy) is the face times jy_ratio, for a repo pro rata to its days out of 365, and
        /// at least jy_min; the settlement service fee (fee_jsfw) is the fixed fee for one bond
        /// (stock_count_type '1') or several; the transfer fee (fee_jg) is the amount times jg_ratio.
        /// One reply row holds the requests with their fees in bankfee_out.
        /// </summary>
        private static IList<T2Row> Fees(T2Request request)
        {
            var rates = request.Table("fix_fee_rates");
            var outs = new List<T2Row>();
            foreach (var fee in request.Row.GetRows("bankfee_in"))
            {
                var rate = BankStore.Find(rates, fee.GetInt("market_no"));
                if (rate == null)
                    throw new T2ServerException(BankStore.ErrorNoNotFound, "未设置该市场的银行间费率：" + fee.GetInt("market_no"));
                double face = fee.GetDouble("face_balance"), balance = fee.GetDouble("ins_balance");
                int days = fee.GetInt("hg_days");
                double jy = 0d, jsfw = 0d, jg = 0d;
                if (face > 0)
                {
                    jy = Math.Max(face * (double)rate["jy_ratio"] * (days > 0 ? days / 365d : 1d), (double)rate["jy_min"]);
                    jsfw = fee.GetChar("stock_count_type") == '1' ? (double)rate["jsfw_single"] : (double)rate["jsfw_multi"];
                    jg = balance * (double)rate["jg_ratio"];
                }
                var row = new T2Row();
                foreach (var p in fee) row[p.Key] = p.Value;
                outs.Add(row.With("fee_jy", Math.Round(jy, 2)).With("fee_jsfw", Math.Round(jsfw, 2)).With("fee_jg", Math.Round(jg, 2)));
            }
            return new[] { new T2Row().With("bankfee_out", outs) };
        }

        private static T2Row Holding(T2Request request, T2Row holding)
        {
            int fund = holding.GetInt("fund_id"), asset = holding.GetInt("asset_id"), combi = holding.GetInt("combi_id"), market = holding.GetInt("market_no");
            string code = holding.GetStr("report_code");
            return new T2Row()
                .With("fund_id", fund).With("asset_id", asset).With("combi_id", combi).With("market_no", market).With("report_code", code)
                .With("current_amount", BankStore.CurrentAmount(request.Store, fund, asset, combi, market, code))
                .With("enable_amount", BankStore.EnableAmount(request.Store, fund, asset, combi, market, code));
        }

        /// <summary>银行间场外可卖数量查询: each asked holding's face and what of it is free (BankStore.EnableAmount).</summary>
        private static IList<T2Row> SellableAmount(T2Request request)
        {
            var rows = request.Row.GetRows("insbankoutavailable_in_list").Select(h => Holding(request, h)).ToList();
            return new[] { new T2Row().With("insbankoutavailable_out_list", rows) };
        }

        /// <summary>银行间数量可用查询: the same for the holdings of jy_ointerbankqry_avaiableamount_inparam.</summary>
        private static IList<T2Row> AvailableAmount(T2Request request)
        {
            var rows = request.Row.GetRows("jy_ointerbankqry_avaiableamount_inparam").Select(h => Holding(request, h)).ToList();
            return new[] { new T2Row().With("error_no", 0).With("error_info", "").With("jy_ointerbankqry_avaiableamount_outparam", rows) };
        }
    }
}
