/*
 * Drives the out-right repo confirmation screen. Some public methods query OutRightRepoService
 * directly and hand back its answer. Others start a background run through the presenter's
 * AsyncManager: saving parameters, fetching fees or sending the confirmation. Each restart stops
 * an earlier run of the same worker, and the workers check context.NeedStop between steps so that
 * a superseded run returns without reaching the view. Results and failures reach the view through
 * _asyncManager.CallView, and a successful confirmation is also put once into the client-wide
 * BankDealConfirm cache, keyed by its confirmation number.
 */
using System;
using O.Common.LogicService;

namespace O.BizControl.Bank
{
    class OutRightRepoConfirmPresenter : IOutRightRepoConfirmPresenter
    {
        /// <summary>
        /// 异步实例
        /// </summary>
        Common.Thread.AsyncManager _asyncManager;

        IOutRightRepoConfirmView _view;

        OutRightRepoService _service;

        /// <summary>
        /// Each presenter owns its own service and async manager; the handler given to the manager
        /// forwards any error it reports to _view.Error.
        /// </summary>
        public OutRightRepoConfirmPresenter(IOutRightRepoConfirmView view)
        {
            _view = view;
            _service = new OutRightRepoService();
            _asyncManager = new Common.Thread.AsyncManager((p) => { _view.Error(p); });
        }

        /// <summary>
        /// 保存交易参数
        /// </summary>
        /// <param name="args"></param>
        public void InsOptionSave(OutRightRepoTradeParam args)
        {
            // Restarting replaces rather than queues: a save still running is stopped first, so
            // only the latest parameters lead to InsOptionLoad.
            if (_asyncManager.IsRunning<OutRightRepoTradeParam>(SaveInsOption))
            {
                _asyncManager.StopInvoke<OutRightRepoTradeParam>(SaveInsOption);
            }

            _asyncManager.BeginInvoke<OutRightRepoTradeParam>(SaveInsOption, args);
        }

