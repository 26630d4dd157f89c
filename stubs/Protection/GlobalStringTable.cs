// Stand-in for the hidden-string table named without a namespace (StringTable.Get(n)): answers a
// placeholder, never decodes.
public static class StringTable
{
    public static string Get(int id)
    {
        return StringProtection.Placeholder.Of(id);
    }
}
