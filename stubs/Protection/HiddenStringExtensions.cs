// Stand-in for the hidden-string lookups written as extension methods (n.Decode(),
// "...".ol99ukmDA(key)): each answers a placeholder made from its number, never decodes.
public static class HiddenStringExtensions
{
    public static string Decode(this int id)
    {
        return StringProtection.Placeholder.Of(id);
    }

    public static string ol99ukmDA(this string hidden, short key)
    {
        return StringProtection.Placeholder.Of(key);
    }
}
