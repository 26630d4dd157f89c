// Stand-in for the hidden field-name table ParamStrings.Fields.fN: each answers a placeholder made
// from its number, never decoded.
public static class ParamStrings
{
    public static class Fields
    {
        public static readonly string f206 = StringProtection.Placeholder.Of(206);
        public static readonly string f664 = StringProtection.Placeholder.Of(664);
        public static readonly string f2696 = StringProtection.Placeholder.Of(2696);
        public static readonly string f2796 = StringProtection.Placeholder.Of(2796);
        public static readonly string f8160 = StringProtection.Placeholder.Of(8160);
        public static readonly string f9144 = StringProtection.Placeholder.Of(9144);
        public static readonly string f11592 = StringProtection.Placeholder.Of(11592);
        public static readonly string f12582 = StringProtection.Placeholder.Of(12582);
        public static readonly string f12852 = StringProtection.Placeholder.Of(12852);
        public static readonly string f13018 = StringProtection.Placeholder.Of(13018);
        public static readonly string f13488 = StringProtection.Placeholder.Of(13488);
        public static readonly string f13520 = StringProtection.Placeholder.Of(13520);
        public static readonly string f13544 = StringProtection.Placeholder.Of(13544);
        public static readonly string f13904 = StringProtection.Placeholder.Of(13904);
        public static readonly string f25148 = StringProtection.Placeholder.Of(25148);
        public static readonly string f31542 = StringProtection.Placeholder.Of(31542);
        public static readonly string f31574 = StringProtection.Placeholder.Of(31574);
        public static readonly string f31612 = StringProtection.Placeholder.Of(31612);
        public static readonly string f31640 = StringProtection.Placeholder.Of(31640);
        public static readonly string f31668 = StringProtection.Placeholder.Of(31668);
        public static readonly string f31696 = StringProtection.Placeholder.Of(31696);
    }
}
