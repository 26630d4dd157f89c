/*
 * Holds the query request for 柜台前置机期货委托查询 and writes it as one packed row. PackRowHeader declares
 * five typed fields, then PackRow emits the five values in the same order, so the two methods must
 * change together whenever a field is added or moved.
 */
using O.Common.GlobalContext;
using O.Common.LogicService;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 
	/// 输入输出参数:hf_jy_期货业务公共_柜台前置机期货委托查询.bp
	/// 
	/// </summary>
	public class LSINPUT_期货业务公共_柜台前置机期货委托查询 : LSParamBase
	{
		private int _capital_account_id;
		private string _report_code;
		private int _market_no;
		private int _request_num;
		private string _position_str;
		
		public int CapitalAccountId
		{
			get
			{
				return _capital_account_id;
			}
			set
			{
				_capital_account_id = value;
			}
		}
		
		public string ReportCode
		{
			get
			{
				return _report_code;
			}
			set
			{
				// CheckString gets the value by ref with a limit of 32, the same width
				// PackRowHeader declares for ReportCode, so change both together.
				CheckString(ref value, "ReportCode", 32);
				_report_code = value;
			}
		}
		
		public int MarketNo
		{
			get
			{
				return _market_no;
			}
			set
			{
				_market_no = value;
			}
		}
		
		public int RequestNum
		{
			get
			{
				return _request_num;
			}
			set
			{
				_request_num = value;
			}
		}
		
		public string PositionStr
		{
			get
			{
				return _position_str;
			}
			set
			{
				CheckString(ref value, "PositionStr", 128);
				_position_str = value;
			}
		}
		
		
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("131334913");
			pack.AddFieldStr("ReportCode", 32);
			pack.AddFieldInt("MarketNo");
			pack.AddFieldInt("RequestNum");
			pack.AddFieldStr("PositionStr", 128);
		}
		
		public override void PackRow(IT2Packer pack)
		{
			// Values carry no names and fill header fields by position, so _capital_account_id
			// goes into the first, numerically named int field.
			pack.AddValue(_capital_account_id);
			pack.AddValue(_report_code);
			pack.AddValue(_market_no);
			pack.AddValue(_request_num);
			pack.AddValue(_position_str);
		}
		
        /// <summary>
        /// 构造函数
        /// </summary>
		public LSINPUT_期货业务公共_柜台前置机期货委托查询()
			: base()
		{
			// Empty strings keep PackRow from packing null when ReportCode or PositionStr is never
			// set.
			_report_code = "";
            _position_str = "";
		}
	}
}
