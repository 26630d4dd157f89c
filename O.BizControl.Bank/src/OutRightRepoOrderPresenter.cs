/*
 * Drives the out-right repo instruction screen with the same pattern as the confirm presenter.
 * Lookups and the risk check call OutRightRepoService directly. Saving parameters, fee calculation
 * and placing the instruction run in the background through AsyncManager, and each restart stops
 * an earlier run of the same worker. The order worker sends the instruction with a
 * risk-confirmation callback to the view and converts the first returned item. On success it adds
 * an instruction entry and its stock entry to the client cache before handing the result to
 * OrderResult, and errors go to _view.Error.
 */
using System;
using System.Windows.Forms;
using O.Common.LogicService;

namespace O.BizControl.Bank
{
    class OutRightRepoOrderPresenter : IOutRightRepoOrderPresenter
    {
        /// <summary>
        /// 异步实例
        /// </summary>
        Common.Thread.AsyncManager _asyncManager;

        IOutRightRepoOrderView _view;

        OutRightRepoService _service;

        public OutRightRepoOrderPresenter(IOutRightRepoOrderView view)
        {
            _view = view;
            _service = new OutRightRepoService();
            // The handler given to the async manager forwards any error it reports to _view.Error.
            _asyncManager = new Common.Thread.AsyncManager((p) => { _view.Error(p); });
        }

        /// <summary>
        /// 保存交易参数
        /// </summary>
        /// <param name="args"></param>
        public void InsOptionSave(OutRightRepoInsParam args)
        {
            // A save still running is stopped before the new one begins, so only the latest
            // parameters lead to InsOptionLoad.
            if (_asyncManager.IsRunning<OutRightRepoInsParam>(SaveInsOption))
            {
                _asyncManager.StopInvoke<OutRightRepoInsParam>(SaveInsOption);
            }

            _asyncManager.BeginInvoke<OutRightRepoInsParam>(SaveInsOption, args);
        }

        /// <summary>
        /// 保存指令交易参数
        /// </summary>
        /// <param name="context"></param>
        /// <param name="args"></param>
        private void SaveInsOption(Common.Thread.AsyncContext context, OutRightRepoInsParam args)
        {
            // NeedStop is read only after Save, so a stopped run has still saved; it only skips
            // InsOptionLoad, and failures arrive wrapped with the SaveInsOptionError text.
            try
            {
                args.Save();
                if (context.NeedStop) return;
                _asyncManager.CallView(() => { _view.InsOptionLoad(); });
            }
            catch (Exception ex)
            {
                _asyncManager.CallView<Exception>(_view.Error, new Common.Public.OException(Properties.Resources.SaveInsOptionError, ex, false));
            }
        }

        /// <summary>
        /// 获取债券最近付息日
        /// </summary>
        /// <param name="reportCode"></param>
        /// <param name="currentDate"></param>
        /// <returns></returns>
        public LSOUTPUT_基础信息_债券付息周期表最近起息日获取 GetLatestIntDate(string reportCode, int currentDate)
        {
            // Synchronous pass-through; the caller waits for the service.
            return _service.GetLatestIntDate(reportCode, currentDate);
        }

        /// <summary>
        /// 下指令
        /// </summary>
        /// <param name="args"></param>
        public void InsOrder(OutRightRepoInputParamEntity args)
        {
            // Order names the private (AsyncContext, entity) worker, not this method; a running
            // order is stopped before the new one starts.
            if (_asyncManager.IsRunning<OutRightRepoInputParamEntity>(Order))
            {
                _asyncManager.StopInvoke<OutRightRepoInputParamEntity>(Order);
            }


            _asyncManager.BeginInvoke<OutRightRepoInputParamEntity>(Order, args);
        }

        /// <summary>
        /// 风控
        /// </summary>
        /// <returns></returns>
        public void OrderRisk(Form baseFrom, OutRightRepoInputParamEntity args)
        {
            // Runs outside the async manager with the given form, so it blocks the caller until
            // the service returns.
            _service.RiskService(baseFrom, args);
        }

