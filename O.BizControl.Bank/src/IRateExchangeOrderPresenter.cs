/*
 * Presenter contract for rate-exchange order entry that saves entry options, saves a template and
 * submits the order.
 */
namespace O.BizControl.Bank
{
    /// <summary>
    /// 外汇询价交易录入 Presenter接口
    /// </summary>
    public interface IRateExchangeOrderPresenter
    {
        void InsOptionSave(RateExchangeInsParam param);
        void TemplateSave(RateExchangeTemplate arg);
        void InsOrder(RateExchangeOrderIn args);
    }
}
