// Stand-in for the hidden-string lookup EncryptedStrings.Get(n): answers a placeholder, never decodes.
public static class EncryptedStrings
{
    public static string Get(int id)
    {
        return StringProtection.Placeholder.Of(id);
    }
}
