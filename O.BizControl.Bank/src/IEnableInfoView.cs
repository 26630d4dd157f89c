namespace O.BizControl.Bank
{
    /// <summary>A strip that shows what cash and bond are free.</summary>
    public interface IEnableInfoView
    {
    }
}
