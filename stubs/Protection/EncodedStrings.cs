// Stand-in for the hidden-string lookup EncodedStrings.Get(n): answers a placeholder, never decodes.
public static class EncodedStrings
{
    public static string Get(int id)
    {
        return StringProtection.Placeholder.Of(id);
    }
}
