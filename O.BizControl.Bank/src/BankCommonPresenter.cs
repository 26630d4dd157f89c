/*
 * Runs bank-form work against one static DataBaseService. Counterparty add, modify and delete run
 * as background workers through an AsyncManager. Interest, price, yield, trade-date and
 * available-amount lookups are static synchronous calls. Each Async* entry point stops a running
 * call of the same worker before starting a new one. A worker writes through the service,
 * refreshes the client counterparty-contact cache and then calls the view's AsyncDone; on any
 * exception it wraps the error in an OException and sends it to the view's FailHandle.
 */
using System;
using O.Common.Thread;
using O.BizControl.BaseControl;
using System.Windows.Forms;
using O.Common.Public;
using O.BizControl.Bank;
using O.Common.LogicService;
using O.BizCommon.Cache;
using O.Common.GlobalContext;
using O.Common.LogicServiceFIX;
using O.BizControl.Bank.Properties;
using System.Runtime.CompilerServices;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 业务基础窗体控制器
    /// </summary>
    public class BankCommonPresenter
    {
        /// <summary>
        /// Built in the constructor around the view's FailHandle. The workers also send their own
        /// failures through this manager's CallView.
        /// </summary>
        public AsyncManager asyncManager;
        private IBankBaseView _view;
        /// <summary>
        /// Created once by the static constructor and shared by every instance and every static
        /// method in this class.
        /// </summary>
        private static DataBaseService localService;

        static BankCommonPresenter()
        {
            localService = new DataBaseService();
        }

        public BankCommonPresenter(IBankBaseView view)
        {
            _view = view;
            // The fail handler is bound here, so it is in place before any Async* call can start a
            // worker.
            asyncManager = new AsyncManager(view.FailHandle);
        }

        #region 异步查询

        #region 交易对手

        /// <summary>
        /// 异步新增交易对手
        /// </summary>
        /// <param name="baseForm">视图控件</param>
        /// <param name="args">交易对手传输实体</param>
        public void AsyncAddRivalTrader(IBankBaseView baseForm, LinkInfoRecord args)
        {
            // A repeat request stops the call in flight and then starts a new one. The earlier
            // call may still reach the service, because a worker checks NeedStop only after its
            // write.
            if (asyncManager.IsRunning<IBankBaseView, LinkInfoRecord>(AddRivalTrader))
            {
                asyncManager.StopInvoke<IBankBaseView, LinkInfoRecord>(AddRivalTrader);
            }
            asyncManager.BeginInvoke<IBankBaseView, LinkInfoRecord>(AddRivalTrader, baseForm, args);
        }

        /// <summary>
        /// 异步修改交易对手
        /// </summary>
        /// <param name="baseForm">视图控件</param>
        /// <param name="args">交易对手传输实体</param>
        public void AsyncModifyRivalTrader(IBankBaseView baseForm, LinkInfoRecord args)
        {
            // Uses the same stop-then-restart pattern as adding, but keyed on the
            // ModifyRivalTrader delegate, so add and modify requests do not stop each other.
            if (asyncManager.IsRunning<IBankBaseView, LinkInfoRecord>(ModifyRivalTrader))
            {
                asyncManager.StopInvoke<IBankBaseView, LinkInfoRecord>(ModifyRivalTrader);
            }
            asyncManager.BeginInvoke<IBankBaseView, LinkInfoRecord>(ModifyRivalTrader, baseForm, args);
        }

        /// <summary>
        /// 异步删除交易对手
        /// </summary>
        /// <param name="baseForm">视图控件</param>
        /// <param name="args">交易对手传输实体</param>
        public void AsyncDeleteRivalTrader(IBankBaseView baseForm, RivalTraderEntity args)
        {
            // Delete takes a RivalTraderEntity instead of a LinkInfoRecord, which is why the
            // delegate lookup uses different type arguments.
            if (asyncManager.IsRunning<IBankBaseView, RivalTraderEntity>(DeleteRivalTrader))
            {
                asyncManager.StopInvoke<IBankBaseView, RivalTraderEntity>(DeleteRivalTrader);
            }
            asyncManager.BeginInvoke<IBankBaseView, RivalTraderEntity>(DeleteRivalTrader, baseForm, args);
        }

        #endregion

        #region 同步查询

        /// <summary>
        /// 计算应计利息
        /// </summary>
        /// <param name="baseForm">视图控件</param>
        /// <param name="settleDate">结算日</param>
        /// <returns>应计利息</returns>
        public static double GetAssureInterest(Form baseForm, string reportCode, int marketNo, int settleDate)
        {
            double result;
            try
            {
                result = localService.GetAssureInterest(reportCode, marketNo, settleDate);
            }
            catch (Exception e)
            {
                // On failure the error is shown in a message box owned by baseForm and 0 is
                // returned, so a caller cannot tell a failed lookup from zero accrued interest.
                OMsgBoxUtility.ShowException(baseForm, e, false); 
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// 全价反算
        /// </summary>
        /// <param name="reportCode">证券代码</param>
        /// <param name="marketNo">市场编号</param>
        /// <param name="settleDate">结算日</param>
        /// <param name="yield">收益率</param>
        /// <param name="yieldType">收益率类型</param>
        /// <returns>全价</returns>
        public static double CalcFullPrice(string reportCode, int marketNo, int settleDate, double yield, char yieldType)
        {
            // Unlike GetAssureInterest, neither this method nor CalcYield catches anything, so
            // service exceptions reach the caller.
            return localService.CalcFullPrice(reportCode, marketNo, settleDate, yield, yieldType);
        }

        /// <summary>
        /// 全价计算收益率
        /// </summary>
        /// <param name="reportCode">证券代码</param>
        /// <param name="marketNo">市场编号</param>
        /// <param name="settleDate">结算日</param>
        /// <param name="fullPrice">全价</param>
        /// <param name="yieldType">收益率类型</param>
        /// <returns>收益率</returns>
        public static double CalcYield(string reportCode, int marketNo, int settleDate, double fullPrice, char yieldType)
        {
            return localService.CalcYield(reportCode, marketNo, settleDate, fullPrice, yieldType);
        }

        /// <summary>
        /// 获取下个交易日
        /// </summary>
        /// <param name="currentDate">当前交易日</param>
        /// <returns>下个交易日</returns>
        public static int GetNextTradeDate(int currentDate, int n)
        {
            // Both trade-date helpers pass the same fixed leading argument 5 ahead of currentDate
            // and n. How n is applied is left to the service.
            return localService.GetNextTradeDate(5, currentDate, n);
        }

        /// <summary>
        /// 获取第N个交易日
        /// </summary>
        /// <param name="currentDate"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public static int GetNextNTradeDate(int currentDate, int n)
        {
            return localService.GetNextNTradeDate(5, currentDate, n);
        }

        #endregion

        #endregion

        #region 异步方法

        #region 交易对手

        /// <summary>
        /// 异步新增交易对手
        /// </summary>
        /// <param name="context">异步上下文</param>
        /// <param name="baseForm">视图控件</param>
        /// <param name="args">交易对手传输实体</param>
        private void AddRivalTrader(AsyncContext context, IBankBaseView baseForm, LinkInfoRecord args)
        {
            try
            {
                localService.AddRivalTrader(args);
                // By the time NeedStop is checked, the service write has already been made. A
                // stopped call keeps its change but skips the cache refresh and the AsyncDone
                // notice.
                if (context.NeedStop)
                {
                    return;
                }
                // The refresh runs before AsyncDone, so the view is notified only after the
                // counterparty-contact cache has been reloaded from the server.
                GContext.Get<IClientCacheReader>().TradeRivalLinkman.RefreshFromServer();
                baseForm.AsyncDone();
            }
            catch (Exception e)
            {
                // Errors from the service call or from the cache refresh reach the view through
                // the manager, wrapped with the add-failure resource text.
                asyncManager.CallView<OException>(baseForm.FailHandle, new OException(Resources.AddTradeRivalFail, e, true));
            }
        }

        /// <summary>
        /// 异步修改交易对手
        /// </summary>
        /// <param name="context">异步上下文</param>
        /// <param name="baseForm">视图控件</param>
        /// <param name="args">交易对手传输实体</param>
        private void ModifyRivalTrader(AsyncContext context, IBankBaseView baseForm, LinkInfoRecord args)
        {
            try
            {
                localService.ModifyRivalTrader(args);
                if (context.NeedStop)
                {
                    return;
                }
                // Same refresh-then-notify order as adding, applied after a modification.
                GContext.Get<IClientCacheReader>().TradeRivalLinkman.RefreshFromServer();
                baseForm.AsyncDone();
            }
            catch (Exception e)
            {
                // Wrapped with the modify-failure resource text.
                asyncManager.CallView<OException>(baseForm.FailHandle, new OException(Resources.ModifyTradeRivalFail, e, true));
            }
        }

        /// <summary>
        /// 异步删除交易对手
        /// </summary>
        /// <param name="context">异步上下文</param>
        /// <param name="baseForm">视图控件</param>
        /// <param name="args">交易对手传输实体</param>
        private void DeleteRivalTrader(AsyncContext context, IBankBaseView baseForm, RivalTraderEntity args)
        {
            try
            {
                localService.DeleteRivalTrader(args);
                if (context.NeedStop)
                {
                    return;
                }
                // Same refresh-then-notify order, applied after a deletion.
                GContext.Get<IClientCacheReader>().TradeRivalLinkman.RefreshFromServer();
                baseForm.AsyncDone();
            }
            catch (Exception e)
            {
                // Wrapped with the delete-failure resource text.
                asyncManager.CallView<OException>(baseForm.FailHandle, new OException(Resources.DeleteTradeRivalFail, e, true));
            }
        }

        #endregion

        #endregion

        #region 同步方法

        /// <summary>
        /// 通过证券代码，组合编号，单元编号，市场编号获取可用额度
        /// </summary>
        /// <param name="reportCode">证券代码</param>
        /// <param name="combiId">组合编号</param>
        /// <param name="marketNo">市场编号</param>
        /// <returns>可用额度</returns>
        [Obsolete("改为从代理获取")]
        public static zl_oinsbankoutavailable_out SyncGetInsAvailableAmount(int combiId, int marketNo, string reportCode)
        {
            // Fund and asset ids come from the combi cache entry for combiId, so the service gets
            // the full fund, asset and combi key. GetPK is called once for each field.
            int fundId = GContext.Get<IClientCacheReader>().Combi.GetPK(combiId).FundId;
            int assetId = GContext.Get<IClientCacheReader>().Combi.GetPK(combiId).AssetId;
            return localService.GetInsAvailableAmount(fundId, assetId, combiId, marketNo, reportCode);
        }

        /// <summary>
        /// 通过证券代码,组合编号,单元编号，市场编号，冻结数量，流入流出方向获取可用额度
        /// </summary>
        /// <param name="combiId">组合编号</param>
        /// <param name="marketNo">市场编号</param>
        /// <param name="reportCode">证券代码</param>
        /// <param name="entrustDirection">委托方向</param>
        /// <returns>可用额度</returns>
        [Obsolete("改为从代理获取")]
        public static jy_ointerbankqry_avaiableamount_outparam SyncGetTradeAvailableAmount(int combiId, int marketNo, string reportCode, int entrustDirection)
        {
            // Uses the same combi-cache lookup as the method above, and passes entrustDirection to
            // the service unchanged.
            int fundId = GContext.Get<IClientCacheReader>().Combi.GetPK(combiId).FundId;
            int assetId = GContext.Get<IClientCacheReader>().Combi.GetPK(combiId).AssetId;
            return localService.GetTradeAvailableAmount(fundId, assetId, combiId, marketNo, reportCode, entrustDirection); 
        }
        #endregion
    }
}
