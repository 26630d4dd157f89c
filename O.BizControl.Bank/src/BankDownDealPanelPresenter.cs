/*
 * Drives the bank down-deal panel by running a match-rollback request and a two-cache reload in
 * the background through an AsyncManager, and it reports back only through the view. Each public
 * Async method first stops a run of the same worker that is still marked running, so a new request
 * replaces the old one. The workers call the DataBaseService or the client cache. They then hand
 * results or exceptions to the view via CallView, and the view's OnError is also the
 * AsyncManager's own error handler.
 */
using System;
using O.Common.Thread;
using O.BizCommon.FixCache;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.LogicServiceFIX;
using O.FixBizCommon;
using O.BizCommon.Cache;
using System.Windows.Forms;
using O.BizCommon.Controls;
using O.Common.Skin;

namespace O.BizControl.Bank
{
    public class BankDownDealPanelPresenter : IBankDownDealPanelPresenter
    {
        #region 变量

        private IBankDownDealPanelView _localView;
        private AsyncManager _localAsync;
        private DataBaseService _localService;

        #endregion

        #region 构造函数

        public BankDownDealPanelPresenter(IBankDownDealPanelView view)
        {
            _localView = view;
            _localAsync = new AsyncManager(_localView.OnError);
            _localService = new DataBaseService();
        }

        #endregion

        #region 成交匹配回溯

        public void AysncRollBackMatch(IBankDownDealModel entity)
        {
            if (_localAsync.IsRunning<IBankDownDealModel>(RollBackMatch))
                _localAsync.StopInvoke<IBankDownDealModel>(RollBackMatch);
            _localAsync.BeginInvoke<IBankDownDealModel>(RollBackMatch, entity);
        }

        /// <summary>
        /// Worker for AysncRollBackMatch, and a stop that was requested before it starts means the
        /// service is never called. A null service output ends the run quietly with nothing shown.
        /// Any exception from the service call or the conversion goes to OnError instead of
        /// ShowResult.
        /// </summary>
        public void RollBackMatch(AsyncContext context, IBankDownDealModel entity)
        {
            if (context.NeedStop)
                return;

            try
            {
                var output = _localService.RollBackMatch(entity);
                if (output == null)
                    return;

                BankDownDealRollBackMatchResult result = ConvertResult(output, entity);

                _localAsync.CallView<BankDownDealRollBackMatchResult>(_localView.ShowResult, result);
            }
            catch (System.Exception ex)
            {
                _localAsync.CallView<System.Exception>(_localView.OnError, ex);
            }
        }

        /// <summary>
        /// Only the error number and text come from the service output. Every other field is copied
        /// from the entity that was sent, so the result echoes the request, with DealAmount shown
        /// as FaceBalance and DealBalance as SettleBalance.
        /// </summary>
        private BankDownDealRollBackMatchResult ConvertResult(LSOUTPUT_银行间交易_银行间下行匹配回溯处理 output, IBankDownDealModel entity)
        {
            BankDownDealRollBackMatchResult result = new BankDownDealRollBackMatchResult();
            result.ErrorInfo = output.ErrorInfo;
            result.ErrorNo = output.ErrorNo;

            result.ConfirmNo = entity.DealConfirmNo;
            result.FundID = entity.FundId;
            result.AssetID = entity.AssetId;
            result.CombiID = entity.CombiId;
            result.ReportCode = entity.StockCode;
            result.StockName = entity.StockName;
            result.EntrustDirection = entity.EntrustDirection;
            result.NetPrice = entity.NetPrice;
            result.FaceBalance = entity.DealAmount;
            result.SettleBalance = entity.DealBalance;
            return result;
        }

        #endregion

        #region 异步数据

        public void AsyncReloadFromServer()
        {
            if (_localAsync.IsRunning(Reload))
                _localAsync.StopInvoke(Reload);
            _localAsync.BeginInvoke(Reload);
        }

        /// <summary>
        /// Refreshes the BankSelfDeal cache and then the BankAffiliatesDeal cache between
        /// BeginUpdate and EndUpdate on the view. NeedStop is checked before BeginUpdate and after
        /// each step, and RefreshViewNow runs only when both refreshes finish without a stop.
        /// </summary>
        private void Reload(AsyncContext context)
        {
            // Set once BeginUpdate has been requested, so the catch block sends EndUpdate only
            // when an earlier BeginUpdate needs pairing. A failure before that point reports the
            // error without it.
            bool updateBegun = false;
            try
            {
                if (context.NeedStop)
                    return;

                _localAsync.CallView(_localView.BeginUpdate);
                updateBegun = true;

                if (context.NeedStop)
                {
                    _localAsync.CallView(_localView.EndUpdate);
                    return;
                }

                // The namespace is spelled out to pick the FixCache reader, because this file
                // imports both O.BizCommon.FixCache and O.BizCommon.Cache.
                GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankSelfDeal.RefreshFromServer();


                // This early return also ends the update, like the checks before and after it.
                if (context.NeedStop)
                {
                    _localAsync.CallView(_localView.EndUpdate);
                    return;
                }

                GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankAffiliatesDeal.RefreshFromServer();

                if (context.NeedStop)
                {
                    _localAsync.CallView(_localView.EndUpdate);
                    return;
                }
                _localAsync.CallView(_localView.RefreshViewNow);
                _localAsync.CallView(_localView.EndUpdate);
            }
            catch (Exception ex)
            {
                _localAsync.CallView<Exception>(_localView.OnError, new OException(O.BizControl.Bank.Properties.Resources.ErrorDealConfirmRefresh, ex, false));
                if (updateBegun)
                    _localAsync.CallView(_localView.EndUpdate);
            }
        }

        #endregion
    }
}
