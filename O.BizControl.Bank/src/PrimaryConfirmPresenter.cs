/*
 * Presents primary-market deal confirmation. Calls from the view restart one of two background
 * workers on the presenter's AsyncManager: one saves confirmation options and the other sends the
 * confirmation through DataBaseService. A successful confirmation is converted and passed to
 * ConfirmResult, and it is stored once in the client-wide BankDealConfirm cache, keyed by its
 * confirmation number. The view's FailHandle receives every failure the workers catch, and it is
 * also the async manager's error handler.
 */
namespace O.BizControl.Bank
{
    class PrimaryConfirmPresenter : IPrimaryConfirmPresenter
    {
        IPrimaryConfirmView localView;
        Common.Thread.AsyncManager localAsync;
        DataBaseService localService;

        public PrimaryConfirmPresenter(IPrimaryConfirmView view)
        {
            localView = view;
            localAsync = new Common.Thread.AsyncManager(localView.FailHandle);
            localService = new DataBaseService();
        }

        /// <summary>
        /// Explicit interface implementations, reachable only through IPrimaryConfirmPresenter; a
        /// run still going is stopped before the new one starts.
        /// </summary>
        void IPrimaryConfirmPresenter.ConfirmOptionSave(PrimaryTradeParam args)
        {
            if (localAsync.IsRunning<PrimaryTradeParam>(saveConfirmOption))
            {
                localAsync.StopInvoke<PrimaryTradeParam>(saveConfirmOption);
            }

            localAsync.BeginInvoke<PrimaryTradeParam>(saveConfirmOption, args);
        }

        void IPrimaryConfirmPresenter.PrimaryConfirm(PrimaryOrderIn args)
        {
            if (localAsync.IsRunning<PrimaryOrderIn>(primaryConfirm))
            {
                localAsync.StopInvoke<PrimaryOrderIn>(primaryConfirm);
            }

            localAsync.BeginInvoke<PrimaryOrderIn>(primaryConfirm, args);
        }

        private void primaryConfirm(Common.Thread.AsyncContext context, PrimaryOrderIn args)
        {
            try
            {
                // The null second argument gives the service no callback; this worker never reads
                // NeedStop, and a null or empty LstConfirmOut ends it silently.
                var entity = localService.PrimaryConfirm(args, null);
                if (entity == null || entity.LstConfirmOut == null || entity.LstConfirmOut.Count < 1) return;

                var cache = getConfirmCache(args);

                // Only the first confirm output is converted, cached and shown.
                PrimaryConfirmResult item = localService.converPrimaryConfirmOut(entity.LstConfirmOut[0], args);

                confirmCacheAdd(cache, item);

                localAsync.CallView<PrimaryConfirmResult>(localView.ConfirmResult, item);
            }
            catch (System.Exception ex)
            {
                localAsync.CallView<System.Exception>(localView.FailHandle, ex);
            }
        }

        /// <summary>
        /// Caches only results with ErrorNo 0 and an InsId above 0, keyed by the confirmation
        /// number; the lock keeps lookup and insert together, so an existing non-null entry with
        /// the same serial number blocks a second insert.
        /// </summary>
        private void confirmCacheAdd(O.BizCommon.FixCache.BankDealConfirmCache confirmCache, PrimaryConfirmResult result)
        {
            if (result == null) return;
            if (result.ErrorNo != 0) return;

            confirmCache.RealdealSerialNo = result.ConfirmNo;
            confirmCache.RollbackStatus = '0';

            if (confirmCache.InsId <= 0)
            {
                return;
            }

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

        private O.BizCommon.FixCache.BankDealConfirmCache getConfirmCache(PrimaryOrderIn args)
        {
            // ReportCode comes from StockCode and BusinessDate from InsBeginDate; face value is
            // multiplied by 10000, so 3 gives FaceBalance 30000, and MarketNo is fixed at 5.
            O.BizCommon.FixCache.BankDealConfirmCache confirmCache = new O.BizCommon.FixCache.BankDealConfirmCache()
            {
                FundId = args.FundId,
                AssetId = args.AssetId,
                CombiId = args.CombiId,
                MarketNo = 5,
                InsId = args.InsId,
                ReportCode = args.StockCode,
                EntrustDirection = args.EntrustDirection,
                TradeRivalNo = BankCommonFunc.GetRivalId(args.RivalCode),
                ContactId = args.LinkManNo,
                FirstSettleType = args.SettleType,
                BusinessDate = args.InsBeginDate,
                CompanyId = Common.GlobalContext.GContext.Get<Common.GlobalContext.IAppSession>().CompanyId,
                NetPrice = args.InsPrice,
                FaceBalance = args.InsFaceBalance * 10000,
                FeeDealType = args.FeeDealType,
                FeeSx = args.FeeSx,
                PaymentDate = args.PaymentDate

            };

            return confirmCache;
        }

        private void saveConfirmOption(Common.Thread.AsyncContext context, PrimaryTradeParam args)
        {
            try
            {
                // Options are saved before NeedStop is read, so a stopped run still saves and only
                // skips ConfirmOptionLoad; failures carry the SaveDealConfirmError text.
                args.Save();
                if (context.NeedStop) return;

                localAsync.CallView(() => { localView.ConfirmOptionLoad(); });
            }
            catch (System.Exception ex)
            {
                localAsync.CallView<System.Exception>(localView.FailHandle, new Common.Public.OException(Properties.Resources.SaveDealConfirmError, ex, false));
            }
        }
    }
}
