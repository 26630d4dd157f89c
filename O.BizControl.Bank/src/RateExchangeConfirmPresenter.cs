/*
 * Sends a rate-exchange confirmation to RateExchangeService in a background run, then records the
 * confirmed deal in the client's bank deal confirm cache. RateExchangeConfirm restarts the private
 * worker of the same name through the AsyncManager. The worker calls the service and builds a
 * cache record from the input. It then converts the first confirm result, adds the record to the
 * cache and passes the converted result to the view. Failures reach the view's FailHandle.
 */
using O.BizCommon.FixCache;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Thread;
using System;
using O.BizControl.Bank.Properties;
namespace O.BizControl.Bank
{
    /// <summary>
    /// 隔夜拆放查询确认界面 Presenter
    /// </summary>
    public class RateExchangeConfirmPresenter : IRateExchangeConfirmPresenter
    {
        // 业务逻辑层
        private RateExchangeService localService;
        // 异步方法管理层
        private AsyncManager asyncManager;
        // 视图层
        private IRateExchangeConfirmView localView;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="view">依赖的视图</param>
        public RateExchangeConfirmPresenter(IRateExchangeConfirmView view)
            : base()
        {
            // 视图保存
            this.localView = view;
            // 业务逻辑类保存
            this.localService = new RateExchangeService();
            // 异步处理类
            this.asyncManager = new AsyncManager(new Action<Exception>(this.localView.FailHandle));
        }
        /// <summary>
        /// 保存交易选项
        /// </summary>
        /// <param name="param">交易选项交易参数</param>
        public void RateExchangeOptionSave(RateExchangeInsParam args)
        {
        }
        /// <summary>
        /// 业务确认
        /// </summary>
        /// <param name="param">业务确认参数</param>
        public void RateExchangeConfirm(RateExchangeOrderIn args)
        {
            // 判定是否在执行
            if (this.asyncManager.IsRunning(new Action<AsyncContext, RateExchangeOrderIn>(this.RateExchangeConfirm)))
            {
                // 停止执行
                this.asyncManager.StopInvoke(new Action<AsyncContext, RateExchangeOrderIn>(this.RateExchangeConfirm));
            }
            // 开始执行
            this.asyncManager.BeginInvoke(new Action<AsyncContext, RateExchangeOrderIn>(this.RateExchangeConfirm), args);
        }
        /// <summary>
        /// 业务确认
        /// </summary>
        /// <param name="param">业务确认参数</param>
        private void RateExchangeConfirm(AsyncContext context, RateExchangeOrderIn args)
        {
            // The service call, the conversion and the cache write run here directly; only the
            // view calls go through CallView.
            try
            {
                // 调用业务逻辑对象 下达委托
                BankConfirmDetailOut result = this.localService.RateExchangeConfrim(args);
                // A missing or empty confirm list ends the run silently, with no cache write and
                // no view callback. Only the first entry is used below.
                if (result == null || result.LstConfirmOut == null || result.LstConfirmOut.Count < 1)
                {
                    return;
                }
                // 组装缓存数据
                var confirmCache = this.getConfirmCache(args);
                // 转换回报数据
                var resultOut = this.localService.ConvertIrsConfirmOut(result.LstConfirmOut[0], args);
                // 加入回购确认缓存
                this.confirmCacheAdd(confirmCache, resultOut);
                //调用界面显示
                this.asyncManager.CallView<RateExchangeConfirmResult>(new Action<RateExchangeConfirmResult>(this.localView.ConfirmResult), resultOut);
            }
            catch (Exception ex)
            {
                // The exception reaches FailHandle as it was thrown, not wrapped in an OException.
                this.asyncManager.CallView<Exception>(new Action<Exception>(this.localView.FailHandle), ex);
            }
        }
        //加入缓存
        private void confirmCacheAdd(BankDealConfirmCache confirmCache, RateExchangeConfirmResult result)
        {
            // Nothing is cached when conversion gave no result or when the result carries a
            // nonzero ErrorNo.
            if (result == null)
            {
                return;
            }
            if (result.ErrorNo != 0)
            {
                return;
            }
            // The confirm number becomes the key that the duplicate lookup below searches for.
            confirmCache.RealdealSerialNo = result.ConfirmNo;
            // 清算状态 未操作
            confirmCache.RollbackStatus = '0';
            // 委托ID 大于 0 即为更新操作 
            if (confirmCache.InsId <= 0)
            {
                // Records without a positive InsId are not cached, even though their serial number
                // and rollback status have already been set above.
                return;
            }
            // Locking the cache object makes the lookup and the insert a single step for any code
            // that locks the same object. Two confirmations with the same number therefore cannot
            // both be inserted that way.
            lock (GContext.Get<IClientCacheReader>().BankDealConfirm)
            {
                // 判定本地INS 缓存是否已存在
                IBankDealConfirmCache tmpCache = GContext.Get<IClientCacheReader>().BankDealConfirm.GetPK(confirmCache.RealdealSerialNo, false);
                // 缓存已存在 则返回
                if (tmpCache != null && tmpCache.IsNull() == false)
                {
                    // A record with this confirm number is already present, so it is left
                    // unchanged and the new one is dropped.
                    return;
                }
                //加入缓存
                GContext.Get<IClientCacheReader>().BankDealConfirm.Insert(confirmCache, true, true);
            }
        }
        // 组装确认的缓存数据
        private BankDealConfirmCache getConfirmCache(RateExchangeOrderIn args)
        {
            BankDealConfirmCache result = new BankDealConfirmCache();
            result.FundId = args.FundId;
            result.AssetId = args.AssetId;
            result.CombiId = args.CombiId;
            // The market number and, below, the trade interface type are fixed values rather than
            // taken from args.
            result.MarketNo = 5;
            result.InsId = args.InsId;
            result.ReportCode = args.StockCode;
            result.EntrustDirection = args.EntrustDirection;
            //对方
            result.TradeRivalNo = BankCommonFunc.GetRivalId(args.RivalCode);
            //对方
            result.ContactId = args.ContactId;
            result.BusinessDate = args.InsBeginDate;
            // The notional principal is scaled by 10000. For example, an entry of 5 gives a face
            // balance of 50000.
            result.FaceBalance = args.NoPrincipalBalance * 10000;
            result.CompanyId = GContext.Get<IAppSession>().CompanyId;
            result.TradeInterfaceType = 54;
            return result;
        }
    }
}
