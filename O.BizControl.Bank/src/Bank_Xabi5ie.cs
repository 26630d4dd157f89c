using System.Windows.Forms;
using DevExpress.XtraGrid;
using O.BizControl.GridControls;
using O.FixBizCommon;
using O.BizCommon.Cache;
using O.Common.Public;
using DevExpress.XtraGrid.Columns;
using O.Common.Skin;
using O.Common.GlobalContext;
using O.Common.LogicServiceFIX;
using O.BizCommon.FixCache;
using DevExpress.XtraGrid.Views.Base;
using O.Common.LogicService;
using O.Common.Thread;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 新建、修改事务类型
    /// </summary>
    public enum EditMode
    {
        /// <summary>
        /// 新建
        /// </summary>
        NewMode,
        /// <summary>
        /// 修改
        /// </summary>
        ModifyMode
    }

    /// <summary>
    /// 固息全价指示类型
    /// </summary>
    public enum ValidType
    {
        /// <summary>
        /// 计息期天数
        /// </summary>
        FixRatePeriod,
        /// <summary>
        /// 浮息期天数
        /// </summary>
        FlotRatePeriod,
        /// <summary>
        /// 调整期天数
        /// </summary>
        ResetRate,
        /// <summary>
        /// 期限
        /// </summary>
        Limit
    }

    /// <summary>
    /// 银行间业务类型
    /// </summary>
    public enum BussinessType
    {
        /// <summary>
        /// 现券业务
        /// </summary>
        Bond,
        /// <summary>
        /// 质押式回购业务
        /// </summary>
        Repo,
        /// <summary>
        /// 买断式回购业务
        /// </summary>
        OutRightRepo,
        /// <summary>
        /// 一级市场认购
        /// </summary>
        Primary,
        /// <summary>
        /// 意向匹配业务
        /// </summary>
        Match,
        /// <summary>
        /// 兑换交易
        /// </summary>
        RateExchange,
        /// <summary>
        /// 其他业务
        /// </summary>
        Other
    }

    /// <summary>
    /// 债券交易业务模式
    /// </summary>
    public enum BondInsTradeMode
    {
        /// <summary>
        /// 交易
        /// </summary>
        InsMode,
        /// <summary>
        /// 交易+录入
        /// </summary>
        InsTradeMode,
    }
}
