// Stand-in for the hidden-string table named without a namespace (StringTable.Get(n), StringTable.Decode(n)):
// answers a placeholder, never decodes.
public static class StringTable
{
    public static string Get(int id)
    {
        return StringProtection.Placeholder.Of(id);
    }

    public static string Decode(int id)
    {
        return StringProtection.Placeholder.Of(id);
    }
}
