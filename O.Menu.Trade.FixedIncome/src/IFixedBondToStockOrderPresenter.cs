/*
 * Presenter contract for a bond-to-stock order form: saves a counterparty record entity and
 * submits an OrderIn along with the calling Form.
 */
namespace O.Menu.Trade.FixedIncome
{
   public interface IFixedBondToStockOrderPresenter
    {
        /// <summary>
        /// 对手方记录单保存
        /// </summary>
        /// <param name="args"></param>
        void OpponentRecordSave(BizControl.Fixed.FixedOpponentRecordEntity args); 
         void AysncOrder(OrderIn orderInput, System.Windows.Forms.Form localForm);
    }
}
