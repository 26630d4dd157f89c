/*
 * Presenter contract for rate-exchange confirmation that saves options, which reuse
 * RateExchangeInsParam, and confirms an order.
 */
namespace O.BizControl.Bank
{
    /// <summary>
    /// 外汇询价交易确认 Presenter接口
    /// </summary>
    public interface IRateExchangeConfirmPresenter
    {
        void RateExchangeOptionSave(RateExchangeInsParam args);
        void RateExchangeConfirm(RateExchangeOrderIn args);
    }
}
