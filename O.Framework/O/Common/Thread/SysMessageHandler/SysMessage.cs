namespace O.Common.Thread.SysMessageHandler
{
    /// <summary>A message the client passes between its parts.</summary>
    public class SysMessage
    {
    }
}
