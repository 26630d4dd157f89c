/*
 * Drives the bank down-instruction panel, where a hand-match request and a reload of the BankIns
 * and BankInsStock caches both run in the background on an AsyncManager. Starting either one first
 * stops a run of the same worker that is still marked running. The workers call the
 * DataBaseService or the FixCache reader and report through the view's ShowResult, RefreshViewNow,
 * BeginUpdate, EndUpdate and OnError via CallView.
 */
using System;
using O.BizControl.Bank;
using O.BizCommon.FixCache;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Thread;
using O.FixBizCommon;
using O.BizCommon.Cache;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 该类将作为 银行交易-银行间下行成交 界面的处理逻辑类
    /// </summary>
    public class BankDownInsPanelPresenter : IBankDownInsPanelPresenter
    {
        #region 变量

        private IBankDownInsPanelView _localView;
        private AsyncManager _localAsync;
        private DataBaseService _localService;

        #endregion

        #region 构造函数

        public BankDownInsPanelPresenter(IBankDownInsPanelView view)
        {
            _localView = view;
            _localAsync = new AsyncManager(_localView.OnError);
            _localService = new DataBaseService();
        }

        #endregion

        #region 手工匹配处理

        public void AysncHandMatch(HandMatchEntity entity)
        {
            if (_localAsync.IsRunning<HandMatchEntity>(HandMatch))
                _localAsync.StopInvoke<HandMatchEntity>(HandMatch);

            _localAsync.BeginInvoke<HandMatchEntity>(HandMatch, entity);
        }

        /// <summary>
        /// 手工匹配处理
        /// </summary>
        public void HandMatch(AsyncContext context, HandMatchEntity entity)
        {
            // A stop requested before the run starts skips the service call, and a null output
            // ends quietly. Exceptions, including any raised by the stock-name lookup in
            // ConvertResult, go to OnError.
            if (context.NeedStop)
                return;

            try
            {
                var output = _localService.HandMatch(entity);
                if (output == null)
                    return;

                BankDownInsHandMatchResult result = ConvertResult(output, entity);

                _localAsync.CallView<BankDownInsHandMatchResult>(_localView.ShowResult, result);
            }
            catch (System.Exception ex)
            {
                _localAsync.CallView<System.Exception>(_localView.OnError, ex);
            }
        }

        /// <summary>
        /// Error number and text come from the service output and the rest from the entity, except
        /// StockName. StockName is looked up in the O.BizCommon.Cache stock table by StockCode,
        /// with the fixed arguments 5 and false. InsPrice, InsAmount and InsBalance fill NetPrice,
        /// FaceBalance and SettleBalance.
        /// </summary>
        private BankDownInsHandMatchResult ConvertResult(O.Common.LogicServiceFIX.LSOUTPUT_银行间交易_银行间下行手工匹配处理 output, HandMatchEntity entity)
        {
            BankDownInsHandMatchResult result = new BankDownInsHandMatchResult();
            result.ErrorInfo = output.ErrorInfo;
            result.ErrorNo = output.ErrorNo;

            result.ConfirmNo = entity.DealNo;
            result.FundID = entity.FundId;
            result.AssetID = entity.AssetId;
            result.CombiID = entity.CombiId;
            result.InsId = entity.InsId;

            result.ReportCode = entity.StockCode;
            result.StockName = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(entity.StockCode, 5, false).StockName;
            result.EntrustDirection = entity.EntrustDirection;
            result.NetPrice = entity.InsPrice;
            result.FaceBalance = entity.InsAmount;
            result.SettleBalance = entity.InsBalance;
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
        /// Refreshes BankIns and then BankInsStock between BeginUpdate and EndUpdate, checking
        /// NeedStop before BeginUpdate and after each step. Only a run that gets through both
        /// refreshes calls RefreshViewNow.
        /// </summary>
        private void Reload(AsyncContext context)
        {
            try
            {
                if (context.NeedStop)
                    return;

                _localAsync.CallView(_localView.BeginUpdate);

                if (context.NeedStop)
                {
                    _localAsync.CallView(_localView.EndUpdate);
                    return;
                }

                GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankIns.RefreshFromServer();


                // This return also ends the view update.
                if (context.NeedStop)
                {
                    _localAsync.CallView(_localView.EndUpdate);
                    return;
                }

                GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankInsStock.RefreshFromServer();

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
                // EndUpdate is sent on every failure, including one raised before BeginUpdate ran,
                // and it goes out ahead of the error report.
                _localAsync.CallView(_localView.EndUpdate);
                // The original exception is wrapped in an OException that carries the
                // ErrorDealConfirmRefresh resource text.
                _localAsync.CallView<Exception>(_localView.OnError, new OException(O.BizControl.Bank.Properties.Resources.ErrorDealConfirmRefresh, ex, false));
            }
        }

        #endregion
    }
}
