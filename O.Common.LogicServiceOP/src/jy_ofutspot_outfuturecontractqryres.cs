using HSUCF.Communication;
using O.Common.T2;
namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 业务期货合约实时行情
	/// </summary>
	public  class jy_ofutspot_outfuturecontractqryres : LSParamBase
	{
		/// <summary>
		/// 公司ID
		/// </summary>
		private int _company_id;

		/// <summary>
		/// 中心ID
		/// </summary>
		private int _center_id;

		/// <summary>
		/// 报表代码
		/// </summary>
		private string _report_code;

		/// <summary>
		/// 系统日期
		/// </summary>
		private int _sys_date;

		/// <summary>
		/// 证券名称
		/// </summary>
		private string _stock_name;

		/// <summary>
		/// 期货品种名称
		/// </summary>
		private string _future_kind_name;

		/// <summary>
		/// 结算价
		/// </summary>
		private double _settle_price;

		/// <summary>
		/// 乘数
		/// </summary>
		private int _multiple;

		/// <summary>
		/// 公司ID
		/// </summary>
		public int CompanyId
		{
			get{ return _company_id; }
			set{ _company_id = value; }
		}

		/// <summary>
		/// 中心ID
		/// </summary>
		public int CenterId
		{
			get{ return _center_id; }
			set{ _center_id = value; }
		}

		/// <summary>
		/// 报表代码
		/// </summary>
		public string ReportCode
		{
			get{ return _report_code; }
			set
			{ 
				// The 32 limit must match the report_code width in PackRowHeader, as must 128 for
				// the two name fields.
				CheckString( ref value, "report_code", 32 );
				_report_code = value;
			}
		}

		/// <summary>
		/// 系统日期
		/// </summary>
		public int SysDate
		{
			get{ return _sys_date; }
			set{ _sys_date = value; }
		}

		/// <summary>
		/// 证券名称
		/// </summary>
		public string StockName
		{
			get{ return _stock_name; }
			set
			{ 
				CheckString( ref value, "stock_name", 128 );
				_stock_name = value;
			}
		}

		/// <summary>
		/// 期货品种名称
		/// </summary>
		public string FutureKindName
		{
			get{ return _future_kind_name; }
			set
			{ 
				CheckString( ref value, "future_kind_name", 128 );
				_future_kind_name = value;
			}
		}

		/// <summary>
		/// 结算价
		/// </summary>
		public double SettlePrice
		{
			get{ return _settle_price; }
			set{ _settle_price = value; }
		}

		/// <summary>
		/// 乘数
		/// </summary>
		public int Multiple
		{
			get{ return _multiple; }
			set{ _multiple = value; }
		}

		/// <summary>
		/// PackRowHeader
		/// </summary>
		/// <param name="pack"></param>
		public override void PackRowHeader(  IT2Packer pack )
		{
			// This column order must match the value order in PackRow exactly, because values
			// carry no names.
			pack.AddFieldInt("company_id");
			pack.AddFieldInt("center_id");
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldInt("sys_date");
			pack.AddFieldStr("stock_name", 128);
			pack.AddFieldStr("future_kind_name", 128);
			// Width 20 with 12 decimals keeps far more precision than the cash amounts, which use
			// 2; a price like 3512.125 is carried without rounding at that scale.
			pack.AddFieldDouble("settle_price", 20, 12);
			pack.AddFieldInt("multiple");
		}

		/// <summary>
		/// PackRow
		/// </summary>
		/// <param name="pack"></param>
		public override void PackRow(  IT2Packer pack )
		{
			// Positional; keep in step with PackRowHeader.
			pack.AddValue(_company_id);
			pack.AddValue(_center_id);
			pack.AddValue(_report_code);
			pack.AddValue(_sys_date);
			pack.AddValue(_stock_name);
			pack.AddValue(_future_kind_name);
			pack.AddValue(_settle_price);
			pack.AddValue(_multiple);
		}

		/// <summary>
		/// UnPackRow
		/// </summary>
		/// <param name="unpack"></param>
		public override void UnpackRow( IT2UnPacker unpack )
		{
			// A missing settle_price or multiple reads back as 0, so callers cannot tell an absent
			// value from a real zero.
			_company_id = unpack.GetInt("company_id",0);
			_center_id = unpack.GetInt("center_id",0);
			_report_code = unpack.GetStr("report_code","");
			_sys_date = unpack.GetInt("sys_date",0);
			_stock_name = unpack.GetStr("stock_name","");
			_future_kind_name = unpack.GetStr("future_kind_name","");
			_settle_price = unpack.GetDouble("settle_price",0);
			_multiple = unpack.GetInt("multiple",0);
		}

		/// <summary>
		/// 构造对象
		/// </summary>
		public jy_ofutspot_outfuturecontractqryres()
		{
			// Only strings are set so PackRow never adds null; the numeric fields keep their zero
			// defaults.
			_report_code = "";
			_stock_name = "";
			_future_kind_name = "";
		}
	}
}
