using O.BizCommon.EquityCache;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using EquityCacheReader = O.BizCommon.EquityCache.IClientCacheReader;

namespace O.Menu.Manage.AdviceToApprove
{
    /// <summary>
    /// 投资建议审批实体: one advice of the approval list. The view filters on AdviseStatusDisplay
    /// and ApproveOperatorNo, and picks the strategy query by MarketNo and StrategySheet.
    /// </summary>
    public class AdviceToApproveEntity : CacheViewModel<IAdviseCache>
    {
        [DisplayName("缓存实体")]
        [Browsable(false)]
        public IAdviseCache AdviseCacheModel
        {
            get { return this.CacheItem; }
        }

        /// <summary>
        /// 编号
        /// </summary>
        [DisplayName("编号")]
        [ColumnWidth(80)]
        [Browsable(true)]
        public int AdviseId
        {
            get { return this.AdviseCacheModel.AdviseId; }
        }

        /// <summary>
        /// 审批状态: advise_status 1 待审批, 2 审批通过, 3 审批拒绝, 4 作废, 5 已撤销.
        /// </summary>
        [DisplayName("审批状态")]
        [ColumnWidth(80)]
        [Browsable(true)]
        public string AdviseStatusDisplay
        {
            get
            {
                switch (this.AdviseCacheModel.AdviseStatus)
                {
                    case '1': return "待审批";
                    case '2': return "审批通过";
                    case '3': return "审批拒绝";
                    case '4': return "作废";
                    case '5': return "已撤销";
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 交易市场: the market of the advice's stocks (dictionary 610400), 混合 when they are in
        /// more than one, empty when it has none.
        /// </summary>
        [DisplayName("交易市场")]
        [ColumnWidth(80)]
        [Browsable(true)]
        public string MarketNo
        {
            get
            {
                List<int> markets = GContext.Get<EquityCacheReader>().AdviseStock.Get1(this.AdviseId).Select(o => o.MarketNo).Distinct().ToList();
                if (markets.Count == 0) return "";
                if (markets.Count > 1) return "混合";
                return GContext.Get<IClientCacheReader>().Dictionary.GetPK(610400, markets[0].ToString()).SubDicName;
            }
        }

        /// <summary>
        /// 策略类型: the advice's scheme, 实盘 or 模拟盘; empty when the advice has no strategy.
        /// </summary>
        [DisplayName("策略类型")]
        [ColumnWidth(80)]
        [Browsable(true)]
        public string StrategySheet
        {
            get
            {
                switch (this.AdviseCacheModel.SchemeType)
                {
                    case '1': return "实盘";
                    case '2': return "模拟盘";
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 建议类型
        /// </summary>
        [DisplayName("建议类型")]
        [ColumnWidth(80)]
        [Browsable(true)]
        public string AdviseType
        {
            get { return GContext.Get<IClientCacheReader>().Dictionary.GetPK(90012, this.AdviseCacheModel.AdviseType.ToString()).SubDicName; }
        }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DisplayName("产品名称")]
        [ColumnWidth(170)]
        [Browsable(true)]
        public string FundName
        {
            get { return GContext.Get<IClientCacheReader>().Fund.GetPK(this.AdviseCacheModel.FundId).FundName; }
        }

        /// <summary>
        /// 单元名称
        /// </summary>
        [DisplayName("单元名称")]
        [ColumnWidth(170)]
        [Browsable(true)]
        public string AssetName
        {
            get { return GContext.Get<IClientCacheReader>().Asset.GetPK(this.AdviseCacheModel.AssetId).AssetName; }
        }

        /// <summary>
        /// 组合名称
        /// </summary>
        [DisplayName("组合名称")]
        [ColumnWidth(170)]
        [Browsable(true)]
        public string CombiName
        {
            get { return GContext.Get<IClientCacheReader>().Combi.GetPK(this.AdviseCacheModel.CombiId).CombiName; }
        }

        /// <summary>
        /// 建议说明
        /// </summary>
        [DisplayName("建议说明")]
        [ColumnWidth(170)]
        [Browsable(true)]
        public string Remark
        {
            get { return this.AdviseCacheModel.Remark; }
        }

        /// <summary>
        /// 日期
        /// </summary>
        [DisplayName("日期")]
        [ColumnWidth(80)]
        [CellNumberDisplayFormat(NumberDisplayFormat.DateNumber, "{0:N2}")]
        [Browsable(true)]
        public int BusinessDate
        {
            get { return this.AdviseCacheModel.BusinessDate; }
        }

        /// <summary>
        /// The operator who is to approve the advice; 0 lets anyone.
        /// </summary>
        [Browsable(false)]
        public int ApproveOperatorNo
        {
            get { return this.AdviseCacheModel.ApproveOperatorNo; }
        }

        /// <summary>
        /// Every cached approval (of all advices); the view looks for this advice's among them.
        /// </summary>
        [Browsable(false)]
        public List<IAdviseApproveCache> AdviceApproveCacheAll
        {
            get { return GContext.Get<EquityCacheReader>().AdviseApprove.FindAll(o => true); }
        }

        /// <summary>
        /// There is nothing to copy here, since every column reads the cache item each time it is
        /// displayed.
        /// </summary>
        public override void SetValue()
        {

        }
    }
}
