// Stand-in for the hidden-string lookup O.Common.T2.Message.MessageMap.GetValueStr(n): answers a
// placeholder, never decodes.
namespace O.Common.T2.Message
{
    public static class MessageMap
    {
        public static string GetValueStr(int id)
        {
            return StringProtection.Placeholder.Of(id);
        }
    }
}
