/*
 * Carries one row of four columns, a fund id, a fund name and two doubles, through the same
 * header, pack and unpack hooks as the other row classes here, with column names taken from
 * StringResource by number.
 */
using HSUCF.Common.Pattern;
using HSUCF.Communication;
using O.Common.T2;
using O.Common.Public.V3;

namespace O.Common.LogicServiceOP
{
    public class cx_oriskctrlrpt_fundwithdrawinfo:LSParamBase
    {
        private int _fund_id;
        private string _fund_name = "";
        private double _max_total_nav;
        private double _total_nav;
        public int FundId
        {
            get
            {
                return _fund_id;
            }
            set
            {
                _fund_id = value;
            }
        }
        public string FundName
        {
            get
            {
                return _fund_name;
            }
            set
            {
                // CheckString gets the value by ref together with the fund-name column name and
                // 256, the width the header declares for that column; whatever it leaves in value
                // is what gets stored.
                CheckString(ref value, StringResource.Get(160), 256);
                _fund_name = value;
            }
        }
        public double MaxTotalNav
        {
            get
            {
                return _max_total_nav;
            }
            set
            {
                _max_total_nav = value;
            }
        }
        public double TotalNav
        {
            get
            {
                return _total_nav;
            }
            set
            {
                _total_nav = value;
            }
        }
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt(StringResource.Get(78));
            // The only string column; its width of 256 matches the limit passed to CheckString in
            // the FundName setter.
            pack.AddFieldStr(StringResource.Get(160), 256);
            pack.AddFieldDouble(StringResource.Get(7248), 18, 4);
            pack.AddFieldDouble(StringResource.Get(4676), 18, 4);
        }
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_fund_name);
            pack.AddValue(_max_total_nav);
            pack.AddValue(_total_nav);
        }
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _fund_id = unpack.GetInt(StringResource.Get(78), 0);
            // Assigns _fund_name directly, so unpacked names do not go through the setter's
            // CheckString call; the fallback argument is an empty string, matching the field's
            // initializer.
            _fund_name = unpack.GetStr(StringResource.Get(160), "");
            _max_total_nav = unpack.GetDouble(StringResource.Get(7248), 0d);
            _total_nav = unpack.GetDouble(StringResource.Get(4676), 0d);
        }
    }
}
