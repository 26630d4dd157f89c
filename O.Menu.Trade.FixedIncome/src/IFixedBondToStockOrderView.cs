/*
 * Callbacks the bond-to-stock order presenter can call on its view: report exceptions, reset the
 * order panel, restore the order button, handle failures.
 */
using O.Common.LogicServiceEQ;
using System;
using System.Windows.Forms;
namespace O.Menu.Trade.FixedIncome
{
    public interface IFixedBondToStockOrderView
    {
         void SpotException(System.Exception exception);
        void ResetOrderPanel(OrderReturnEntity orderReturnEntity);
        void RecoverBtnOrder();
        void FailHandle(Exception exception);
          /// <summary>
          /// Receives both the original OrderIn and the confirmation output.
          /// </summary>
          void ResultDialogShow(OrderIn orderInput, LSOUTPUT_固定收益_债转股委托确认 result);  
    }
}
