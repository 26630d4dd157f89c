/*
 * Places interbank new orders, computes interbank fees, runs a risk check and saves order options
 * on behalf of an order view. InsOrder, GetBankAllFee and InsOptionSave each stop a still-running
 * call of their worker on the shared AsyncManager and then start it again. OrderRisk instead
 * builds its request and calls the service directly. insOrder sends the order list with the alz
 * callback so the service can ask the view to confirm risk rules. For each successful output it
 * fills an instruction cache entry and a stock cache entry and adds them through
 * InsCacheOperation, then passes all results to OrderResult. Failures reach FailHandle, and fee
 * and option errors are first wrapped in an OException with a resource message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using O.BizControl.Bank.Properties;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.LogicServiceFIX;
using O.Common.Public;
using O.Common.Thread;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间下单Presenter
    /// </summary>
    class MatchPresenter : IMatchPresenter
    {
        private IMatchOrderView localView;
        private AsyncManager localAsync;
        private DataBaseService localService;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="view">IMatchOrderView</param>
        public MatchPresenter(IMatchOrderView view)
        {
            this.localView = view;
            this.localAsync = new AsyncManager(view.FailHandle);
            this.localService = new DataBaseService();
        }

        /// <summary>
        /// 银行间新券下单
        /// </summary>
        /// <param name="args">银行间下单数据</param>
        public void InsOrder(List<MatchOrderIn> args)
        {
            if (localAsync.IsRunning<List<MatchOrderIn>>(insOrder))
            {
                localAsync.StopInvoke<List<MatchOrderIn>>(insOrder);
            }
            localAsync.BeginInvoke<List<MatchOrderIn>>(insOrder, args);
        }

        /// <summary>
        /// 获取银行间费用
        /// </summary>
        /// <param name="args">输入参数</param>
        public void GetBankAllFee(MatchOrderIn args)
        {
            // A fee request that is still running is stopped, so each new call starts a fresh
            // calculation. The fee reaches the view only through UpdateFee.
            if (localAsync.IsRunning<MatchOrderIn>(getBankAllFee))
            {
                localAsync.StopInvoke<MatchOrderIn>(getBankAllFee);
            }
            localAsync.BeginInvoke<MatchOrderIn>(getBankAllFee, args);
        }

        /// <summary>
        /// 风控检查
        /// </summary>
        /// <param name="args">输入参数</param>
        public void OrderRisk(Form baseFrom,List<MatchOrderIn> args)
        {
            // Runs on the caller's thread, not through localAsync. Header fields such as fund,
            // asset, combi, dates, market and operator are read from the first order only, so args
            // must hold at least one item. InvestType is fixed to '1'.
            MatchRiskServiceInParam matchRiskSerivceInParams = new MatchRiskServiceInParam();

            matchRiskSerivceInParams.AssetId = args[0].AssetId;
            matchRiskSerivceInParams.ClearSpeed = args[0].ClearSpeed;
            matchRiskSerivceInParams.CombiId = args[0].CombiId;
            matchRiskSerivceInParams.FirstSettleType = args[0].FirstSettleType;
            matchRiskSerivceInParams.FundId = args[0].FundId;
            matchRiskSerivceInParams.InsBeginDate = args[0].InsBeginDate;
            matchRiskSerivceInParams.InsEndDate = args[0].InsEndDate;
            matchRiskSerivceInParams.InvestType = '1';
            matchRiskSerivceInParams.MarketNo = args[0].MarketNo;
            matchRiskSerivceInParams.TradeOperator = args[0].TradeOperator;
            matchRiskSerivceInParams.YieldRateType = args[0].YieldType;

            // Each order becomes one check row whose RiskContextId is i + 1, so three orders get
            // ids 1, 2 and 3. Face balance is FaceNumber times 10000. The four per-row lists are
            // appended in the same order and can repeat values.
            for (int i = 0; i < args.Count; i++)
            {
                matchRiskSerivceInParams.InsRiskCheckInList.Add(new zl_oinsbondmatchcheck_in()
                {
                    RiskContextId = i + 1,
                    ContactId = args[i].LinkManNo,
                    EntrustDirection = args[i].EntrustDirection,
                    FaceBalance =args[i].FaceNumber * 10000L,
                    FullPrice = args[i].FullPrice,
                    InsBalance = args[i].SettleBalance,
                    InsPrice = args[i].InsPrice,
                    MatureYield = args[i].Yield,
                    Remark = args[i].Remark,
                    ReportCode = args[i].StockCode,
                    TotalFee = args[i].TotalFee,
                    TradeRivalNo = args[i].RivalNo
                });

                matchRiskSerivceInParams.ListReportCode.Add(args[i].StockCode);
                matchRiskSerivceInParams.ListFundId.Add(args[i].FundId);
                matchRiskSerivceInParams.ListAssetId.Add(args[i].AssetId);
                matchRiskSerivceInParams.ListCombiId.Add(args[i].CombiId);
            }
            // baseFrom is passed through to the service. Nothing is returned here and nothing is
            // sent to the view.
            localService.MatchRiskService(baseFrom,matchRiskSerivceInParams);
        }

        public void InsOptionSave(MatchInsParam args)
        {
            if (localAsync.IsRunning<MatchInsParam>(saveInsOption))
            {
                localAsync.StopInvoke<MatchInsParam>(saveInsOption);
            }
            localAsync.BeginInvoke<MatchInsParam>(saveInsOption, args);
        }

        #region 本地方法
        /// <summary>
        /// 银行间新券下单
        /// </summary>
        /// <param name="args">银行间下单数据</param>
        private void insOrder(AsyncContext context, List<MatchOrderIn> args)
        {
            try
            {
                // alz lets the service ask the view to confirm risk rules during the order call.
                BankOrderDetailOut res = localService.MatchInsOrder(args,alz);

                // A null result or an empty output list ends the run without calling OrderResult
                // or FailHandle.
                if (res == null || res.LstOrderOut == null || res.LstOrderOut.Count < 1)
                {
                    return;
                }

                List<BankInsResult> bankInsResult = new List<BankInsResult>();

                for (int i = 0; i < args.Count; i++)
                {
                    // Every cache entry takes its batch number from the first output, while each
                    // result comes from the output at the same index as its input. If there are
                    // fewer outputs than inputs, the indexing throws into the catch below.
                    var insCache = getInsCache(args[i], res.LstOrderOut[0].InsBatchSerialNo);
                    var statCache = getInsStockCache(args[i]);
                    var resInParam = res.LstOrderOut[i];

                    var insResult = localService.converInsOut(resInParam,args[i]);
                    // Cache entries are added only for successful results, but every result,
                    // whether it failed or not, is passed to the view.
                    insCacheAdd(insCache, statCache, insResult,args[i]);


                    bankInsResult.Add(insResult);
                }
                localAsync.CallView<List<BankInsResult>>(localView.OrderResult, bankInsResult);
            }
            catch (Exception e)
            {
                localAsync.CallView<Exception>(localView.FailHandle, e);
            }
        }

        private void insCacheAdd(BankInsCache insCache, BankInsStockCache insStockCache, BankInsResult insResult, MatchOrderIn args)
        {
            if (insResult == null)
            {
                return;
            }

            if (insResult.ErrorNo != 0)
            {
                return;
            }

            // The service's InsId, status and batch id overwrite the values set when the entry was
            // built, including the batch number taken from the first output.
            insCache.InsId = insResult.InsId;
            insCache.InsStatus = insResult.InsStatus;
            insCache.InsBatchSerialNo = insResult.InsBatchId;
            insCache.InsDisplayType = 15;
            insCache.InsType = '1';
            insCache.InsPriority = args.InsPriority;

            // The stock entry is linked to its instruction entry by this shared InsId.
            insStockCache.InsId = insResult.InsId;

            //缓存新增
            InsCacheOperation.BankInsCacheAdd(insCache);
            InsCacheOperation.BankInsStockCacheAdd(insStockCache);
        }

        /// <summary>
        /// 初始化新券下单缓存
        /// </summary>
        /// <param name="args">下单参数</param>
        /// <param name="pihao">批号</param>
        private BankInsCache getInsCache(MatchOrderIn args, int pihao)
        {
            BankInsCache insCache = new BankInsCache();

            // The batch number set here is replaced by the service's batch id when the result
            // succeeds. The direct operator comes from the session's OperatorNo.
            insCache.InsBatchSerialNo = pihao;

            //新增券缓存
            insCache.FundId = args.FundId;
            insCache.AssetId = args.AssetId;
            insCache.CombiId = args.CombiId;
            insCache.MarketNo = 5;
            insCache.InsBeginDate = args.InsBeginDate;
            insCache.InsEndDate = args.SettleDate;
            insCache.Remark = args.Remark;
            insCache.DirectOperator = O.Common.GlobalContext.GContext.Get<IAppSession>().OperatorNo;
            insCache.TradeOperator = args.TradeOperator;

            return insCache;
        }

        private BankInsStockCache getInsStockCache(MatchOrderIn args)
        {
            BankInsStockCache statCache = new BankInsStockCache();
            // Every stock entry built here gets InsStockId 1.
            statCache.InsStockId = 1;
            statCache.FundId = args.FundId;
            statCache.AssetId = args.AssetId;
            statCache.CombiId = args.CombiId;
            statCache.ReportCode = args.StockCode;
            statCache.EntrustDirection = args.EntrustDirection;
            // Uses long arithmetic: FaceNumber times 10000, divided by 100. A FaceNumber of 5
            // gives 50000 and then 500.
            statCache.InsAmount = args.FaceNumber * 10000L / 100L;
            statCache.FullPrice = args.FullPrice;
            statCache.MatureYield = args.Yield;
            statCache.YieldRateType = args.YieldType;
            statCache.MarketNo = args.MarketNo;
            statCache.StockType = args.StockTypeID;
            statCache.InsPrice = args.InsPrice;
            statCache.InsBalance = args.SettleBalance;
            statCache.TradeRivalNo = BankCommonFunc.GetRivalId(args.RivalCode);
            statCache.ContactId = args.LinkManNo;

            return statCache;
        }

        /// <summary>
        /// Save runs before the stop check, so a stopped call keeps the saved options but skips
        /// InsOptionLoad. Failures are wrapped with the SaveInsOptionError message.
        /// </summary>
        private void saveInsOption(AsyncContext context, MatchInsParam args)
        { 
            try
            {
                args.Save();

                if (context.NeedStop)
                {
                    return;
                }
                localAsync.CallView(localView.InsOptionLoad);
            }
            catch (Exception err)
            {
                localAsync.CallView<Exception>(localView.FailHandle, new OException(Resources.SaveInsOptionError, err));
            }
        }
        
        private void getBankAllFee(AsyncContext context, MatchOrderIn args)
        {
            try
            {
                // Incomplete input ends the run without calling the view, so the fee last shown
                // stays on screen. Input is incomplete when the face number or the settle balance
                // is not positive, or when the stock code is empty.
                if (args.FaceNumber <= 0 || args.SettleBalance <= 0 || string.IsNullOrEmpty(args.StockCode))
                {
                    return;
                }

                // NeedStop is checked before the request is built, and both before and after the
                // service call. A request that a newer GetBankAllFee has stopped therefore never
                // sends its fee to UpdateFee.
                if (context.NeedStop)
                {
                    return;
                }

                LSOUTPUT_银行间公共_银行间费用计算 lsout = new LSOUTPUT_银行间公共_银行间费用计算();

                // FaceBalance uses FaceNumber times 10000, as in the risk check. StockCountType is
                // fixed to '1'.
                zl_obankfee lsinpm = new zl_obankfee()
                {
                    FundId = args.FundId,
                    AssetId = args.AssetId,
                    EntrustDirection = args.EntrustDirection,
                    StockCountType = '1',
                    ReportCode = args.StockCode,
                    MarketNo =args.MarketNo,
                    FaceBalance = args.FaceNumber * 10000L,
                    InsBalance = args.SettleBalance,
                    InsPrice = args.InsPrice,
                    SettleType = args.FirstSettleType
                };

                if (context.NeedStop)
                {
                    return;
                }

                lsout = localService.GetBankFee(lsinpm);

                if (context.NeedStop)
                {
                    return;
                }
                localAsync.CallView<LSOUTPUT_银行间公共_银行间费用计算>
                    (localView.UpdateFee, lsout);
            }
            catch (Exception e)
            {
                // Every failure, including one from the service, reaches FailHandle wrapped with
                // the GetFeeFail message.
                localAsync.CallView<Exception>(localView.FailHandle,
                    new OException(Resources.GetFeeFail, e)); 
            }
        }
        #endregion

        #region 回调方法
        /// <summary>
        /// This callback is handed to the service. Its bool is the view's answer from
        /// OrderRiskConfirm for the given rule list.
        /// </summary>
        bool alz( List< O.FixBizCommon.RuleInfo> paramIn)
        {
            return localView.OrderRiskConfirm(paramIn);
        }

        #endregion
    }
}
