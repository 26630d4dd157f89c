/*
 * Loads asset information for a list of fund caches in the background and passes the outcome to a
 * view. The public method restarts a background run of the private loader, which asks the service
 * for the entities and sends them to the view's Show, or wraps any exception for the view's Error.
 */
using O.BizCommon.Cache;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Thread;
using System;
using System.Collections.Generic;

namespace O.Menu.Manage.RiskQuery
{
    internal class FundAssetInfoPresenter : IFundAssetInfoPresenter
    {
       #region 成员
        private AsyncManager _asyncManager;
        private IFundAssetInfoView _view;
        private FundAssetInfoService _service;
        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FundAssetInfoPresenter(IFundAssetInfoView view)
        { 
            this._view = view;

            // Errors reported by the async manager itself reach the view here, apart from those
            // the loader catches.
            _asyncManager = new AsyncManager(p =>
            {
                _view.Error(new OException("运行异常", p, true));
            });

            _service = new FundAssetInfoService();
        }

        #endregion
        #region 异步调用

        /// <summary>
        /// 获得所有基金资产信息，异步调用
        /// </summary>
        /// <param name="allFundCaches">基金缓存集合</param>
        public void AysncGetAllFundAssetInfo(List<IFundCache> allFundCaches)
        {
            // A run already in progress is stopped first, so a new request replaces it rather than
            // running beside it.
            if (_asyncManager.IsRunning<List<IFundCache>>(GetAllFundAssetInfo))
            {
                _asyncManager.StopInvoke<List<IFundCache>>(GetAllFundAssetInfo);
            }
            _asyncManager.BeginInvoke<List<IFundCache>>(GetAllFundAssetInfo, allFundCaches);
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 获得所有基金资产信息
        /// </summary>
        /// <returns></returns>
        private void GetAllFundAssetInfo(AsyncContext context, List<IFundCache> allFundCaches)
        {
            try
            {
                List<FundAssetInfoEntity> result = _service.GetAllFundAssetInfo(allFundCaches);

                // Results and failures both reach the view through CallView, never by direct
                // calls.
                _asyncManager.CallView<List<FundAssetInfoEntity>>(_view.Show, result);

            }

            catch (Exception x)
            {
                _asyncManager.CallView<OException>(_view.Error, new OException("获取所有基金资产信息失败", x, true));
            }
        }

        #endregion
    }
}
