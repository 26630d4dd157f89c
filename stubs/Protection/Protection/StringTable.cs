// Stand-in for the hidden-string table Protection.StringTable.Get(n): answers a placeholder, never decodes.
namespace Protection
{
    public static class StringTable
    {
        public static string Get(int id)
        {
            return StringProtection.Placeholder.Of(id);
        }
    }
}
