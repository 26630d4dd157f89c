/*
 * Declares the presenter contract: both methods take query criteria and a TradeInfo list, and
 * Operate also takes an OperateEntity.
 */
namespace O.Menu.Manage.TradeCalendar
{
    using System.Collections.Generic;

    public interface ITradeCalendarPresenter
    {
        void Query(QueryEntity queryEntity, List<TradeInfo> list);
        void Operate(QueryEntity queryEntity, List<TradeInfo> list, OperateEntity tradeInfo);
    }
}
