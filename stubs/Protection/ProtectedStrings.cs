// Stand-in for the hidden-string store ProtectedStrings (Get, StringTable.Get, Decoder.Get,
// StringStore.Get): answers a placeholder, never decodes.
public static class ProtectedStrings
{
    public static string Get(int id)
    {
        return StringProtection.Placeholder.Of(id);
    }

    public static class StringTable
    {
        public static string Get(int id)
        {
            return StringProtection.Placeholder.Of(id);
        }
    }

    public static class Decoder
    {
        public static string Get(int id)
        {
            return StringProtection.Placeholder.Of(id);
        }
    }

    public static class StringStore
    {
        public static string Get(int id)
        {
            return StringProtection.Placeholder.Of(id);
        }
    }
}
