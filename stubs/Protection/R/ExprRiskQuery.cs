// Stand-in for a hidden-string lookup (R.ExprRiskQuery.EN_Enc("...")): answers the placeholder made
// from its argument and never decodes it.
namespace R
{
    public static class ExprRiskQuery
    {
        public static string EN_Enc(string value)
        {
            return StringProtection.Placeholder.Of(value);
        }
    }
}
