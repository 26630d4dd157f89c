/*
 * Confirms a repo deal together with its pledge list in a background run, then records the
 * confirmed deal in the client's bank deal confirm cache. RepoConfirm restarts the private worker
 * through the AsyncManager. The worker calls DataBaseService.RepoConfirm and passes
 * orderRiskConfirm to it, so the service can have the view judge rule results. The worker then
 * builds a cache record from the input, converts the first confirm result, caches the record and
 * shows the result. Failures go to the view's FailHandle.
 */
using O.BizCommon.FixCache;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Thread;
using O.FixBizCommon;
using System;
using System.Collections.Generic;
using O.BizControl.Bank.Properties;
namespace O.BizControl.Bank
{
    /// <summary>
    /// 回购查询确认界面 Presenter
    /// </summary>
    internal class RepoConfirmPresenter : IRepoConfirmPresenter
    {
        // 视图层
        private IRepoConfirmView localView;
        // 异步方法管理层
        private AsyncManager localAsync;
        // 业务逻辑层
        private DataBaseService localService;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="view">依赖的视图</param>
        public RepoConfirmPresenter(IRepoConfirmView view)
            : base()
        {
            this.localView = view;
            // FailHandle becomes the AsyncManager's error callback, and it is the same handler
            // that the worker's catch block uses.
            this.localAsync = new AsyncManager(new Action<Exception>(this.localView.FailHandle));
            this.localService = new DataBaseService();
        }
        /// <summary>
        /// 业务确认
        /// </summary>
        /// <param name="param">业务确认参数</param>
        public void RepoConfirm(RepoOrderParam args, List<RepoConfirmPreEntity> pledgeList)
        {
            // 判定是否在执行
            if (this.localAsync.IsRunning(new Action<AsyncContext, RepoOrderParam, List<RepoConfirmPreEntity>>(this.repoConfirm)))
            {
                // 停止执行
                this.localAsync.StopInvoke(new Action<AsyncContext, RepoOrderParam, List<RepoConfirmPreEntity>>(this.repoConfirm));
            }
            // 开始执行
            this.localAsync.BeginInvoke(new Action<AsyncContext, RepoOrderParam, List<RepoConfirmPreEntity>>(this.repoConfirm), args, pledgeList);
        }
        /// <summary>
        /// 业务下单
        /// </summary>
        /// <param name="param">业务下单参数</param>
        private void repoConfirm(AsyncContext context, RepoOrderParam args, List<RepoConfirmPreEntity> pledgeList)
        {
            try
            {
                // 调用业务逻辑对象 下达委托
                BankConfirmDetailOut result = this.localService.RepoConfirm(args, pledgeList, new DataBaseService.IsImplement(this.orderRiskConfirm));
                // Missing or empty confirm output ends the run with no cache write and no view
                // callback. Only the first entry is converted below.
                if (result == null || result.LstConfirmOut == null || result.LstConfirmOut.Count < 1)
                {
                    return;
                }
                // 组装缓存数据
                var confirmCache = this.getConfirmCache(args);
                // 转换回报数据
                var resultOut = this.localService.converRepoConfirm(result.LstConfirmOut[0], args);
                // 加入回购确认缓存
                this.confirmCacheAdd(confirmCache, resultOut);
                //调用界面显示
                this.localAsync.CallView<RepoConfirmResult>(new Action<RepoConfirmResult>(this.localView.ConfirmResult), resultOut);
            }
            catch (Exception ex)
            {
                // Exceptions reach FailHandle as they were thrown, not wrapped.
                this.localAsync.CallView<Exception>(new Action<Exception>(this.localView.FailHandle), ex);
            }
        }
        // 组装确认的缓存数据
        private BankDealConfirmCache getConfirmCache(RepoOrderParam args)
        {
            BankDealConfirmCache result = new BankDealConfirmCache();
            result.FundId = args.FundId;
            result.AssetId = args.AssetId;
            result.CombiId = args.CombiId;
            result.MarketNo = 5;
            result.InsId = args.InsId;
            result.ReportCode = args.ReportCode;
            result.EntrustDirection = args.EntrustDirection;
            // The deal balance is entered in 万元; the cache holds yuan, as the service sends it.
            result.FaceBalance = args.DealBalance * 10000;
            // The deal balance gets the same scaling as the face balance. For example, 3 gives
            // 30000 for both fields.
            result.DealBalance = args.DealBalance * 10000;
            result.ClearSpeed = args.ClearSpeed;
            // The trade rival code is mapped to an id, while the link man number is copied as the
            // contact id.
            result.TradeRivalNo = BankCommonFunc.GetRivalId(args.TradeRivalCode);
            result.ContactId = args.LinkManNo;
            // Dates are stored as eight-digit yyyyMMdd integers, and the business date below
            // reuses the first settlement date.
            result.FirstSettleDate = Convert.ToInt32(args.FirstSettlementDate.ToString("yyyyMMdd"));
            result.ExpireSettleDate = Convert.ToInt32(args.DueSettlementDate.ToString("yyyyMMdd"));
            result.FirstSettleType = args.FirstSettleType;
            result.ExpireSettleType = args.ExpireSettleType;
            result.BusinessDate = Convert.ToInt32(args.FirstSettlementDate.ToString("yyyyMMdd"));
            // The repo day count is cast to double for the cache field.
            result.HgDays = (double)args.RepoDays;
            result.HgRate = args.RepoRate;
            result.UseDays = args.Useday;
            result.TotalFee = args.TotalFee;
            result.Remark = args.TradeRemark;
            result.CompanyId = GContext.Get<IAppSession>().CompanyId;
            return result;
        }
        //加入缓存
        private void confirmCacheAdd(BankDealConfirmCache confirmCache, RepoConfirmResult result)
        {
            if (result == null)
            {
                return;
            }
            // No result, or a result with a nonzero ErrorNo, leaves the cache untouched.
            if (result.ErrorNo != 0)
            {
                return;
            }
            // The confirm number is the key for the duplicate lookup below.
            confirmCache.RealdealSerialNo = result.ConfirmNo;
            // 清算状态 未操作
            confirmCache.RollbackStatus = '0';
            // 委托ID 大于 0 即为更新操作 
            if (confirmCache.InsId <= 0)
            {
                // Without a positive InsId the record is not cached, even though its serial number
                // and rollback status have already been set.
                return;
            }
            // The lookup and the insert run under a lock on the cache object. Code that locks the
            // same object therefore cannot insert the same confirm number between the two steps.
            lock (GContext.Get<IClientCacheReader>().BankDealConfirm)
            {
                // 判定本地INS 缓存是否已存在
                IBankDealConfirmCache tmpCache = GContext.Get<IClientCacheReader>().BankDealConfirm.GetPK(confirmCache.RealdealSerialNo, false);
                // 缓存已存在 则返回
                if (tmpCache != null && tmpCache.IsNull() == false)
                {
                    return;
                }
                //加入缓存
                GContext.Get<IClientCacheReader>().BankDealConfirm.Insert(confirmCache, true, true);
            }
        }
        /// <summary>
        /// 风控检查
        /// </summary>
        /// <param name="paramIn"></param>
        /// <returns></returns>
        private bool orderRiskConfirm(List<RuleInfo> paramIn)
        {
            // This is passed to the service as its risk callback. It asks the view directly, not
            // through CallView, and returns the view's answer unchanged.
            return this.localView.OrderRiskConfirm(paramIn);
        }
    }
}
