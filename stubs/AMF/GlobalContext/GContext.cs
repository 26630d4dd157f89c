// Stand-in for AMF.GlobalContext.GContext (AMF host framework): hands on to the client's one
// context, O.Common.GlobalContext.GContext, which the start fills.
namespace AMF.GlobalContext
{
    public static class GContext
    {
        public static T Get<T>() where T : class
        {
            return O.Common.GlobalContext.GContext.Get<T>();
        }

        public static void Register<T>(T service) where T : class
        {
            O.Common.GlobalContext.GContext.Register<T>(service);
        }
    }
}
