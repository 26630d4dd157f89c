namespace O.BizControl.Fixed
{
    /// <summary>The base of a fixed-income order request (the operator sending it is the session's).</summary>
    public class ReqOprNoIn
    {
    }
}
