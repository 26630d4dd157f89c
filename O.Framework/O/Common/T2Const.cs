namespace O.Common
{
    /// <summary>
    /// T2 field names under the constant names that the logic services pack and read them by.
    /// </summary>
    public static class T2Const
    {
        public const string FieldBase_Id = "fund_id";
        public const string fld_error_info = "error_info";
        public const string fld_error_pathinfo = "error_pathinfo";
    }
}
