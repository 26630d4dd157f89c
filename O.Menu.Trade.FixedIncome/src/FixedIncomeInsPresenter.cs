/*
 * Decides which cached instructions belong in the logged-in trader's fixed-income panel and
 * reloads the instruction caches in the background. IsValueMatch filters cache rows by operator,
 * display type, market list and status. AsyncReloadFromServer refreshes the EquityIns and then the
 * EquityInsStock cache, between BeginUpdate and EndUpdate calls on the view. UpdateInsNewFlags
 * sends new-flag changes for a list of instruction numbers to the service asynchronously. Errors
 * are reported through the view's OnError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using O.Common.Thread;
using O.Common.GlobalContext;
using O.BizCommon.EquityCache;
using O.BizCommon.Cache;
using O.EquityCommon.Cache;
using O.Common.Public;
using System.Windows.Forms;
using O.EquityCommon;
using O.Common.LogicService;
namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// The operator number in person is static readonly, so it is read from the session once, when
    /// the type is first initialised, and shared by every instance.
    /// </summary>
    class FixedIncomeInsPresenter : IFixedIncomeInsPresenter
    {
        private AsyncManager _async;
        private Service _dbService;
        private IFixedIncomeInsPanelView _view;
        // 直接取登录的交易员编号
        static readonly int person = GContext.Get<IAppSession>().OperatorInfo.OperatorNo;


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="insView"></param>
        public FixedIncomeInsPresenter(IFixedIncomeInsPanelView insView)
        {
            this._view = insView;
            // Failures in asynchronous work, and those reported explicitly below, go to the view's
            // OnError.
            _async = new AsyncManager(_view.OnError);
            _dbService = new Service();
        }

        /// <summary>
        /// 判断当前操作员是否符合条件
        /// </summary>
        /// <param name="cache"></param>
        /// <returns></returns>
        bool IFixedIncomeInsPresenter.IsValueMatch(IEquityInsCache cache)
        {
            // Rows of another operator never match, and only display type 10 can match; every
            // other type returns false.
            if (cache.TradeOperator != person)
                return false;

            switch (cache.InsDisplayType)
            {
                case 10:
                    //针对回购价差需求 20190911
                    if (!string.IsNullOrEmpty(cache.MarketNoList))
                    {
                        // Commas are added at both ends so the last entry also ends in one; for
                        // example "1,31" becomes ",1,31," and contains "31,", so it matches.
                        string marketNoList = "," + cache.MarketNoList + ",";
                        if (marketNoList.Contains("31,") || marketNoList.Contains("33,"))
                        {
                            // With a matching market, only statuses '3', '6' and '7' are shown.
                            switch (cache.InsStatus)
                            {
                                case '3': //  精算请求中
                                case '6': // 精算失败
                                case '7': // 精算成功
                                    return true;
                                default:
                                    return false;
                            }
                        }
                    }
                    // Type 10 with an empty list or no matching market breaks out to the final
                    // return false.
                    break;
            }

            return false;
        }

        /// <summary>
        /// 证券信息获取
        /// </summary>
        /// <param name="reportCode"></param>
        /// <param name="marketNo"></param>
        /// <returns></returns>
        public LSOUTPUT_基础信息_证券信息获取 stockInfoGet(string reportCode, int marketNo)
        {
            return _dbService.stockInfoGet(reportCode, marketNo);
        }

        /// <summary>
        /// 载入委托单
        /// </summary>
        void IFixedIncomeInsPresenter.AsyncReloadFromServer()
        {
            // A reload that is still running is stopped before a new one starts.
            if (_async.IsRunning(DoReload))
            {
                _async.StopInvoke(DoReload);
            }
            _async.BeginInvoke(DoReload);
        }

        /// <summary>
        /// 开始执行
        /// </summary>
        private void DoReload(AsyncContext context)
        {
            // Records whether BeginUpdate has been sent, so the catch block sends EndUpdate only
            // to pair with it.
            bool updating = false;
            try
            {
                // 通知界面准备
                if (context.NeedStop) { return; }
                _async.CallView(_view.BeginUpdate);
                updating = true;

                // 从服务器拉取交易指令
                if (context.NeedStop)
                {
                    _async.CallView(_view.EndUpdate);
                    return;
                }
                // Stopping here, or between the two refreshes, calls EndUpdate before returning.
                if (context.NeedStop) { _async.CallView(_view.EndUpdate); return; }
                // Instructions are refreshed before their stock rows; each refresh calls the
                // server and can throw into the catch block.
                GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().EquityIns.RefreshFromServer();
                if (context.NeedStop) { _async.CallView(_view.EndUpdate); return; }
                GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().EquityInsStock.RefreshFromServer();

                // 通知界面更新
                if (context.NeedStop) {
                    _async.CallView(_view.EndUpdate);
                    return;
                }
                // The view redraws from the refreshed caches before EndUpdate closes the update
                // bracket.
                _async.CallView(_view.RefreshViewNow);
                _async.CallView(_view.EndUpdate);

            }
            catch (Exception ex)
            {
                // Errors after BeginUpdate also call EndUpdate.
                if (updating) { _async.CallView(_view.EndUpdate); }
                _async.CallView(_view.OnError,
                    new OException(Properties.Resources.AsyncReloadCacheFail,
                        ex));
            }
        }

        /// <summary>
        /// 更新新建状态
        /// </summary>
        /// <param name="insNoList"></param>
        /// <param name="setOld"></param>
        void IFixedIncomeInsPresenter.UpdateInsNewFlags(List<int> insNoList,bool setOld)
        {
            try
            {
                // Guards only the scheduling here; failures inside the service call are reported
                // by DoUpdateInsNewFlags itself.
                _async.BeginInvoke<List<int>, bool>(DoUpdateInsNewFlags, insNoList, setOld);

            }
            catch (Exception ex)
            {
                _async.CallView(_view.OnError, new OException(Properties.Resources.ErrorUpdateInsNewFlag, ex));
            }
        }
       

        /// <summary>
        /// 更新设置过新建操作过程
        /// </summary>
        /// <param name="context"></param>
        /// <param name="insNoList"></param>
        /// <param name="setOld"></param>
        public void DoUpdateInsNewFlags(AsyncContext context, List<int> insNoList, bool setOld)
        {
            // A null or empty list returns without any service call or error.
            if (insNoList == null || insNoList.Count <= 0)
                return;
            try
            {
                _dbService.UpdateInsNewFlags(insNoList, setOld);
            }
            catch (Exception ex)
            {
                _async.CallView(_view.OnError, new OException(Properties.Resources.ErrorUpdateInsNewFlag, ex));
            }
        }
    }
}
