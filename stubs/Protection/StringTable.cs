// Stand-in for the hidden-string table (StringTable.Get(n)): answers a placeholder, never decodes.
namespace StringProtection
{
    public static class StringTable
    {
        public static string Get(int id)
        {
            return Placeholder.Of(id);
        }
    }
}
