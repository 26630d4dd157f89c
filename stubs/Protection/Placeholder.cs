// Stand-in: the placeholder that every hidden-string lookup answers. It is made from the lookup's
// argument and never decodes it.
namespace StringProtection
{
    public static class Placeholder
    {
        public static string Of(object key)
        {
            return "s" + key;
        }
    }
}
