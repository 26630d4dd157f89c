/*
 * Carries one row of fund detail data (an integer id, a name, two integer dates and four double
 * amounts) through the T2 packer used by LSParamBase. PackRowHeader declares the eight columns,
 * PackRow writes the current field values in that same order, and UnpackRow fills the fields back
 * by column name. Only the name setter runs a check; the other properties store their value as
 * given.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// :2013-11-11 16:15:25 by Generator.
    /// <remarks>
    /// 基金信息详细，包含净值等最新数据
    /// 修改纪录：1055120:新增资产定价模型研发功能。 2014-3-9
    ///           1056625:修改成不需要任何权限就能访问 2014/04/17
    /// </remarks>
    public class cx_ofundassetdetail : LSParamBase
    {
        /// <summary>
        /// 基金代码
        /// </summary>
        /// <remarks>
        ///PackAttribute:保存此字段,LengthAttribute:20
        /// </remarks>
        private int _fund_id;
        public int FundId
        {
            set { _fund_id = value; }
            get { return _fund_id; }
        }

        /// <summary>
        /// 基金名称
        /// </summary>
        /// <remarks>
        ///PackAttribute:保存此字段,LengthAttribute:512
        /// </remarks>
        private string _fund_name;
        public string FundName
        {
            // The value passes through CheckString with the column name and 256, the same width
            // PackRowHeader declares for fund_name, before it is stored.
            set { CheckString(ref value, "fund_name", 256); _fund_name = value; }
            get { return _fund_name; }
        }

        /// <summary>
        /// 业务日期
        /// </summary>
        /// <remarks>
        ///PackAttribute:保存此字段,LengthAttribute:0
        /// </remarks>
        private int _business_date;
        public int BusinessDate
        {
            set { _business_date = value; }
            get { return _business_date; }
        }

        /// <summary>
        /// 当前单位净值
        /// </summary>
        /// <remarks>
        ///PackAttribute:保存此字段,LengthAttribute:20
        /// </remarks>
        private double _nav;
        public double Nav
        {
            set { _nav = value; }
            get { return _nav; }
        }

        /// <summary>
        /// 累计单位净值
        /// </summary>
        /// <remarks>
        ///PackAttribute:保存此字段,LengthAttribute:20
        /// </remarks>
        private double _total_unit_dividends;
        public double TotalUnitDividends
        {
            set { _total_unit_dividends = value; }
            get { return _total_unit_dividends; }
        }

        /// <summary>
        /// 最新净资产
        /// </summary>
        /// <remarks>
        ///PackAttribute:保存此字段,LengthAttribute:20
        /// </remarks>
        private double _net_value;
        public double NetValue
        {
            set { _net_value = value; }
            get { return _net_value; }
        }

        /// <summary>
        /// 最新总资产
        /// </summary>
        /// <remarks>
        ///PackAttribute:保存此字段,LengthAttribute:20
        /// </remarks>
        private double _total_value;
        public double TotalValue
        {
            set { _total_value = value; }
            get { return _total_value; }
        }

        /// <summary>
        /// 成立日期
        /// </summary>
        /// <remarks>
        ///PackAttribute:保存此字段,LengthAttribute:0
        /// </remarks>
        private int _establish_date;
        public int EstablishDate
        {
            set { _establish_date = value; }
            get { return _establish_date; }
        }

        /// <summary>
        /// Declares the row's columns. The names must stay equal to those UnpackRow reads, and the
        /// order must stay equal to the value order in PackRow, because AddValue takes no name. The
        /// second number differs by double column: 4 for nav, 12 for total_unit_dividends and 2 for
        /// the two asset amounts.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fund_id");
			pack.AddFieldStr("fund_name", 256);
			pack.AddFieldInt("business_date");
			pack.AddFieldDouble("nav", 18, 4);
			pack.AddFieldDouble("total_unit_dividends", 20, 12);
			pack.AddFieldDouble("net_value", 18, 2);
			pack.AddFieldDouble("total_value", 18, 2);
			pack.AddFieldInt("establish_date");
        }

        /// <summary>
        /// Values are placed by position only, so the i-th value lands in the i-th column
        /// PackRowHeader declared. Adding, removing or reordering a field means editing both
        /// methods together, or values shift into the wrong columns.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
			pack.AddValue(_fund_name);
			pack.AddValue(_business_date);
			pack.AddValue(_nav);
			pack.AddValue(_total_unit_dividends);
			pack.AddValue(_net_value);
			pack.AddValue(_total_value);
			pack.AddValue(_establish_date);
        }

        /// <summary>
        /// Reads each column by name, so the order here is free, but every string must match a name
        /// declared in PackRowHeader.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _fund_id = unpack.GetInt("fund_id");
			_fund_name = unpack.GetStr("fund_name");
			_business_date = unpack.GetInt("business_date");
			_nav = unpack.GetDouble("nav");
			_total_unit_dividends = unpack.GetDouble("total_unit_dividends");
			_net_value = unpack.GetDouble("net_value");
			_total_value = unpack.GetDouble("total_value");
			_establish_date = unpack.GetInt("establish_date");
        }

        /// <summary>
        /// Starts the name as an empty string rather than null, so FundName and PackRow see an
        /// empty string when no name has been set.
        /// </summary>
        public cx_ofundassetdetail()
            :base()
        {
            _fund_name = "";
        }
    }
}
