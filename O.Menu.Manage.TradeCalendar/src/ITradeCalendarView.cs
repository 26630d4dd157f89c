/*
 * Declares four view callbacks: two parameterless refreshes, one taking an Exception, and one
 * taking a string tip.
 */
namespace O.Menu.Manage.TradeCalendar
{
    using System;

    public interface ITradeCalendarView
    {
        void RefreshView();
        void RefreshData();
        void OnError(Exception ex);
        void OnOperateSuccess(string tip);
    }
}
