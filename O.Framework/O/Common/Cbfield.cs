namespace O.Common
{
    /// <summary>
    /// T2 field names under the constant names that the logic services pack and read them by.
    /// </summary>
    public static class Cbfield
    {
        public const string fld_risk_warning_interactive = "risk_warning_interactive";
    }
}
