/*
 * Reloads the pledged bond trade cache from the server in a background run, and repaints the view
 * around that reload. AsyncReloadFromServer restarts Reload through the AsyncManager. Reload
 * brackets the cache refresh with the view's BeginUpdate and EndUpdate, and it calls view methods
 * only through CallView. The view's OnError serves both as the AsyncManager's error callback and
 * as the target of Reload's own catch block.
 */
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Thread;
using System;
using O.BizControl.Bank.Properties;
namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间债券成交Presenter层：定义银行间债券成交业务方法
    /// （版本4从BizControl的Finance拷贝过来）
    /// </summary>
    internal class BankTradePledgePresenter : IBankTradePledgePresenter
    {
        //视图层
        private IBankTradePledgeView _localView; 
        //异步方法管理
        private AsyncManager _localAsync;
        //业务逻辑
        private DataBaseService _localService; 
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="view">依赖的视图</param>
        public BankTradePledgePresenter(IBankTradePledgeView view)
            : base()
        {
            this._localView = view;
            // The view's OnError is handed to the AsyncManager as its error callback, so the view
            // is dereferenced here and a null view throws during construction.
            this._localAsync = new AsyncManager(this._localView.OnError);
            _localService = new DataBaseService(); 
        }

        /// <summary>
        /// 刷新全部
        /// </summary>
        public void AsyncReloadFromServer()
        {
            // 异步刷新个人成交列表
            if (this._localAsync.IsRunning(new Action<AsyncContext>(this.Reload)))
            {
                // A reload still marked as running is asked to stop before a new one begins.
                // Reload honours that request by checking NeedStop between its steps.
                this._localAsync.StopInvoke(new Action<AsyncContext>(this.Reload));
            }
            this._localAsync.BeginInvoke(new Action<AsyncContext>(this.Reload));
        }

        /// <summary>
        /// 从服务器刷新数据
        /// </summary>
        private void Reload(AsyncContext context)
        {
            // Records whether BeginUpdate has been called, so the catch block pairs it with
            // EndUpdate only when it is needed.
            bool updating = false;
            try
            {
                //上下文检查
                if (context.NeedStop)
                {
                    return;
                }
                //暂停绘制
                this._localAsync.CallView(this._localView.BeginUpdate);
                updating = true;
                //上下文检查
                if (context.NeedStop)
                {
                    // Every exit after BeginUpdate calls EndUpdate first, which keeps the view's
                    // begin and end update calls paired.
                    this._localAsync.CallView(this._localView.EndUpdate);
                    return;
                }
                //刷新服务器数据
                ((ICacheInfo)GContext.Get<IClientCacheReader>().PledgedBondTrade).RefreshFromServer();
                //上下文检查
                if (context.NeedStop)
                {
                    // A stop requested during the server refresh skips RefreshViewNow but still
                    // ends the update.
                    this._localAsync.CallView(this._localView.EndUpdate);
                    return;
                }
                //刷新界面
                this._localAsync.CallView(this._localView.RefreshViewNow);
                //激活绘制
                this._localAsync.CallView(this._localView.EndUpdate);
            }
            catch (Exception ex)
            {
                // If the refresh throws after BeginUpdate, EndUpdate is called here; the error
                // goes to the view wrapped with a resource message.
                if (updating)
                {
                    this._localAsync.CallView(this._localView.EndUpdate);
                }
                this._localAsync.CallView<Exception>(this._localView.OnError, new OException(Resources.ErrorDealConfirmRefresh, ex, false));
            }
        }
    }
}
