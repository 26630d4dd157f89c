/*
 * Wraps the two trade-calendar logic-service calls, query and update, each reached through the
 * LSControllerOP held by GContext. Query turns every returned row into a TradeInfo, and Operate
 * sends one add, change or delete request built from an OperateEntity. Both treat a null result or
 * a nonzero ErrorNo as failure and raise an OException. The class holds no fields, so calls share
 * no state.
 */
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.LogicServiceOP;
using O.Common.Public;
using System;
using System.Collections.Generic;
using System.Linq;

namespace O.Menu.Manage.TradeCalendar
{
    public class DataService
    {
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="queryEntity"></param>
        /// <returns></returns>
        public List<TradeInfo> Query(QueryEntity queryEntity)
        {
            try
            {
                var input = new LSINPUT_资产管理_交易日历查询
                {
                    FundId = queryEntity.FundId,
                    BeginDate = queryEntity.StartDate,
                    EndDate = queryEntity.EndDate
                };
                // The fund and date range go to the service unchanged; no range check is made
                // here.
                var output = GContext.Get<LSControllerOP>().LS_资产管理_交易日历查询.Call(input);

                if (output == null)
                {
                    throw new OException("异常", "查询公司交易日历信息失败！", true);
                }

                // Any nonzero ErrorNo counts as failure, and the service's own ErrorInfo becomes
                // the message.
                if (output.ErrorNo != 0)
                {
                    throw new OException("异常", output.ErrorInfo, true);
                }

                // BeginCash comes from the whole result, so every row carries the same value, and
                // IsDetail is set true on each. An empty Rows gives an empty list.
                return output.Rows.Select(item => new TradeInfo()
                {
                    BeginCash = output.BeginCash,
                    Balance = item.OccurBalance,
                    BizNo = item.BusinNo,
                    BizName = item.BusinName,
                    CashChangeDirection = item.CashChangeDirection,
                    Date = item.BusinessDate,
                    FundId = item.FundId,
                    MarketNo = item.MarketNo,
                    ReportCode = item.ReportCode,
                    OperaterName = item.OperatorName,
                    OperaterNo = item.OperatorNo,
                    SerialNo = item.SerialNo,
                    OperateTime = item.LastUpdateTime,
                    IsDetail = true,
                    Remark = item.Remark
                }).ToList();
            }
            catch (Exception ex)
            {
                // The catch also wraps the OExceptions thrown above, so callers always receive an
                // exception titled 交易日历 whose inner exception holds the cause.
                throw new OException("交易日历", ex, true);
            }
        }

        /// <summary>
        /// 操作
        /// </summary>
        /// <param name="info"></param>
        public void Operate(OperateEntity info)
        {
            // Picks the verb for error titles: 1 gives 添加, 2 gives 修改, and any other value, such
            // as 3, gives 删除.
            var content = info.UpdateType == 1 ? "添加" : info.UpdateType == 2 ? "修改" : "删除";

            try
            {
                var input = new LSINPUT_资产管理_交易日历更新
                {
                    UpdateType = info.UpdateType,
                    SerialNo = info.SerialNo,
                    BusinessDate = info.BusinessDate,
                    BusinNo = info.BizNo,
                    FundId = info.FundId,
                    MarketNo = info.MarketNo,
                    ReportCode = info.ReportCode,
                    OccurBalance = info.Balance,
                    Remark = info.Remark
                };
                // Success returns nothing; the output is only checked for errors.
                var output = GContext.Get<LSControllerOP>().LS_资产管理_交易日历更新.Call(input);

                if (output == null)
                {
                    throw new OException(string.Format("{0}交易日历信息失败！", content), "更新公司交易日历信息失败！", true);
                }

                if (output.ErrorNo != 0)
                {
                    throw new OException(string.Format("{0}交易日历信息失败！", content), output.ErrorInfo, true);
                }
            }
            catch (Exception ex)
            {
                // The failure title keeps the verb chosen above, such as 修改交易日历信息失败！ for
                // UpdateType 2.
                throw new OException(string.Format("{0}交易日历信息失败！", content), ex, true);
            }
        }
    }
}
