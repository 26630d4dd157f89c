namespace O.BizControl.Bank
{
    /// <summary>The fund choice of the inter-bank panels: the client's fund list.</summary>
    public class ComboFund : O.BizControl.ComboFund
    {
    }
}
