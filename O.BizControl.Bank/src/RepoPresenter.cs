/*
 * Drives the repo order form in the same way as the bond form. Ordering, fee calculation and
 * option saving run as restartable workers on one AsyncManager, and the risk check runs on the
 * caller's thread. The order and fee workers take both the order parameters and the list of
 * mortgage entries. A placed order's first reply is converted to a RepoInsResult, recorded in the
 * instruction caches with the repo display type, and passed to the view. Failures reach
 * FailHandle.
 */
using System;
using System.Collections.Generic;
using O.BizCommon.FixCache;
using O.Common.GlobalContext;
using O.Common.LogicServiceFIX;
using O.Common.Public;
using O.Common.Thread;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    internal class RepoPresenter : IRepoPresenter
    {
        #region Private Member
        IRepoOrderView localView;
        AsyncManager localAsync;
        DataBaseService localService;
        #endregion

        #region Construction
        public RepoPresenter(IRepoOrderView view)
        {
            localView = view;
            // FailHandle serves as the async manager's error callback as well as the handler used
            // in the catch blocks below.
            localAsync = new AsyncManager(localView.FailHandle);
            localService = new DataBaseService();
        }
        #endregion

        #region Public Funcation
        /// <summary>
        /// A new request stops a still-running order call before it starts. The mortgage list is
        /// passed to the worker unchanged.
        /// </summary>
        public void InsOrder(RepoOrderParam args, List<RepoPreviewEntity> martgageList)
        {
            if (localAsync.IsRunning<RepoOrderParam, List<RepoPreviewEntity>>(insOrder))
            {
                localAsync.StopInvoke<RepoOrderParam, List<RepoPreviewEntity>>(insOrder);
            }
            localAsync.BeginInvoke<RepoOrderParam, List<RepoPreviewEntity>>(insOrder, args, martgageList);
        }

        /// <summary>
        /// Runs synchronously through the database service with the form, the parameters and the
        /// mortgage list, without going through the async manager.
        /// </summary>
        public void OrderRisk(System.Windows.Forms.Form baseFrom, RepoOrderParam args, List<RepoPreviewEntity> martgageList)
        {
            localService.RepoRiskService(baseFrom, args, martgageList);
        }

        public void InsOptionSave(RepoInsParam args)
        {
            if (localAsync.IsRunning<RepoInsParam>(saveInsOption))
            {
                localAsync.StopInvoke<RepoInsParam>(saveInsOption);
            }
            localAsync.BeginInvoke<RepoInsParam>(saveInsOption, args);
        }

        public void GetBankAllFee(RepoOrderParam args, List<RepoPreviewEntity> martgageList)
        {
            if (localAsync.IsRunning<RepoOrderParam, List<RepoPreviewEntity>>(getBankAllFee))
            {
                localAsync.StopInvoke<RepoOrderParam, List<RepoPreviewEntity>>(getBankAllFee);
            }
            localAsync.BeginInvoke<RepoOrderParam, List<RepoPreviewEntity>>(getBankAllFee, args, martgageList);
        }
        #endregion

        #region Private Member Function
        /// <summary>
        /// Builds one fee request for the whole repo. The number of selected mortgage entries only
        /// decides StockCountType; the entries' own values are not sent.
        /// </summary>
        private void getBankAllFee(AsyncContext context, RepoOrderParam args, List<RepoPreviewEntity> martgageList)
        {
            try
            {
                // A non-positive repo balance or a missing report code drops the request without
                // calling UpdateFee.
                if (args.RepoBalance <= 0 || string.IsNullOrEmpty(args.ReportCode))
                    return;
                LSOUTPUT_银行间公共_银行间费用计算 outArgs = new LSOUTPUT_银行间公共_银行间费用计算();
                // The count stays 0 when no list is passed. For example, 3 selected entries send
                // StockCountType '0', while one, none or a null list send '1'.
                int lsh = 0;

                List<RepoPreviewEntity> selectCodeList;
                if (null!= martgageList)
                {
                    selectCodeList = martgageList.FindAll(o => o.Selected);
                    lsh = selectCodeList.Count;
                }

                int stockCount = lsh;
                // FaceBalance and InsBalance both carry the repo balance times 10000, so a
                // RepoBalance of 2 sends 20000 for each. InsPrice carries the repo rate.
                zl_obankfee feeArgs = new zl_obankfee
                {
                    FundId = args.FundId,
                    AssetId = args.AssetId,
                    EntrustDirection = args.EntrustDirection,
                    ReportCode = args.ReportCode,
                    MarketNo = args.MarketNo,
                    FaceBalance = args.RepoBalance * 10000,        //待清算数量，以成交数量代替
                    InsBalance = args.RepoBalance * 10000,        //无需杠杆用户应填写的买断资金，以成交金额市值代替
                    InsPrice = args.RepoRate,
                    StockCountType = stockCount > 1 ? '0' : '1',
                    SettleType = args.FirstSettleType,
                };
                if (context.NeedStop)
                    return;
                outArgs = this.localService.GetBankFee(feeArgs);
                // The second stop check stops a superseded request from overwriting the fee of the
                // newer one.
                if (context.NeedStop)
                    return;
                localAsync.CallView<LSOUTPUT_银行间公共_银行间费用计算>(localView.UpdateFee, outArgs);
            }
            catch (Exception ex)
            {
                localAsync.CallView<Exception>(localView.FailHandle, new OException(Properties.Resources.GetFeeFail, ex, false));
            }
        }

        private void insOrder(AsyncContext context, RepoOrderParam args, List<RepoPreviewEntity> list)
        {
            try
            {
                // The stop check happens only before the order is sent. Once the service call
                // starts, the worker runs on to the cache write and the view call.
                if (context.NeedStop)
                    return;
                // The service receives the mortgage list and the view's OrderRiskConfirm as a
                // callback, so the confirmation answer comes from the view.
                BankOrderDetailOut result = localService.RepoInsOrder(args, list, order =>
                {
                    return localView.OrderRiskConfirm(order);
                });
                // A null result or an empty order list ends the call without touching the caches
                // or the view.
                if (result == null || result.LstOrderOut == null || result.LstOrderOut.Count < 1)
                    return;
                BankInsCache cacheIns = getInsCache(args);
                BankInsStockCache cacheStock = getInsStockCache(args);
                // Only the first returned order is converted, while the cache objects come from
                // the request arguments.
                RepoInsResult insResult = localService.converInsOut(result.LstOrderOut[0], args);

                this.insCacheAdd(cacheIns, cacheStock, insResult);
                localView.OrderResult(insResult);
            }
            catch (Exception ex)
            {
                localView.FailHandle(ex);
            }
        }

        /// <summary>
        /// Mirrors the bond version but sets its own display type and no priority, because
        /// getInsCache already filled InsPriority. A null result or a non-zero ErrorNo leaves both
        /// caches unchanged.
        /// </summary>
        private void insCacheAdd(BankInsCache insCache, BankInsStockCache insStockCache, RepoInsResult insResult)
        {
            if (insResult == null)
                return;
            if (insResult.ErrorNo != 0)
                return;
            insCache.InsId = insResult.InsId;
            insCache.InsStatus = insResult.InsStatus;
            insCache.InsBatchSerialNo = insResult.InsBatchId;
            insCache.InsDisplayType = (int)BankInsDisplayType.bank_ni_hui_gou;
            insCache.InsType = '1';
            insStockCache.InsId = insResult.InsId;
            InsCacheOperation.BankInsCacheAdd(insCache);
            InsCacheOperation.BankInsStockCacheAdd(insStockCache);
        }

        /// <summary>
        /// Unlike the bond cache, the end date comes from InsEndDate and InsPriority is set here.
        /// The market number is fixed at 5.
        /// </summary>
        private BankInsCache getInsCache(RepoOrderParam args)
        {
            var ret = new BankInsCache()
            {
                FundId = args.FundId,
                AssetId = args.AssetId,
                CombiId = args.CombiId,
                MarketNo = 5,
                InsBeginDate = args.InsBeginDate,
                InsEndDate = args.InsEndDate,
                Remark = args.Remark,
                DirectOperator = args.DirectOperator,
                TradeOperator = args.TradeOperator,
                InsPriority = args.InsPriority
            };
            return ret;
        }

        /// <summary>
        /// InsAmount is the repo balance times 100, so 2 becomes 200. Both settlement dates become
        /// eight-digit year-month-day integers through the yyyyMMdd format. InsBalance takes
        /// DueHuankuanBalance, while DealBalance is stored separately.
        /// </summary>
        private BankInsStockCache getInsStockCache(RepoOrderParam args)
        {
            var ret = new BankInsStockCache()
            {
                InsStockId = 1,
                FundId = args.FundId,
                AssetId = args.AssetId,
                CombiId = args.CombiId,
                ReportCode = args.ReportCode,
                EntrustDirection = args.EntrustDirection,
                InsAmount = (double)(args.RepoBalance * 100),//填报单位：手
                MarketNo = args.MarketNo,
                InsPrice = args.RepoRate,
                InsBalance = args.DueHuankuanBalance,
                HgDays = (double)args.RepoDays,
                ClearSpeed = args.ClearSpeed,
                DealBalance = args.DealBalance,
                TotalFee = args.TotalFee,
                ContactId = args.LinkManNo,
                TradeRivalNo = BankCommonFunc.GetRivalId(args.TradeRivalCode),
                FirstSettleDate = Convert.ToInt32(args.FirstSettlementDate.ToString("yyyyMMdd")),
                FirstSettleType = args.FirstSettleType,
                ExpireSettleDate = Convert.ToInt32(args.DueSettlementDate.ToString("yyyyMMdd")),
                ExpireSettleType = args.ExpireSettleType
            };
            return ret;
        }

        /// <summary>
        /// Save runs before the stop check, so a superseded call still saves; only the
        /// InsOptionLoad refresh is skipped.
        /// </summary>
        private void saveInsOption(AsyncContext context, RepoInsParam args)
        {
            try
            {
                args.Save();
                if (context.NeedStop)
                    return;
                localAsync.CallView(localView.InsOptionLoad);
            }
            catch (Exception ex)
            {
                localAsync.CallView<Exception>(localView.FailHandle, new OException(Properties.Resources.SaveInsOptionError, ex, false));
            }
        }
        #endregion
    }
}
