/*
 * Deal presenter contract; AysncBackDate takes a DetailEntity, its repo variant only an int serial
 * number, both with a Form.
 */
using System.Windows.Forms;
namespace O.Menu.Trade.FixedIncome
{
   public interface IFixedIncomeDealPresenter
    {
       void AsyncReloadFromServer();

       void AysncBackDate(DetailEntity entity, Form form);

       void AysncBackDateForRepo(int serialNo, Form form);
    }
}
