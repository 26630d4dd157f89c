// Stand-in for AMF.GlobalContext.IAppPath (AMF host framework): the client's folders.
namespace AMF.GlobalContext
{
    public interface IAppPath
    {
        string LocalConfigPath { get; }
    }
}
