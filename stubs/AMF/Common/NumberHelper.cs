// Stand-in for AMF.Common.NumberHelper (AMF host framework): the format string of a number display
// format, and a number shown in it.
namespace AMF.Common
{
    public static class NumberHelper
    {
        public static string DisplayFormat(NumberDisplayFormat format)
        {
            switch (format)
            {
                case NumberDisplayFormat.Price: return "{0:N3}";
                case NumberDisplayFormat.sN2: return "{0:N2}";
                case NumberDisplayFormat.sN4: return "{0:N4}";
                default: return "{0}";
            }
        }

        public static string DisplayFormat(double value, NumberDisplayFormat format)
        {
            return string.Format(DisplayFormat(format), value);
        }
    }
}
