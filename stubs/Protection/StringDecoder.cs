// Stand-in for the hidden-string lookup StringDecoder.Decode(n): answers a placeholder, never decodes.
public static class StringDecoder
{
    public static string Decode(int id)
    {
        return StringProtection.Placeholder.Of(id);
    }
}
