// Stand-in for a hidden-string lookup (TextResources.Lookup.GetString(n)): answers a placeholder,
// never decodes.
namespace TextResources
{
    public static class Lookup
    {
        public static string GetString(int id)
        {
            return StringProtection.Placeholder.Of(id);
        }
    }
}