        /// <summary>
        /// 取费用
        /// </summary>
        /// <param name="args"></param>
        public void GetBankAllFee(OutRightRepoInputParamEntity args)
        {
            // The fee worker is restarted the same way, so only the newest request can reach
            // UpdateFee.
            if (_asyncManager.IsRunning<OutRightRepoInputParamEntity>(GetFee))
            {
                _asyncManager.StopInvoke<OutRightRepoInputParamEntity>(GetFee);
            }

            _asyncManager.BeginInvoke<OutRightRepoInputParamEntity>(GetFee, args);
        }

        /// <summary>
        ///取费用 
        /// </summary>
        /// <param name="context"></param>
        /// <param name="args"></param>
        private void GetFee(Common.Thread.AsyncContext context, OutRightRepoInputParamEntity args)
        {
            try
            {
                // Incomplete input is dropped without telling the view: a zero or negative amount
                // or first settle balance, or a blank repo code, means no fee call.
                if (args.InsAmount <= 0 || args.FirstSettleBalance <= 0 || string.IsNullOrWhiteSpace(args.RepoReportCode))
                {
                    return;
                }
                if (context.NeedStop) return;

                var result = new Common.LogicServiceFIX.LSOUTPUT_银行间公共_银行间费用计算();
                // The amount is multiplied by 10000 into face value, so 50 gives FaceBalance
                // 500000; HgDays takes Useday.
                Common.LogicServiceFIX.zl_obankfee feeParam = new Common.LogicServiceFIX.zl_obankfee
                {
                    FundId = args.FundId,
                    AssetId = args.AssetId,
                    EntrustDirection = args.EntrustDirection,
                    StockCountType = '1',
                    ReportCode = args.RepoReportCode,
                    MarketNo = args.MarketNo,
                    FaceBalance = args.InsAmount * 10000,
                    InsBalance = args.FirstSettleBalance,
                    InsPrice = args.FirstNetPrice,
                    SettleType = args.FirstSettleType,
                    HgDays = args.Useday
                };

                if (context.NeedStop) return;
                result = _service.GetBankFee(feeParam);

                // A run stopped while the service computed the fee returns here instead of showing
                // a stale fee.
                if (context.NeedStop) return;
                _asyncManager.CallView<Common.LogicServiceFIX.LSOUTPUT_银行间公共_银行间费用计算>(_view.UpdateFee, result);

            }
            catch (Exception ex)
            {
                _asyncManager.CallView<Exception>(_view.Error, new Common.Public.OException(Properties.Resources.GetFeeFail, ex, false));
            }

        }

        /// <summary>
        /// 发出指令
        /// </summary>
        /// <param name="context"></param>
        /// <param name="args"></param>
        private void Order(Common.Thread.AsyncContext context, OutRightRepoInputParamEntity args)
        {
            try
            {
                // Order never reads context.NeedStop, so a stopped run still sends the instruction
                // and reports its result; a null result or empty LstOrderOut ends silently.
                var detailOut = _service.Order(args, c => _view.OrderRiskConfirm(c));
                if (detailOut == null || detailOut.LstOrderOut == null || detailOut.LstOrderOut.Count < 1)
                {
                    return;
                }

                // Both cache entries are built from the input before the outcome is known;
                // insCacheAdd fills in and stores them only when the order succeeded.
                var insCache = getInsCache(args);

                var insStockCache = getInsStockCache(args);

                // Only the first order output is converted, cached and shown.
                var result = _service.ConverInsOut(detailOut.LstOrderOut[0], args);

                insCacheAdd(insCache, insStockCache, result, args);

                _asyncManager.CallView<OutRightRepoInsResult>(_view.OrderResult, result);

            }
            catch (Exception ex)
            {
                _asyncManager.CallView<Exception>(_view.Error, ex);
            }
        }

