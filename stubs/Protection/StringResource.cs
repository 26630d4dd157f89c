// Stand-in for the hidden-string lookup StringResource.Get(n): answers a placeholder, never decodes.
public static class StringResource
{
    public static string Get(int id)
    {
        return StringProtection.Placeholder.Of(id);
    }
}
