/*
 * Holds one output row of seventeen values (serial number, fund group, market and code
 * identifiers, description, amounts, dates, an operator and a state flag) and moves it to and from
 * a T2 packet. PackRowHeader declares seventeen columns, PackRow appends the field values in the
 * same order, and UnpackRow reads each back by column name. Many column names and widths are also
 * declared for the same values in the group and cost-detail rows, for example FA015001 at 128 and
 * F0001006 at 32. TotalCost, however, uses FA012002 here but F0000413 in the cost-detail row. The
 * five string setters run CheckString before storing.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;
namespace O.Common.LogicServiceOP
{
    public class jy_ojysecinvestmgr_out : LSParamBase
    {
		#region 私有变量
        private int _serial_no;
        private int _fundgroup_id;
        private string _fundgroup_name="";
        private int _market_no;
        private string _report_code="";
        /// <summary>
        /// Starts as a space, the same value UnpackRow passes for FJ000363. _active_state below
        /// follows the same rule for FJ000010.
        /// </summary>
        private char _invest_contract_type=' ';
        /// <summary>
        /// The string fields start as empty strings rather than null, matching the second argument
        /// of their UnpackRow reads.
        /// </summary>
        private string _description="";
        private double _total_asset;
        private int _listing_date;
        private string _position_type_name="";
        private string _remark_long="";
        private double _year_rate;
        private double _interest_days;
        private double _total_cost;
        private int _modify_date;
        private int _modify_operator;
        private char _active_state=' ';
		#endregion
        #region 公共属性
        public int SerialNo
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _serial_no;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                _serial_no = value;
            }
        }
        public int FundgroupId
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _fundgroup_id;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                _fundgroup_id = value;
            }
        }
        public string FundgroupName
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _fundgroup_name;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The limit 128 equals the FA015001 width in PackRowHeader, as in the group row.
				CheckString( ref value,"资金组名称" , 128);
                _fundgroup_name = value;
            }
        }
        public int MarketNo
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _market_no;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                _market_no = value;
            }
        }
        public string ReportCode
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _report_code;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The limit 32 equals the F0001006 width in PackRowHeader, as in the cost-detail
				// row.
				CheckString( ref value,"报告管理代码" , 32);
                _report_code = value;
            }
        }
        public char InvestContractType
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _invest_contract_type;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                _invest_contract_type = value;
            }
        }
        public string Description
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _description;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The limit 1024 matches the width declared for FJ000243.
				CheckString( ref value,"标的描述" , 1024);
                _description = value;
            }
        }
        public double TotalAsset
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _total_asset;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                _total_asset = value;
            }
        }
        public int ListingDate
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _listing_date;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                _listing_date = value;
            }
        }
        public string PositionTypeName
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _position_type_name;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The limit 32 matches the width declared for FA002016.
				CheckString( ref value,"头寸类型名称" , 32);
                _position_type_name = value;
            }
        }
        public string RemarkLong
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _remark_long;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The limit 4000 matches the width declared for F0001144, the widest column in
				// this row.
				CheckString( ref value,"备注长文本" , 4000);
                _remark_long = value;
            }
        }
        public double YearRate
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _year_rate;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                _year_rate = value;
            }
        }
        public double InterestDays
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _interest_days;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                _interest_days = value;
            }
        }
        public double TotalCost
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _total_cost;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                _total_cost = value;
            }
        }
        public int ModifyDate
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _modify_date;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                _modify_date = value;
            }
        }
        public int ModifyOperator
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _modify_operator;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                _modify_operator = value;
            }
        }
        public char ActiveState
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _active_state;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                _active_state = value;
            }
        }
        #endregion
        #region 公共方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader( IT2Packer pack )
        {
            // The declaration order must match PackRow exactly. For example, the eighth column,
            // F0000831, receives the eighth value added, _total_asset.
            pack.AddFieldInt("FA010001");//序号
            pack.AddFieldInt("FA015002");//资金组代码
            pack.AddFieldStr( "FA015001" ,128);//资金组名称
            pack.AddFieldInt("FA100001");//市场代码
            pack.AddFieldStr( "F0001006" ,32);//报告管理代码
            pack.AddFieldChar("FJ000363");//投资合约种类
            // The string widths declared here (128, 32, 1024, 32, 4000) are the same limits the
            // matching property setters pass to CheckString.
            pack.AddFieldStr( "FJ000243" ,1024);//标的描述
            pack.AddFieldDouble("F0000831", 18, 2);//总资产
            pack.AddFieldInt("F0000555");//上市日期
            pack.AddFieldStr( "FA002016" ,32);//头寸类型名称
            pack.AddFieldStr( "F0001144" ,4000);//备注长文本
            // The rate and interest-day columns use the same names and numbers (15 and 8, 16 and
            // 2) as the cost-detail row.
            pack.AddFieldDouble("FJ000514", 15, 8);//利率
            pack.AddFieldDouble("FA012055", 16, 2);//计息天数
            // The total cost column here is FA012002, while the cost-detail row declares its total
            // cost as F0000413.
            pack.AddFieldDouble("FA012002", 18, 2);//总成本
            pack.AddFieldInt("F0000218");//最后修改日期
            pack.AddFieldInt("F0000217");//最后修改操作员
            pack.AddFieldChar("FJ000010");//活跃状态
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow( IT2Packer pack )
        {
			// AddValue carries no column name, so each value goes to the column at the same
			// position in PackRowHeader. Inserting a field means adding it at the same index in
			// both methods.
			pack.AddValue(_serial_no);
			pack.AddValue(_fundgroup_id);
			pack.AddValue(_fundgroup_name);
			pack.AddValue(_market_no);
			pack.AddValue(_report_code);
			pack.AddValue(_invest_contract_type);
			pack.AddValue(_description);
			pack.AddValue(_total_asset);
			pack.AddValue(_listing_date);
			pack.AddValue(_position_type_name);
			pack.AddValue(_remark_long);
			pack.AddValue(_year_rate);
			pack.AddValue(_interest_days);
			pack.AddValue(_total_cost);
			pack.AddValue(_modify_date);
			pack.AddValue(_modify_operator);
			pack.AddValue(_active_state);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow( IT2UnPacker unpack )
        {
            // Values are read by column name, so the order of these lines does not matter. Each
            // name must match the header, and each second argument equals the field's initial
            // value.
            _serial_no = unpack.GetInt( "FA010001",0 );//序号
            _fundgroup_id = unpack.GetInt( "FA015002",0 );//资金组代码
            _fundgroup_name = unpack.GetStr( "FA015001","" );//资金组名称
            _market_no = unpack.GetInt( "FA100001",0 );//市场代码
            _report_code = unpack.GetStr( "F0001006","" );//报告管理代码
            _invest_contract_type = unpack.GetChar( "FJ000363",' ' );//投资合约种类
            _description = unpack.GetStr( "FJ000243","" );//标的描述
            _total_asset = unpack.GetDouble( "F0000831",0 );//总资产
            _listing_date = unpack.GetInt( "F0000555",0 );//上市日期
            _position_type_name = unpack.GetStr( "FA002016","" );//头寸类型名称
            _remark_long = unpack.GetStr( "F0001144","" );//备注长文本
            _year_rate = unpack.GetDouble( "FJ000514",0 );//利率
            _interest_days = unpack.GetDouble( "FA012055",0 );//计息天数
            _total_cost = unpack.GetDouble( "FA012002",0 );//总成本
            _modify_date = unpack.GetInt( "F0000218",0 );//最后修改日期
            _modify_operator = unpack.GetInt( "F0000217",0 );//最后修改操作员
            _active_state = unpack.GetChar( "FJ000010",' ' );//活跃状态
        }

		#endregion
        #region 构造
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_ojysecinvestmgr_out()
        {
			// Runs after the field initializers, so the string fields already hold empty strings
			// and the char fields spaces when LSInit is called.
			this.LSInit();
		}
		#endregion
    }
}
