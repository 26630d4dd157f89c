using System.Threading;

namespace O.Common.GlobalContext
{
    /// <summary>Creates the client's named background threads.</summary>
    public interface IThreadManager
    {
        System.Threading.Thread CreateThread(string name, ParameterizedThreadStart start);
    }
}
