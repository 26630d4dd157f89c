namespace O.Common
{
    /// <summary>
    /// T2 field names under the constant names that the logic services pack and read them by.
    /// </summary>
    public static class Error_bases
    {
        public const string fld_error_no = "error_no";
    }
}
