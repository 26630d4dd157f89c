// Stand-in for HSUCF's context: hands out T2 packers and unpackers, and holds the T2 connection.
using HSUCF.Communication;

namespace HSUCF.Core
{
    public static class UcfContext
    {
        private static readonly T2Context _t2 = new T2Context();

        public static T2Context T2 { get { return _t2; } }
    }
}
