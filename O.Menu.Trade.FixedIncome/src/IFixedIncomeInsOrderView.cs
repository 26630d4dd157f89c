/*
 * View callbacks for the fixed-income order form: report exceptions, reset the order panel,
 * restore the button, handle failures.
 */
using O.Common.LogicServiceEQ;
using System;
using System.Windows.Forms;

namespace O.Menu.Trade.FixedIncome
{
    public interface IFixedIncomeInsOrderView
    {

        void SpotException(System.Exception exception);
        void ResetOrderPanel(OrderReturnEntity orderReturnEntity);
        /// <summary>
        /// Returns a bool, so the view answers a warning about the confirmation output.
        /// </summary>
        bool AvailableWarning(LSOUTPUT_固定收益_固收交易成交确认 args);
        void RecoverBtnOrder();
        void FailHandle(Exception exception);
    }
}
