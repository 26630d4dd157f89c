/*
 * Places rate-exchange instructions and saves their options and templates, each in a background
 * run through a single AsyncManager. InsOptionSave, InsOrder and TemplateSave each stop a running
 * call of their worker before starting a new one. The order worker sends the instruction through
 * RateExchangeService and builds an instruction record and an instruction-stock record from the
 * input. It fills both records with the ids the server returned and hands them to
 * InsCacheOperation, then shows the result. The save workers persist their input, reload the
 * matching view data, and send errors to FailHandle.
 */
using O.BizCommon.FixCache;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Thread;
using O.FixBizCommon;
using System;
using O.BizControl.Bank.Properties;
namespace O.BizControl.Bank
{
    /// <summary>
    /// 隔夜拆放查询确认界面 Presenter
    /// </summary>
    public class RateExchangeOrderPresenter : IRateExchangeOrderPresenter
    {
        //模版文件名
        private const string templateFileName = "IrsTemplate.xml";
        //界面对象
        private IRateExchangeOrderView localView;
        // 异步处理类
        private AsyncManager localAsync;
        // 业务操作类
        private RateExchangeService localService;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="view">界面对象</param>
        public RateExchangeOrderPresenter(IRateExchangeOrderView view)
            : base()
        {
            // 界面对象保存
            this.localView = view;
            // 创建异步处理对象
            this.localAsync = new AsyncManager(new Action<Exception>(this.localView.FailHandle));
            // 初始化业务操作处理对象
            this.localService = new RateExchangeService();
        }
        /// <summary>
        /// 保存业务选项
        /// </summary>
        /// <param name="param"></param>
        public void InsOptionSave(RateExchangeInsParam param)
        {
            // 判定是否在执行
            if (this.localAsync.IsRunning(new Action<AsyncContext, RateExchangeInsParam>(this.IrsOptionSave)))
            {
                // 停止执行
                this.localAsync.StopInvoke(new Action<AsyncContext, RateExchangeInsParam>(this.IrsOptionSave));
            }
            // 开始执行
            this.localAsync.BeginInvoke(new Action<AsyncContext, RateExchangeInsParam>(this.IrsOptionSave), param);
        }
        /// <summary>
        /// 业务下单
        /// </summary>
        /// <param name="param">业务下单参数</param>
        public void InsOrder(RateExchangeOrderIn args)
        {
            // 判定是否在执行
            if (this.localAsync.IsRunning(new Action<AsyncContext, RateExchangeOrderIn>(this.IrsInsOrder)))
            {
                // 停止执行
                this.localAsync.StopInvoke(new Action<AsyncContext, RateExchangeOrderIn>(this.IrsInsOrder));
            }
            // 开始执行
            this.localAsync.BeginInvoke(new Action<AsyncContext, RateExchangeOrderIn>(this.IrsInsOrder), args);
        }
        /// <summary>
        /// 保存回购特殊信息
        /// </summary>
        /// <param name="filename">模版文件名</param>
        /// <param name="arg">回购特殊信息</param>
        public void TemplateSave(RateExchangeTemplate arg)
        {
            // 判定是否在执行
            if (this.localAsync.IsRunning(new Action<AsyncContext, RateExchangeTemplate>(this.IrsTemplateSave)))
            {
                // 停止执行
                this.localAsync.StopInvoke(new Action<AsyncContext, RateExchangeTemplate>(this.IrsTemplateSave));
            }
            // 开始执行
            this.localAsync.BeginInvoke(new Action<AsyncContext, RateExchangeTemplate>(this.IrsTemplateSave), arg);
        }
        /// <summary>
        /// 下单
        /// </summary>
        /// <param name="args">下单参数</param>
        private void IrsInsOrder(AsyncContext context, RateExchangeOrderIn args)
        {
            // The service call, the record building and the cache adds run here directly; only the
            // view calls go through CallView.
            try
            {
                // 调用业务逻辑对象 下达委托
                BankOrderDetailOut result = this.localService.InsOrder(args);
                // A missing or empty order list ends the run with no cache write and no view
                // callback. Only the first order result is converted below.
                if (result == null || result.LstOrderOut == null || result.LstOrderOut.Count < 1)
                {
                    return;
                }
                // 组装缓存数据
                var insCache = this.getInsCache(args);
                // 组装成交回报缓存
                var insStockCache = this.getInsStockCache(args);
                // 转换回报数据
                var resultOut = this.localService.converInsOut(result.LstOrderOut[0], args);
                // 加入回购确认缓存
                this.insCacheAdd(insCache, insStockCache, resultOut, args);
                //调用界面显示
                this.localAsync.CallView<RateExchangeInsResult>(new Action<RateExchangeInsResult>(this.localView.OrderResult), resultOut);
            }
            catch (Exception ex)
            {
                // Exceptions raised anywhere in the try block, including the cache adds, reach
                // FailHandle unwrapped.
                this.localAsync.CallView<Exception>(new Action<Exception>(this.localView.FailHandle), ex);
            }
        }
        //加入缓存
        private void insCacheAdd(BankInsCache insCache, BankInsStockCache insStockCache, RateExchangeInsResult insResult, RateExchangeOrderIn args)
        {
            // Nothing is cached unless conversion produced a result whose ErrorNo is 0.
            if (insResult == null)
            {
                return;
            }
            if (insResult.ErrorNo != 0)
            {
                return;
            }
            // Both records receive the InsId that the server assigned, so the stock record and the
            // instruction record carry the same id.
            insCache.InsId = insResult.InsId;
            insCache.InsStatus = insResult.InsStatus;
            insCache.InsBatchSerialNo = insResult.InsBatchId;
            // The display type and the instruction type are fixed values for every order placed
            // here.
            insCache.InsDisplayType = 17;
            insCache.InsType = '1';
            insStockCache.InsId = insResult.InsId;
            // The instruction record is added before its stock record.
            InsCacheOperation.BankInsCacheAdd(insCache);
            InsCacheOperation.BankInsStockCacheAdd(insStockCache);
        }
        // 组装回购缓存数据
        private BankInsCache getInsCache(RateExchangeOrderIn args)
        {
            BankInsCache result = new BankInsCache();
            result.FundId = args.FundId;
            result.AssetId = args.AssetId;
            result.CombiId = args.CombiId;
            // The market number is fixed here, whereas the stock record takes args.MarketNo.
            result.MarketNo = 5;
            result.InsBeginDate = args.InsBeginDate;
            result.InsEndDate = args.InsEndDate;
            result.Remark = args.Remark;
            result.DirectOperator = args.DirectOperator;
            result.TradeOperator = args.TradeOperator;
            result.InsPriority = args.InsPriority;
            return result;
        }
        // 组装查询缓存数据
        private BankInsStockCache getInsStockCache(RateExchangeOrderIn args)
        {
            BankInsStockCache result = new BankInsStockCache();
            // The stock line id is always 1; the shared InsId is filled in later by insCacheAdd.
            result.InsStockId = 1;
            result.FundId = args.FundId;
            result.AssetId = args.AssetId;
            result.CombiId = args.CombiId;
            result.ReportCode = args.StockCode;
            result.EntrustDirection = args.EntrustDirection;
            // The principal is scaled by 10000 and then divided by 100. For example, a principal
            // of 5 gives 50000 / 100 = 500.
            result.InsAmount = (args.NoPrincipalBalance * 10000) / 100;
            result.MarketNo = args.MarketNo;
            // The dealt amount starts at 0 and the price is fixed at 1.
            result.DealAmount = 0;
            result.InsPrice = 1;
            //总费用
            result.TotalFee = args.TotalFee;
            //交易员
            result.ContactId = args.ContactId;
            //交易对手
            result.TradeRivalNo = BankCommonFunc.GetRivalId(args.RivalCode);
            return result;
        }
        //加入交易数据后台缓存
        private void AddIrsInsDetailCache(RateExchangeInsResult result, RateExchangeOrderIn args)
        {
            // insCache
            var irsInsCache = new RateExchangeInsDetailCache()
            {
                AssetId = args.AssetId,
                FundId = args.FundId,
                CombiId = args.CombiId,
                EntrustDirection = args.EntrustDirection,
                NotionalPrincipalBalance = args.NoPrincipalBalance,
                MarketNo = 5,
                IrsFirstBeginDate = args.IrsFirstBeginDate,
                ExpireDate = args.ExpireDate,
                IrsLimitTime = args.IrsLimitTime,
                NextCalDate = args.NextCalDate,
                IrsOwnerPayPeriod = args.IrsOwnerPayPeriod,
                IrsOwnerRatePeriod = args.IrsOwnerRatePeriod,
                OwnerCalcDaysType = args.OwnerCalcDaysType,
                OwnerDaytype = args.OwnerDayType,
                OwnerCalcMethod = args.OwnerCalcMethod,
                OwnerFirstPayDate = args.OwnerFirstPayDate,
                OwnerFirstRateDate = args.OwnerFirstRateDate,
                OwnerPayDateType = args.OwnerPayDateType,
                OwnerRate = args.OwnerRate,
                OwnerRateType = args.OwnerRateType,
                IrsRivalPayPeriod = args.IrsRivalPayPeriod,
                IrsRivalRatePeriod = args.IrsRivalRatePeriod,
                RivalCalcDaysType = args.RivalCalcDaysType,
                RivalCalcMethod = args.RivalCalcMethod,
                RivalDaytype = args.RivalDayType,
                RivalFirstPayDate = args.RivalFirstPayDate,
                RivalFirstRateDate = args.RivalFirstRateDate,
                RivalPayDateType = args.RivalPayDateType,
                RivalRate = args.RivalRate,
                RivalRateType = args.RivalRateType,
                InsId = result.InsId,
                InsBatchSerialNo = result.InsBatchId,
            };
            this.AddIrsCacheInternal(irsInsCache);
        }
        /// <summary>
        /// 回购交易数据加入后台缓存
        /// </summary>
        private void AddIrsCacheInternal(RateExchangeInsDetailCache irsInsCache)
        {
            if (irsInsCache.InsId <= 0)
            {
                return;
            }
            lock (GContext.Get<IClientCacheReader>().RateExchangeInsDetail)
            {
                // 判定本地INS 缓存是否已存在
                var tmpCache = GContext.Get<IClientCacheReader>().RateExchangeInsDetail.GetPK(irsInsCache.InsId, false);
                if (tmpCache != null && tmpCache.IsNull() == false)
                {
                    return;
                }
                //加入缓存
                GContext.Get<IClientCacheReader>().RateExchangeInsDetail.Insert(irsInsCache, true, true);
            }
        }
        /// <summary>
        /// 保存业务选项
        /// </summary>
        /// <param name="context">异步上下文</param>
        /// <param name="param">业务选项</param>
        private void IrsOptionSave(AsyncContext context, RateExchangeInsParam param)
        {
            try
            {
                // The options are saved before the stop check, so a stop requested during the save
                // skips only the view reload; the save itself stays in place.
                param.Save();
                if (context.NeedStop)
                {
                    return;
                }
                // The view reloads its options only after the save has succeeded.
                this.localAsync.CallView(new Action(this.localView.InsOptionLoad));
            }
            catch (Exception ex)
            {
                // Save errors are wrapped in an OException carrying the SaveInsOptionError
                // resource message.
                this.localAsync.CallView<Exception>(new Action<Exception>(this.localView.FailHandle), new OException(Resources.SaveInsOptionError, ex, false));
            }
        }
        /// <summary>
        /// 保存模板
        /// </summary>
        /// <param name="context">异步上下文</param>
        /// <param name="args">模版参数</param>
        private void IrsTemplateSave(AsyncContext context, RateExchangeTemplate args)
        {
            try
            {
                // The template is written first, and the stop check then decides only whether
                // LoadTemplate runs.
                args.SaveTemplate();
                if (context.NeedStop)
                {
                    return;
                }
                this.localAsync.CallView(new Action(this.localView.LoadTemplate));
            }
            catch (Exception ex)
            {
                // Template save errors are wrapped with the SaveInsOptionError resource message as
                // well.
                this.localAsync.CallView<Exception>(new Action<Exception>(this.localView.FailHandle), new OException(Resources.SaveInsOptionError, ex, false));
            }
        }
    }
}
