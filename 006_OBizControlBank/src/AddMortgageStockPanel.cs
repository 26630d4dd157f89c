using O.BizControl.BaseControl;

namespace O.BizControl.Bank
{
    /// <summary>Adds a pledged bond to a pledged-repo deal.</summary>
    public class AddMortgageStockPanel : OUserControl
    {
    }
}
