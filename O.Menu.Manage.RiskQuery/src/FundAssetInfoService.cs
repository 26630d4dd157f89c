/*
 * Fetches asset figures for a set of funds in one logic-service call and maps each returned row to
 * an entity. The request holds one row per fund id, and an empty fund list returns an empty result
 * without calling the service. Any failure, including an empty response, reaches the caller
 * wrapped in one exception type.
 */
using System;
using System.Collections.Generic;

using O.BizCommon.Cache;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.Public;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// 资产服务类
    /// </summary>
    class FundAssetInfoService
    {
        #region 方法

        /// <summary>
        /// 获取账户资产信息
        /// </summary>
        /// <param name="allFundCaches"></param>
        /// <returns></returns>
        public List<FundAssetInfoEntity> GetAllFundAssetInfo(List<IFundCache> allFundCaches)
        {
            var finalResult = new List<FundAssetInfoEntity>();

            //调用服务前的组参数
            var inArgs = new LSINPUT_财务管理_资产信息获取();
            foreach (IFundCache fund in allFundCaches)
            {
                var inRow = new jy_ofundinfo();
                inRow.FundId = fund.FundId;
                inArgs.Rows.Add(inRow);
            }
            // The check runs after the rows are built, so it also covers a fund list with no
            // entries.
            if (inArgs.Rows.Count == 0)
            {
                return finalResult;
            }
            try
            {
                LSOUTPUT_财务管理_资产信息获取 outArgs = GContext.Get<LSController>().LS_财务管理_资产信息获取.Call(inArgs, -1);
                // This exception is thrown inside the try, so the catch below wraps it a second
                // time, the same way as a service failure.
                if (outArgs == null || outArgs.JyOfundassetinfo.Count == 0) throw new OException("查询市场服务结果", "返回的查询记录数为0.", true);

                // Each entity takes its FundId from the returned row rather than from the request,
                // and only five fields are copied; the output follows the service's row order.
                foreach (jy_ofundassetinfo item in outArgs.JyOfundassetinfo)
                {
                    var temp = new FundAssetInfoEntity();
                    temp.FundId = item.FundId;
                    temp.Debt = item.FinanceDebit;//融资负债
                    temp.NetAsset = item.NetValue;//净资产
                    temp.StockValue = item.StockAssetValue;//证劵市值
                    temp.TotalProfit = item.CurrentPeriodProfit;//当日盈亏
                    finalResult.Add(temp);
                }
            }
            catch (Exception e)
            {
                throw new OException("查询账户资产信息服务", e, true);
            }
            return finalResult;
        }

        #endregion
    }
}