        /// <summary>
        /// 添加cache
        /// </summary>
        /// <param name="insCache"></param>
        /// <param name="insStockCache"></param>
        /// <param name="insResult"></param>
        /// <param name="args"></param>
        private void insCacheAdd(O.BizCommon.FixCache.BankInsCache insCache, O.BizCommon.FixCache.BankInsStockCache insStockCache, OutRightRepoInsResult insResult, OutRightRepoInputParamEntity args)
        {
            // A missing or failed result leaves the cache untouched; on success both entries get
            // the same InsId from the result, tying the stock row to its instruction, and the
            // status, batch, display, type and priority values are set here rather than in
            // getInsCache.
            if (insResult == null) return;
            if (insResult.ErrorNo != 0) return;
            insCache.InsId = insResult.InsId;
            insCache.InsStatus = insResult.InsStatus;
            insCache.InsBatchSerialNo = insResult.InsBatchId;
            insCache.InsDisplayType = 12;
            insCache.InsType = '1';
            insCache.InsPriority = args.InsPriority;
            insStockCache.InsId = insResult.InsId;

            // The instruction entry is added before its stock entry.
            O.FixBizCommon.InsCacheOperation.BankInsCacheAdd(insCache);
            O.FixBizCommon.InsCacheOperation.BankInsStockCacheAdd(insStockCache);
        }

        /// <summary>
        /// 获取指令实体
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        private O.BizCommon.FixCache.BankInsCache getInsCache(OutRightRepoInputParamEntity args)
        {
            // MarketNo is fixed at 5 here regardless of args.MarketNo; ids and status are filled
            // in later by insCacheAdd.
            var insCache = new O.BizCommon.FixCache.BankInsCache
            {
                FundId = args.FundId,
                AssetId = args.AssetId,
                CombiId = args.CombiId,
                MarketNo = 5,
                InsBeginDate = args.InsBeginDate,
                InsEndDate = args.InsEndDate,
                Remark = args.Remark,
                DirectOperator = args.DirectOperator,
                TradeOperator = args.TradeOperator
            };

            return insCache;
        }

        /// <summary>
        /// 获取指令标的cache
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        private O.BizCommon.FixCache.BankInsStockCache getInsStockCache(OutRightRepoInputParamEntity args)
        {
            // The instruction carries exactly one stock row, numbered 1; InsPrice takes the repo
            // rate and InsBalance the first settle balance.
            var insStockCache = new O.BizCommon.FixCache.BankInsStockCache
            {
                InsStockId = 1,
                FundId = args.FundId,
                AssetId = args.AssetId,
                CombiId = args.CombiId,
                ReportCode = args.RepoReportCode,
                EntrustDirection = args.EntrustDirection,
                InsAmount = args.InsAmount * 10000 / 100,//转换为手 
                NetPrice = args.FirstNetPrice,
                ExpireNetPrice = args.ExpireNetPrice,
                FullPrice = args.FirstFullPrice,
                ExpireFullPrice = args.ExpireFullPrice,
                FirstInterest = args.FirstTotalInterest,
                ExpireInterest = args.ExpireTotalInterest,
                FirstYieldRate = args.FirstYield,
                MatureYield = args.ExpireYield,
                YieldRateType = '1',
                MarketNo = args.MarketNo,
                StockType = 14,
                InsPrice = args.RepoRate,
                InsBalance = args.FirstSettleBalance,
                ExpireSettleBalance = args.ExpireSettleBalance,
                TradeRivalNo = BankCommonFunc.GetRivalId(args.RivalCode),
                ContactId = args.LinkManNo
            };

            return insStockCache;
        }

        /// <summary>
        /// 获取是否付息日，到期交割日天数
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public LSOUTPUT_基础信息_最近付息日至到期交割日天数 GetIsPayInterest(OutRightRepoInputParamEntity args)
        {
            // Both interest helpers pass the pledge bond's code, not the repo code, and run
            // synchronously.
            return _service.GetIsPayInterest(args.PledgeReportCode, args.MarketNo, args.FirstSettleDate, args.ExpireSettleDate);
        }

        /// <summary>
        /// 获取当期起息日至右付息日天数
        /// </summary>
        public double GetHalfPayInterest(OutRightRepoInputParamEntity args)
        {
            return _service.GetHalfPayInterest(args.PledgeReportCode, args.MarketNo, args.FirstSettleDate, args.ExpireSettleDate);
        }
    }
}