        /// <summary>
        /// 保存指令交易参数
        /// </summary>
        /// <param name="context"></param>
        /// <param name="args"></param>
        private void SaveInsOption(Common.Thread.AsyncContext context, OutRightRepoTradeParam args)
        {
            // NeedStop is read only after Save, so a stopped run has still persisted its
            // parameters and merely skips reloading the view; any failure reaches the view wrapped
            // in an OException carrying the SaveInsOptionError text.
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
            // Synchronous pass-through: the caller waits for the service, unlike the save, fee and
            // confirm paths.
            return _service.GetLatestIntDate(reportCode, currentDate);
        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="args"></param>
        public void Confirm(OutRightRepoConfirmEntity args)
        {
            // The method group Confirm here resolves to the private (AsyncContext, entity)
            // overload, the one matching the worker delegate; this public method only restarts
            // that worker.
            if (_asyncManager.IsRunning<OutRightRepoConfirmEntity>(Confirm))
            {
                _asyncManager.StopInvoke<OutRightRepoConfirmEntity>(Confirm);
            }


            _asyncManager.BeginInvoke<OutRightRepoConfirmEntity>(Confirm, args);
        }

        /// <summary>
        /// 取费用
        /// </summary>
        /// <param name="args"></param>
        public void GetBankAllFee(OutRightRepoConfirmEntity args)
        {
            if (_asyncManager.IsRunning<OutRightRepoConfirmEntity>(GetFee))
            {
                _asyncManager.StopInvoke<OutRightRepoConfirmEntity>(GetFee);
            }

            // The fee worker is restarted the same way, so rapid input changes leave only the
            // newest request able to call UpdateFee.
            _asyncManager.BeginInvoke<OutRightRepoConfirmEntity>(GetFee, args);
        }

        /// <summary>
        ///取费用 
        /// </summary>
        /// <param name="context"></param>
        /// <param name="args"></param>
        private void GetFee(Common.Thread.AsyncContext context, OutRightRepoConfirmEntity args)
        {
            try
            {
                // Incomplete input is dropped without a view update: a zero or negative amount or
                // first settle balance, or a blank repo code, means UpdateFee is not called.
                if (args.InsAmount <= 0 || args.FirstSettleBalance <= 0 || string.IsNullOrWhiteSpace(args.RepoReportCode))
                {
                    return;
                }
                if (context.NeedStop) return;

                var result = new Common.LogicServiceFIX.LSOUTPUT_银行间公共_银行间费用计算();
                // The instruction amount is multiplied by 10000 into face value, so an amount of
                // 50 gives FaceBalance 500000; HgDays takes Useday, not RepoDays.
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

                // Checking again after the service call keeps a run stopped during the fee
                // calculation from pushing a stale fee to the view.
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
        private void Confirm(Common.Thread.AsyncContext context, OutRightRepoConfirmEntity args)
        {
            try
            {
                // This is the only NeedStop check; once _service.Confirm is called the run goes on
                // to cache and report even if it is stopped meanwhile.
                if (context.NeedStop) return;
                // The callback lets the service ask the view for OrderRiskConfirm during the call;
                // a null result or an empty LstConfirmOut ends the run with no view update.
                var detailOut = _service.Confirm(args, c => _view.OrderRiskConfirm(c));
                if (detailOut == null || detailOut.LstConfirmOut == null || detailOut.LstConfirmOut.Count < 1)
                {
                    return;
                }
                // The cache entry is built from the input before conversion, and only the first
                // confirm output is converted, cached and shown.
                var confirmCache = GetConfirmCache(args);

                var result = _service.ConverRepoConfirm(detailOut.LstConfirmOut[0], args);

                confirmCacheAdd(confirmCache, result);

                _asyncManager.CallView<OutRightRepoConfirmResult>(_view.ConfirmResult, result);
            }
            catch (Exception ex)
            {
                _asyncManager.CallView<Exception>(_view.Error, ex);
            }
        }

        /// <summary>
        /// 生成交易确认Cache
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        private O.BizCommon.FixCache.BankDealConfirmCache GetConfirmCache(OutRightRepoConfirmEntity args)
        {
            // Most fields are copied from args, but MarketNo is fixed at 5, BusinessDate reuses
            // FirstSettleDate and CompanyId comes from the current app session.
            O.BizCommon.FixCache.BankDealConfirmCache confirmCache = new O.BizCommon.FixCache.BankDealConfirmCache()
            {
                FundId = args.FundId,
                AssetId = args.AssetId,
                CombiId = args.CombiId,
                MarketNo = 5,
                InsId = args.InsId,
                ReportCode = args.RepoReportCode,
                EntrustDirection = args.EntrustDirection,
                FaceBalance = args.FaceBalance,
                DealBalance = args.FirstSettleBalance,
                ClearSpeed = args.ClearSpeed,
                TradeRivalNo = BankCommonFunc.GetRivalId(args.RivalCode),
                ContactId = args.LinkManNo,
                FirstSettleDate = args.FirstSettleDate,
                ExpireSettleDate = args.ExpireSettleDate,
                FirstSettleType = args.FirstSettleType,
                ExpireSettleType = args.ExpireSettleType,
                BusinessDate = args.FirstSettleDate,
                HgDays = args.RepoDays,
                HgRate = args.RepoRate,
                UseDays = args.Useday,
                TotalFee = args.TotalFee,
                Remark = args.Remark,
                CompanyId = Common.GlobalContext.GContext.Get<Common.GlobalContext.IAppSession>().CompanyId
            };

            return confirmCache;
        }

        /// <summary>
        /// 交易确认Cache添加
        /// </summary>
        /// <param name="confirmCache"></param>
        /// <param name="result"></param>
        private void confirmCacheAdd(O.BizCommon.FixCache.BankDealConfirmCache confirmCache, OutRightRepoConfirmResult result)
        {
            // Only results with ErrorNo 0 are cached; the confirmation number becomes
            // RealdealSerialNo, the lookup key below, and RollbackStatus starts at '0'.
            if (result == null) return;
            if (result.ErrorNo != 0) return;
            confirmCache.RealdealSerialNo = result.ConfirmNo;
            confirmCache.RollbackStatus = '0';

            // A confirmation with no instruction id (InsId 0 or less) is not cached at all.
            if (confirmCache.InsId <= 0)
            {
                return;
            }

            // Locking the shared collection keeps the lookup and the insert together, so two
            // confirmations with the same serial number cannot both be inserted; an existing
            // non-null entry is left as it is.
            lock (Common.GlobalContext.GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankDealConfirm)
            {
                var item = Common.GlobalContext.GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankDealConfirm.GetPK(confirmCache.RealdealSerialNo, false);

                if (item != null && !((O.BizCommon.Cache.ICachePersistent)item).IsNull())
                {
                    return;
                }

                (Common.GlobalContext.GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankDealConfirm as O.BizCommon.Cache.ICache<O.BizCommon.FixCache.BankDealConfirmCache>).Insert(confirmCache, true, true);
            }
        }

        /// <summary>
        /// 获取是否付息日，到期交割日天数
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public LSOUTPUT_基础信息_最近付息日至到期交割日天数 GetIsPayInterest(OutRightRepoConfirmEntity args)
        {
            // Both interest helpers pass the pledge bond's code, not the repo code, and run
            // synchronously on the caller's thread.
            return _service.GetIsPayInterest(args.PledgeReportCode, args.MarketNo, args.FirstSettleDate, args.ExpireSettleDate);
        }

        /// <summary>
        /// 获取当期起息日至右付息日天数
        /// </summary>
        public double GetHalfPayInterest(OutRightRepoConfirmEntity args)
        {
            return _service.GetHalfPayInterest(args.PledgeReportCode, args.MarketNo, args.FirstSettleDate, args.ExpireSettleDate);
        }
    }
}
