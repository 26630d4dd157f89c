/*
 * Drives the bond order form: placing an order, computing bank fees, running a risk check and
 * saving instruction options. Order, fee and save requests each go through one AsyncManager, which
 * stops a still-running call of the same worker before it starts the new one. The risk check alone
 * runs on the caller's thread. A placed order's first reply is converted to a BankInsResult,
 * written into instruction caches built from the request, and shown through OrderResult. Failures
 * reach the view's FailHandle, and the fee and save paths first wrap them in an OException with a
 * resource message.
 */
using System;
using System.Linq;
using O.BizCommon.FixCache;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.LogicServiceFIX;
using O.Common.Public;
using O.Common.Thread;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    internal class BondPresenter : IBondPresenter
    {
        #region Private Member
        IBondOrderView localView;
        AsyncManager localAsync;
        DataBaseService localService;
        #endregion

        #region Construction
        public BondPresenter(IBondOrderView view)
        {
            localView = view;
            // FailHandle is both the async manager's error callback and the target of every catch
            // block below.
            localAsync = new AsyncManager(localView.FailHandle);
            localService = new DataBaseService();
        }
        #endregion

        #region Public Fucntion
        public void InsOrder(BondOrderIn args)
        {
            if (localAsync.IsRunning<BondOrderIn>(insOrder))
            {
                localAsync.StopInvoke<BondOrderIn>(insOrder);
            }
            localAsync.BeginInvoke<BondOrderIn>(insOrder, args);
        }

        public void GetBankAllFee(BondOrderIn args)
        {
            if (localAsync.IsRunning<BondOrderIn>(getBankAllFee))
            {
                localAsync.StopInvoke<BondOrderIn>(getBankAllFee);
            }
            localAsync.BeginInvoke<BondOrderIn>(getBankAllFee, args);
        }

        /// <summary>
        /// Runs synchronously through the database service with the given form and bypasses the
        /// async manager, so an earlier risk call is not stopped.
        /// </summary>
        public void OrderRisk(System.Windows.Forms.Form baseFrom, BondOrderIn args)
        {
            localService.BondRiskService(baseFrom, args);
        }

        public void InsOptionSave(BondInsParam args)
        {
            if (localAsync.IsRunning<BondInsParam>(saveInsOption))
            {
                localAsync.StopInvoke<BondInsParam>(saveInsOption);
            }
            localAsync.BeginInvoke<BondInsParam>(saveInsOption, args);
        }
        #endregion

        #region Private Member Function
        private void insOrder(AsyncContext context, BondOrderIn args)
        {
            try
            {
                // The service is given the view's OrderRiskConfirm as a callback, so the
                // confirmation answer for an order comes from the view.
                BankOrderDetailOut result = localService.InsOrder(args, order =>
                {
                    return localView.OrderRiskConfirm(order);
                });
                // A null result or an empty order list ends the call silently, with no cache write
                // and no view callback.
                if (result == null || result.LstOrderOut == null || result.LstOrderOut.Count < 1) return;
                BankInsCache cacheIns = getInsCache(args);
                BankInsStockCache cacheStock = getInsStockCache(args);
                // Only the first returned order is converted. The two cache objects are built from
                // the request arguments, not from the reply.
                BankInsResult insResult = localService.converInsOut(result.LstOrderOut[0], args);

                // The cache write is skipped for a null result or a non-zero ErrorNo, but
                // OrderResult is called either way with the converted result.
                this.insCacheAdd(cacheIns, cacheStock, insResult, args);
                localAsync.CallView<BankInsResult>(localView.OrderResult, insResult);
            }
            catch (Exception ex)
            {
                localAsync.CallView<Exception>(localView.FailHandle, ex);
            }
        }

        /// <summary>
        /// Copies the server-assigned InsId into both cache objects so the stock entry is tied to
        /// its instruction, then adds both. A null result or a non-zero ErrorNo leaves both caches
        /// untouched.
        /// </summary>
        private void insCacheAdd(BankInsCache insCache, BankInsStockCache insStockCache, BankInsResult insResult, BondOrderIn args)
        {
            if (insResult == null)
                return;
            if (insResult.ErrorNo != 0)
                return;
            insCache.InsId = insResult.InsId;
            insCache.InsStatus = insResult.InsStatus;
            insCache.InsBatchSerialNo = insResult.InsBatchId;
            insCache.InsDisplayType = (int)BankInsDisplayType.bank_issus_bond;
            insCache.InsType = '1';
            insCache.InsPriority = args.InsPriority;
            insStockCache.InsId = insResult.InsId;
            InsCacheOperation.BankInsCacheAdd(insCache);
            InsCacheOperation.BankInsStockCacheAdd(insStockCache);
        }

        /// <summary>
        /// The instruction end date comes from SettleDate, and the market number is fixed at 5
        /// rather than taken from the arguments. InsPriority is not set here; insCacheAdd fills it
        /// in.
        /// </summary>
        private BankInsCache getInsCache(BondOrderIn args)
        {
            var ret = new BankInsCache()
            {
                FundId = args.FundId,
                AssetId = args.AssetId,
                CombiId = args.CombiId,
                MarketNo = 5,
                InsBeginDate = args.InsBeginDate,
                InsEndDate = args.SettleDate,
                Remark = args.Remark,
                DirectOperator = args.DirectOperator,
                TradeOperator = args.TradeOperator
            };
            return ret;
        }

        /// <summary>
        /// InsAmount multiplies the face number by 10000 and divides by 100, so a FaceNumber of 5
        /// gives 500. The stock row id is always 1, and the rival id is looked up from the rival
        /// code.
        /// </summary>
        private BankInsStockCache getInsStockCache(BondOrderIn args)
        {
            var ret = new BankInsStockCache()
            {
                InsStockId = 1,
                FundId = args.FundId,
                AssetId = args.AssetId,
                CombiId = args.CombiId,
                ReportCode = args.StockCode,
                EntrustDirection = args.EntrustDirection,
                InsAmount = args.FaceNumber * 10000 / 100, // 产品要求填报单位为张
                FullPrice = args.FullPrice,
                MatureYield = args.Yield,
                YieldRateType = args.YieldType,
                MarketNo = args.MarketNo,
                StockType = args.StockTypeID,
                InsPrice = args.InsPrice,
                InsBalance = args.SettleBalance,
                TradeRivalNo = BankCommonFunc.GetRivalId(args.RivalCode),
                ContactId = args.LinkManNo,
            };
            return ret;
        }

        /// <summary>
        /// Save runs before the stop check, so a superseded call still saves; only the
        /// InsOptionLoad refresh of the view is skipped.
        /// </summary>
        private void saveInsOption(AsyncContext context, BondInsParam args)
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

        private void getBankAllFee(AsyncContext context, BondOrderIn args)
        {
            try
            {
                // A request with no face number, no settle balance or no stock code is dropped
                // without calling UpdateFee.
                if (args.FaceNumber <= 0 || args.SettleBalance <= 0 || string.IsNullOrEmpty(args.StockCode))
                    return;
                if (context.NeedStop)
                    return;

                LSOUTPUT_银行间公共_银行间费用计算 outArgs = new LSOUTPUT_银行间公共_银行间费用计算();
                // FaceBalance scales the face number by 10000, so a FaceNumber of 5 sends 50000.
                // StockCountType is fixed at '1' for bonds.
                zl_obankfee feeArgs = new zl_obankfee
                {
                    FundId = args.FundId,
                    AssetId = args.AssetId,
                    EntrustDirection = args.EntrustDirection,
                    StockCountType = '1',
                    ReportCode = args.StockCode,
                    MarketNo = args.MarketNo,
                    FaceBalance = args.FaceNumber * 10000,
                    InsBalance = args.SettleBalance,
                    InsPrice = args.InsPrice,
                    SettleType = args.FirstSettleType,
                };
                if (context.NeedStop)
                    return;
                outArgs = this.localService.GetBankFee(feeArgs);
                // Checking again after the service call stops a superseded request from
                // overwriting the fee of the newer request that replaced it.
                if (context.NeedStop)
                    return;
                localAsync.CallView<LSOUTPUT_银行间公共_银行间费用计算>(localView.UpdateFee, outArgs);
            }
            catch (Exception ex)
            {
                localAsync.CallView<Exception>(localView.FailHandle, new OException(Properties.Resources.GetFeeFail, ex, false));
            }
        }
        #endregion
    }
}
