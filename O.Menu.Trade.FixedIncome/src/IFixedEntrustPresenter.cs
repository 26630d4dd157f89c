/*
 * Presenter contract: reload entrusts from the server, and send one FixedEntrustEntity back.
 */
namespace O.Menu.Trade.FixedIncome
{
    public interface IFixedEntrustPresenter
    {
        void AsyncReloadFromServer();

        void AysncEntrustBack(FixedEntrustEntity dealBackInput);
    }
}
