/*
 * Internal presenter contract for the fixed-income panel: reloads data from the server, matches
 * cached securities against input, updates new flags on instructions, and fetches security info.
 */
using O.BizCommon.EquityCache;
using O.Common.LogicService;
using O.Common.LogicServiceEQ;
using System.Collections.Generic;
using System.Windows.Forms;

namespace O.Menu.Trade.FixedIncome
{
    interface IFixedIncomeInsPresenter
    {
        /// <summary>
        /// 异步从服务端重新加载界面数据
        /// </summary>
        void AsyncReloadFromServer();

        /// <summary>
        /// 缓存里证券的值和输入的值是否匹配
        /// （当输入的值是6位代码时，缓存中的代码，代码一样）
        /// （当输入的值是String类型时，缓存中的String可以是全拼，简拼或名称）
        /// </summary>
        /// <param name="cache">当前的缓存值</param>
        bool IsValueMatch(IEquityInsCache cache);

        /// <summary>
        /// The setOld flag picks the direction of the update for every number in insNoList.
        /// </summary>
        void UpdateInsNewFlags(List<int> insNoList, bool setOld);

        /// <summary>
        /// Returns the basic security-info output for one report code in one market.
        /// </summary>
        LSOUTPUT_基础信息_证券信息获取 stockInfoGet(string reportCode, int marketNo);
    }
}
