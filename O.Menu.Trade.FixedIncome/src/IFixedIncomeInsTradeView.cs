/*
 * Public view contract for fixed-income trading, through which exceptions are raised and warning,
 * error or tip messages are shown.
 */
using System;

namespace O.Menu.Trade.FixedIncome
{   /// <summary>
    /// 债券业务记录窗体的接口
    /// </summary>
    public interface IFixedIncomeInsTradeView
    {
        /// <summary>
        /// 引发异常
        /// </summary>
        /// <param name="exception">异常</param>
        void SpotException(System.Exception exception);  
        void ShowWarningMsg(string msg);

        void ShowErrorMsg(string msg);  
        void ShowTipMsg(string msg);


    }
}
