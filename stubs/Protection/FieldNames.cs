// Stand-in for the hidden field-name table named without a namespace (FieldNames.Get(n)): answers
// a placeholder, never decodes.
public static class FieldNames
{
    public static string Get(int id)
    {
        return StringProtection.Placeholder.Of(id);
    }
}
