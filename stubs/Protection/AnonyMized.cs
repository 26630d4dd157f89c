// Stand-in for the hidden-string lookup AnonyMized.EncryptMized(n): answers a placeholder, never decodes.
public static class AnonyMized
{
    public static string EncryptMized(int id)
    {
        return StringProtection.Placeholder.Of(id);
    }
}
