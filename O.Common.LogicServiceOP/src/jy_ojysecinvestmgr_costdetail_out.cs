/*
 * Holds one output row of twelve values (dates, a serial number, market and code identifiers, and
 * cost, rate and interest-day amounts) and moves it to and from a T2 packet. PackRowHeader
 * declares the twelve named, typed columns. PackRow then appends the field values in the same
 * order, and UnpackRow reads each field back by its column name. Because PackRow passes no names,
 * the column a value lands in depends only on its position, so the two pack methods must change
 * together. Only ReportCode's setter does more than assign: it runs the value through CheckString
 * first.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;
namespace O.Common.LogicServiceOP
{
    public class jy_ojysecinvestmgr_costdetail_out : LSParamBase
    {
		#region 私有变量
        private int _business_date;
        private int _serial_no;
        private int _create_date;
        /// <summary>
        /// Starts as a space rather than the default '\0', the same value UnpackRow passes as the
        /// second argument for this column.
        /// </summary>
        private char _invest_contract_type=' ';
        private int _market_no;
        /// <summary>
        /// Starts as an empty string rather than null, matching the second argument UnpackRow
        /// passes for F0001006.
        /// </summary>
        private string _report_code="";
        private double _finance_debit;
        private double _balance_cost_change;
        private double _stock_cost;
        private double _total_cost;
        private double _year_rate;
        private double _interest_days;
		#endregion
        #region 公共属性
        public int BusinessDate
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _business_date;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                _business_date = value;
            }
        }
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
        public int CreateDate
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _create_date;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                _create_date = value;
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
				// CheckString takes the value by reference, so it can change what is stored. The
				// limit 32 equals the width PackRowHeader declares for F0001006.
				CheckString( ref value,"报告管理代码" , 32);
                _report_code = value;
            }
        }
        public double FinanceDebit
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _finance_debit;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                _finance_debit = value;
            }
        }
        public double BalanceCostChange
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _balance_cost_change;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                _balance_cost_change = value;
            }
        }
        public double StockCost
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return _stock_cost;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                _stock_cost = value;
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
        #endregion
        #region 公共方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader( IT2Packer pack )
        {
            // Columns are declared in the order PackRow adds values. For example, the third
            // declaration, F0000025, receives the third value added, _create_date.
            pack.AddFieldInt("F0000764");//业务日期
            pack.AddFieldInt("FA010001");//序号
            pack.AddFieldInt("F0000025");//生成日期
            pack.AddFieldChar("FJ000363");//投资合约种类
            pack.AddFieldInt("FA100001");//市场代码
            pack.AddFieldStr( "F0001006" ,32);//报告管理代码
            // The money columns are declared with 18 and 2. The rate column uses 15 and 8, and the
            // interest-day column 16 and 2, so a field's type and these numbers have to be kept in
            // step.
            pack.AddFieldDouble("FA012064", 18, 2);//发生清算款
            pack.AddFieldDouble("FA012066", 18, 2);//库存股票成本变动
            pack.AddFieldDouble("F0000556", 18, 2);//库存股票成本
            pack.AddFieldDouble("F0000413", 18, 2);//库存实际成本
            pack.AddFieldDouble("FJ000514", 15, 8);//利率
            pack.AddFieldDouble("FA012055", 16, 2);//计息天数
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow( IT2Packer pack )
        {
			// AddValue carries no column name, so this sequence must match PackRowHeader one for
			// one. Swapping two lines would put values under each other's columns, and where the
			// types differ (int, char, string, double) the value would also disagree with the
			// declared type.
			pack.AddValue(_business_date);
			pack.AddValue(_serial_no);
			pack.AddValue(_create_date);
			pack.AddValue(_invest_contract_type);
			pack.AddValue(_market_no);
			pack.AddValue(_report_code);
			pack.AddValue(_finance_debit);
			pack.AddValue(_balance_cost_change);
			pack.AddValue(_stock_cost);
			pack.AddValue(_total_cost);
			pack.AddValue(_year_rate);
			pack.AddValue(_interest_days);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow( IT2UnPacker unpack )
        {
            // Fields are read by column name, so the order of these lines does not matter, but
            // each name must equal the one declared in PackRowHeader. The second argument of each
            // call equals that field's initial value: 0, an empty string or a space.
            _business_date = unpack.GetInt( "F0000764",0 );//业务日期
            _serial_no = unpack.GetInt( "FA010001",0 );//序号
            _create_date = unpack.GetInt( "F0000025",0 );//生成日期
            _invest_contract_type = unpack.GetChar( "FJ000363",' ' );//投资合约种类
            _market_no = unpack.GetInt( "FA100001",0 );//市场代码
            _report_code = unpack.GetStr( "F0001006","" );//报告管理代码
            _finance_debit = unpack.GetDouble( "FA012064",0 );//发生清算款
            _balance_cost_change = unpack.GetDouble( "FA012066",0 );//库存股票成本变动
            _stock_cost = unpack.GetDouble( "F0000556",0 );//库存股票成本
            _total_cost = unpack.GetDouble( "F0000413",0 );//库存实际成本
            _year_rate = unpack.GetDouble( "FJ000514",0 );//利率
            _interest_days = unpack.GetDouble( "FA012055",0 );//计息天数
        }

		#endregion
        #region 构造
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_ojysecinvestmgr_costdetail_out()
        {
			// Field initializers run before this body, so by the time LSInit is called the string
			// fields already hold empty strings and the char field a space.
			this.LSInit();
		}
		#endregion
    }
}
