/*
 * Drives three calls on RateExchangeService (reverse submit, execute and roll back) through an
 * AsyncManager, and reports their outcome to a view. Each public method stops a still-running call
 * of its own worker, then starts that worker again with the given list. The workers pass the
 * service's list of operation results to the view's IrsReverseResult and send any exception to the
 * view's FailHandle. Two private helpers also work on cache entries: one builds a contra-detail
 * entry from an on-the-way rate-exchange record, and the other inserts such an entry into the
 * shared client cache when its key is new.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.Public;
using O.Common.Thread;

namespace O.BizControl.Bank
{
    /// <summary>
    /// Callers get no return values: results and failures reach the view only through the callbacks
    /// named in the workers.
    /// </summary>
    public class IrsReverseConfirmPresenter : IIrsReverseConfirmPresenter
    {
        /// <summary>
        /// This view receives both the result lists and the exceptions. Its FailHandle is also
        /// handed to the AsyncManager.
        /// </summary>
        private IIrsReverseConfirmPanelView localView;
        /// <summary>
        /// Each public method queries and stops only its own worker delegate on this shared
        /// manager.
        /// </summary>
        private AsyncManager localAsync;
        private RateExchangeService localService;

        public IrsReverseConfirmPresenter(IIrsReverseConfirmPanelView view)
        {
            localView = view;
            localAsync = new AsyncManager(view.FailHandle);
            localService = new RateExchangeService ();
        }

        /// <summary>
        /// The private overload of the same name is the worker delegate. A new submit first stops a
        /// submit still in progress, then restarts with args, and the outcome arrives later through
        /// IrsReverseResult.
        /// </summary>
        public void ReverseSubmit(List<int> args)
        {
            if (localAsync.IsRunning<List<int>>(ReverseSubmit))
            {
                localAsync.StopInvoke<List<int>>(ReverseSubmit);
            }
            localAsync.BeginInvoke<List<int>>(ReverseSubmit, args);
        }

        /// <summary>
        /// This follows the same restart pattern as ReverseSubmit, but the worker ReverseExecte
        /// takes IrsReverseInParam items instead of plain ids.
        /// </summary>
        public void ReverseExecute(List<IrsReverseInParam> args)
        {
            if (localAsync.IsRunning<List<IrsReverseInParam>>(ReverseExecte))
            {
                localAsync.StopInvoke<List<IrsReverseInParam>>(ReverseExecte);
            }

            localAsync.BeginInvoke<List<IrsReverseInParam>>(ReverseExecte, args);
        }

        public void ReverseRollBack(List<int> args)
        {
            if (localAsync.IsRunning<List<int>>(ReverseRollBack))
            {
                localAsync.StopInvoke<List<int>>(ReverseRollBack);
            }
            localAsync.BeginInvoke<List<int>>(ReverseRollBack, args);
        }

        #region 本地方法
        /// <summary>
        /// On success the service's whole result list goes to IrsReverseResult. Any exception,
        /// including one from the service call, is caught and passed to FailHandle, so nothing
        /// escapes the worker.
        /// </summary>
        private void ReverseSubmit(AsyncContext context, List<int> args)
        {
            try
            {
                List<IrsReverseOperateResultForm> res = localService.ReverseSubimit(args);
                localAsync.CallView<List<IrsReverseOperateResultForm>>(localView.IrsReverseResult, res);
            }
            catch (System.Exception exception)
            {
                System.Exception args2 = exception;
                localAsync.CallView<System.Exception>(localView.FailHandle, args2);
            }
        }

        private void ReverseExecte(AsyncContext context, List<IrsReverseInParam> args)
        {
            try
            {
                List<IrsReverseOperateResultForm> res = localService.ReverseExecute(args);
                localAsync.CallView<List<IrsReverseOperateResultForm>>(localView.IrsReverseResult, res);
            }
            catch (System.Exception exception)
            {
                System.Exception args2 = exception;
                localAsync.CallView<System.Exception>(localView.FailHandle, args2);
            }
        }

        private void ReverseRollBack(AsyncContext context, List<int> args)
        {
            try
            {
                List<IrsReverseOperateResultForm> res = localService.ReverseRollBack(args);
                localAsync.CallView<List<IrsReverseOperateResultForm>>(localView.IrsReverseResult, res);
            }
            catch (System.Exception exception)
            {
                System.Exception args2 = exception;
                localAsync.CallView<System.Exception>(localView.FailHandle, args2);
            }
        }

        /// <summary>
        /// Copies the record field by field into a new contra-detail entry. IrsContraStatus is
        /// fixed to '5', CompactId is left empty, and MortgageDate comes from the session's
        /// business-date service.
        /// </summary>
        private RateExchangeContraDetailCache GetContraCache(IOntheWayRateExchangeCache cache)
        {
            RateExchangeContraDetailCache newCache = new RateExchangeContraDetailCache();

            newCache.AssetId = cache.AssetId;
            newCache.BusinessDate = cache.BusinessDate;
            newCache.CombiId = cache.CombiId;
            newCache.CompanyId = cache.CompanyId;
            newCache.ConfirmDate = cache.ConfirmDate;
            newCache.CompactId = string.Empty;
            newCache.RateexchangeType = cache.RateexchangeType;
            newCache.ExpireDate = cache.ExpireDate;
            newCache.FundId = cache.FundId;
            newCache.InsBatchSerialNo = cache.InsBatchSerialNo;
            newCache.InsId = cache.InsId;
            newCache.IrsFirstBeginDate = cache.IrsFirstBeginDate;
            newCache.IrsLimitTime = cache.IrsLimitTime;
            newCache.IrsOwnerPayPeriod = cache.IrsOwnerPayPeriod;
            newCache.IrsOwnerRatePeriod = cache.IrsOwnerRatePeriod;
            newCache.IrsRivalPayPeriod = cache.IrsRivalPayPeriod;
            newCache.IrsRivalRatePeriod = cache.IrsRivalRatePeriod;
            // The contra balance is the notional principal balance, and the remaining balance is
            // the amount by which the original balance exceeds it. For example, an original
            // balance of 1,000,000 with a notional of 400,000 gives a remaining balance of
            // 600,000.
            newCache.IrsContrabalance = cache.NotionalPrincipalBalance;
            newCache.IrsContraRemainBalance = cache.IrsOriginalBalance - cache.NotionalPrincipalBalance;
            newCache.IrsContraStatus = '5';
            newCache.IrsContraRivalid = cache.TradeRivalNo;
            newCache.IrsOriginalBalance = cache.IrsOriginalBalance;
            newCache.NextCalDate = cache.NextCalDate;
            newCache.MortgageDate = O.Common.GlobalContext.GContext.Get<IAppSession>().BizDate.GetBizDate(5);
            newCache.OwnerCalcDaysType = cache.OwnerCalcDaysType;
            newCache.OwnerCalcMethod = cache.OwnerCalcMethod;
            newCache.OwnerDaytype = cache.OwnerDaytype;
            newCache.OwnerFirstPayDate = cache.OwnerFirstPayDate;
            newCache.OwnerFirstRateDate = cache.OwnerFirstRateDate;
            newCache.OwnerPayDateType = cache.OwnerPayDateType;
            newCache.OwnerRate = cache.OwnerRate;
            newCache.OwnerRateType = cache.OwnerRateType;
            newCache.RivalCalcDaysType = cache.RivalCalcDaysType;
            newCache.RivalCalcMethod = cache.RivalCalcMethod;
            newCache.RivalDaytype = cache.RivalDaytype;
            newCache.RivalFirstPayDate = cache.RivalFirstPayDate;
            newCache.RivalFirstRateDate = cache.RivalFirstRateDate;
            newCache.RivalPayDateType = cache.RivalPayDateType;
            newCache.RivalRate = cache.RivalRate;
            newCache.RivalRateType = cache.RivalRateType;
            newCache.RealdealSerialNo = cache.RealdealSerialNo;
            newCache.TradeRivalNo = cache.TradeRivalNo;
            return newCache;
        }

        /// <summary>
        /// Entries in RateExchangeContraDetail are keyed by RealdealSerialNo. A serial number of
        /// zero or below counts as having no key, so the method inserts nothing.
        /// </summary>
        private void AddContraCache(RateExchangeContraDetailCache cache)
        {
            if (cache.RealdealSerialNo <= 0)
            {
                return;
            }

            // Locking the shared cache object keeps the look-up and the insert together for all
            // code that locks the same object, so two callers cannot both insert one serial
            // number.
            lock (O.Common.GlobalContext.GContext.Get<IClientCacheReader>().RateExchangeContraDetail)
            {
                var serchCache = O.Common.GlobalContext.GContext.Get<IClientCacheReader>().RateExchangeContraDetail.GetPK(cache.RealdealSerialNo, false);

                //缓存不为空，不插入
                if (serchCache != null && !serchCache.IsNull())
                {
                    return;
                }
                O.Common.GlobalContext.GContext.Get<IClientCacheReader>().RateExchangeContraDetail.Insert(cache, true);
            }
        }
        #endregion
    }
}
