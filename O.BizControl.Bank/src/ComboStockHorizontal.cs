namespace O.BizControl.Bank
{
    /// <summary>The security code box of the inter-bank panels.</summary>
    public class ComboStockHorizontal : O.BizControl.ComboStockHorizontal
    {
    }
}
