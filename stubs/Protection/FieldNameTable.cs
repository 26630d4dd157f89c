// Stand-in for a hidden field-name table (FieldNames.Get(n), FieldNames.kgbOBx7BanbFa22Hp9.ol99ukmDA(n)):
// answers a placeholder, never decodes.
namespace O.C.PublicJC
{
    public static class CtytR3OmPcJHXksfxo0
    {
        public static string Get(int id)
        {
            return StringProtection.Placeholder.Of(id);
        }

        public static class kgbOBx7BanbFa22Hp9
        {
            public static string ol99ukmDA(int id)
            {
                return StringProtection.Placeholder.Of(id);
            }
        }
    }
}
