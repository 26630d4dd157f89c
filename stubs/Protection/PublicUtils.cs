// Stand-in for the hidden-string lookup O.Common.Public.Utils.Get(n): answers a placeholder, never decodes.
namespace O.Common.Public
{
    public static class Utils
    {
        public static string Get(int id)
        {
            return StringProtection.Placeholder.Of(id);
        }
    }
}
