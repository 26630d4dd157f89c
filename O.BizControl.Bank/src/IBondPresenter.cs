/*
 * Presenter contract for cash-bond order entry that submits the order, runs the risk check, saves
 * entry options and fetches fees.
 */
using System.Windows.Forms;
using O.Common.LogicServiceFIX;
using O.Common.LogicService;
using O.FixBizCommon;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间-现券录入 页面 Presenter接口
    /// </summary>
    internal interface IBondPresenter
    {
        void InsOrder(BondOrderIn args);
        /// <summary>
        /// baseFrom supplies the form that the risk check runs against.
        /// </summary>
        void OrderRisk(Form baseFrom, BondOrderIn args);
        void InsOptionSave(BondInsParam args);

        /// <summary>
        /// 查询所有需要收取的金额
        /// </summary>
        /// <param name="args">确认参数</param>
        void GetBankAllFee(BondOrderIn args);
    }
}
