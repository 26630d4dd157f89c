// Stand-in for a hidden-string lookup (btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(n)):
// answers a placeholder, never decodes.
namespace btFy13pd5uf4WC4h18
{
    public static class kgbOBx7BanbFa22Hp9
    {
        public static string ol99ukmDA(int id)
        {
            return StringProtection.Placeholder.Of(id);
        }
    }
}
