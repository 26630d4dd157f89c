// Stand-in for the hidden-string field InstrCode.ins that stands in the first commit in place of
// the stripped texts of a settings dialog (names, captions and list items): a placeholder, never decoded.
public static class InstrCode
{
    public static readonly string ins = StringProtection.Placeholder.Of("ins");
}
