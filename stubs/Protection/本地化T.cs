// Stand-in for the hidden-string lookup O.Common.本地化.本地化T.L(n): answers a placeholder, never decodes.
namespace O.Common.本地化
{
    public static class 本地化T
    {
        public static string L(int id)
        {
            return StringProtection.Placeholder.Of(id);
        }
    }
}
