// Stand-in for the hidden-string lookup O.Common.Public.LangSCHS (the client's simplified-Chinese
// texts, one property a text): each answers a placeholder made from its number, never the text.
using StringProtection;

namespace O.Common.Public
{
    public static class LangSCHS
    {
        public static string O12888 { get { return Placeholder.Of(12888); } }
        public static string O24004 { get { return Placeholder.Of(24004); } }
        public static string O24050 { get { return Placeholder.Of(24050); } }
        public static string O25955 { get { return Placeholder.Of(25955); } }
        public static string O34350 { get { return Placeholder.Of(34350); } }
        public static string O49616 { get { return Placeholder.Of(49616); } }
        public static string O49654 { get { return Placeholder.Of(49654); } }
        public static string O49672 { get { return Placeholder.Of(49672); } }
    }
}
