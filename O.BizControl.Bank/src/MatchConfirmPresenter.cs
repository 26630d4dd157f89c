/*
 * Sends interbank deal confirmations and saves confirm options on behalf of a view, each through
 * an AsyncManager that stops a still-running call of the same worker before starting a new one.
 * matchConfirm passes the input list and the aly callback to DataBaseService.MatchConfirm, which
 * lets the service ask the view to confirm risk rules. It then converts each returned confirm
 * output, paired by index with its input, into a BankConfirmResult for the view's ConfirmResult.
 * saveConfirmOption saves the options and asks the view to reload them. Errors go to the view's
 * FailHandle, and two helpers build and insert BankDealConfirm cache entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.BizControl.Bank.Properties;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.LogicServiceFIX;
using O.Common.Public;
using O.Common.Thread;
using LS = O.Common.LogicServiceFIX;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间确认Presenter
    /// </summary>
    public class MatchConfirmPresenter : IMatchConfirmPresenter
    {
        private IMatchConfirmView localView;
        private AsyncManager localAsync;
        private DataBaseService localService;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="view">银行间确认界面</param>
        public MatchConfirmPresenter(IMatchConfirmView view)
        {
            this.localView = view;
            this.localAsync = new AsyncManager(localView.FailHandle);
            this.localService = new DataBaseService();
        }

        public void ConfirmOptionSave(MatchTradeParam args)
        {
            if (localAsync.IsRunning<MatchTradeParam>(saveConfirmOption))
            {
                localAsync.StopInvoke<MatchTradeParam>(saveConfirmOption);
            }
            localAsync.BeginInvoke<MatchTradeParam>(saveConfirmOption, args);
        }

        #region 业务接口
        /// <summary>
        /// 银行间成交确认
        /// </summary>
        /// <param name="args">银行间成交确认数据</param>
        public void MatchConfirm(List<MatchConfirmIn> args)
        {
            // The results of matchConfirm come back only through the view's ConfirmResult.
            if (localAsync.IsRunning<List<MatchConfirmIn>>(matchConfirm))
            {
                localAsync.StopInvoke<List<MatchConfirmIn>>(matchConfirm);
            }
            localAsync.BeginInvoke<List<MatchConfirmIn>>(matchConfirm, args);
        }

        private void matchConfirm(AsyncContext context, List<MatchConfirmIn> args)
        {
            try
            {
                BankConfirmDetailOut res = localService.MatchConfirm(args, aly);

                // A null result or an empty output list ends the run silently: neither
                // ConfirmResult nor FailHandle is called.
                if (res == null || res.LstConfirmOut == null || res.LstConfirmOut.Count < 1)
                {
                    return;
                }

                List<BankConfirmResult> bankConfirmContraResult = new List<BankConfirmResult>();

                // Output i is paired with input i, so the service must return its outputs in input
                // order. If it returns fewer outputs than inputs, the indexing throws and the
                // catch below reports it through FailHandle.
                for (int i = 0; i < args.Count; i++)
                {
                    var confirmCache = getConfirmCache(args[i]);

                    var contraResInPm = localService.converConfirmOut_Match(res.LstConfirmOut[i],args[i]);

                    bankConfirmContraResult.Add(contraResInPm);
                }

                 localAsync.CallView<List<BankConfirmResult>>(localView.ConfirmResult, bankConfirmContraResult);
            }
            catch (Exception e)
            {
                localAsync.CallView<Exception>(localView.FailHandle, e);
            }
        }

        #endregion

        #region 本地方法
        /// <summary>
        /// Only a result with ErrorNo 0 is cached. The confirm number becomes the key
        /// RealdealSerialNo and RollbackStatus is set to '0', and both writes happen before the
        /// InsId check. So the passed entry changes even when InsId is zero or below and nothing is
        /// inserted.
        /// </summary>
        private void confirmCacheAdd(BankDealConfirmCache confirmCache, BankConfirmResult result)
        {
            if (result == null)
            {
                return;
            }

            if (result.ErrorNo != 0)
            {
                return;
            }

            confirmCache.RealdealSerialNo = result.ConfirmNo;
            confirmCache.RollbackStatus = '0';

            if (confirmCache.InsId <= 0)
            {
                return;
            }

            // The lock keeps the look-up by serial number and the insert together, so an entry
            // that already exists for that key is never inserted twice by code that locks this
            // object.
            lock (O.Common.GlobalContext.GContext.Get<IClientCacheReader>().BankDealConfirm)
            {
                var serchCache = O.Common.GlobalContext.GContext.Get<IClientCacheReader>().BankDealConfirm.GetPK(confirmCache.RealdealSerialNo, false);

                //缓存不为空，不插入
                if (serchCache != null && !serchCache.IsNull())
                {
                    return;
                }

                O.Common.GlobalContext.GContext.Get<IClientCacheReader>().BankDealConfirm.Insert(confirmCache, true);
            }

        }

        /// <summary>
        /// Builds a cache entry from one confirm input. FaceBalance is FaceNumber times 10000, so 3
        /// gives 30000. The rival id is resolved from RivalCode and the company comes from the
        /// session.
        /// </summary>
        private BankDealConfirmCache getConfirmCache(MatchConfirmIn args)
        {
            BankDealConfirmCache newCache = new BankDealConfirmCache();

            //新增确认缓存
            newCache.FundId = args.FundId;
            newCache.AssetId = args.AssetId;
            newCache.CombiId = args.CombiId;
            newCache.MarketNo = 5;
            newCache.InsId = args.InsId;
            newCache.ReportCode = args.StockCode;
            newCache.EntrustDirection = args.EntrustDirection;
            newCache.FaceBalance = args.FaceNumber * 10000L;
            newCache.ClearSpeed = args.ClearSpeed;
            newCache.TradeRivalNo = BankCommonFunc.GetRivalId(args.RivalCode);
            newCache.ContactId = args.LinkManNo;
            newCache.MatureYield = args.Yield;
            newCache.FirstSettleType = args.FirstSettleType;
            newCache.FirstSettleDate = args.SettleDate;
            newCache.BusinessDate = args.InsBeginDate;
            newCache.NetPrice = args.InsPrice;
            newCache.CompanyId = O.Common.GlobalContext.GContext.Get<IAppSession>().CompanyId;
            newCache.TradeInterfaceType = 48;
            return newCache;
        }

        /// <summary>
        /// Save runs before the stop check, so a stopped call still keeps the saved data but the
        /// view does not reload its options. Failures are wrapped in an OException that carries the
        /// SaveDealConfirmError message.
        /// </summary>
        private void saveConfirmOption(AsyncContext context, MatchTradeParam args)
        { 
            try
            {
                args.Save();

                if (context.NeedStop)
                {
                    return;
                }
                localAsync.CallView(localView.ConfirmOptionLoad);
            }
            catch (Exception err)
            {
                localAsync.CallView<Exception>(localView.FailHandle, new OException(Resources.SaveDealConfirmError, err));
            }
        }
        #endregion

        #region 回调方法
        /// <summary>
        /// This callback is handed to the service. Its bool is the view's answer from
        /// ConfirmRiskConfirm for the given rule list.
        /// </summary>
        bool aly(List< O.FixBizCommon.RuleInfo> paramIn)
        {
            return localView.ConfirmRiskConfirm(paramIn);
        }

        #endregion
    }
}
