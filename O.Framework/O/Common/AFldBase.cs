namespace O.Common
{
    /// <summary>
    /// T2 field names under the constant names that the logic services pack and read them by.
    /// </summary>
    public static class AFldBase
    {
        public const string fld_jy_oadvisegbiz_advisecanceldetail = "jy_oadvisegbiz_advisecanceldetail";
        public const string fld_jy_oadvisegbiz_advisedetail = "jy_oadvisegbiz_advisedetail";
        public const string fld_jy_oexchangebiz_advise_id = "jy_oexchangebiz_advise_id";
        public const string fld_jy_oexchangebiz_advisecancelout = "jy_oexchangebiz_advisecancelout";
        public const string fld_jy_oexchangebiz_cfut_arbi_entrusts = "jy_oexchangebiz_cfut_arbi_entrusts";
        public const string fld_jy_oexchangebiz_entrustdetail = "jy_oexchangebiz_entrustdetail";
        public const string fld_jy_oexchangebiz_futures_entrust = "jy_oexchangebiz_futures_entrust";
        public const string fld_jy_oexchangebiz_riskdetail = "jy_oexchangebiz_riskdetail";
    }
}
