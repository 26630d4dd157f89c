/*
 * Receives the reply of the generate-arbitrage-entrust call. UnpackRow reads the error number,
 * error text, error path and an arbitrage serial number from one T2 row by column name. The two
 * strings start empty, so they are not null before unpacking.
 */
namespace O.Common.LogicServiceDE
{
	using HSUCF.Communication;
	using O.Common.LogicService;
	using O.Common.LogicService.SubSysMgr;
	using O.Common.T2;
	
	// <summary>
	// 输出参数_期现套利_期现套利模板生成套利委托
	// </summary>
	public class LSOUTPUT_期现套利_期现套利模板生成套利委托 : LSParamBase
	{
		#region Private Members
		
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		/// <summary>
		/// Set from the arbitrage_serial_no column of the reply.
		/// </summary>
		private int _arbitrage_serial_no;
		
		#endregion
		
		#region Public Properties
		
		public int ErrorNo
		{
			get { return _error_no; }
			set { _error_no = value; }
		}
		
		public string ErrorInfo
		{
			get { return _error_info; }
			set
			{
				// CheckString is applied with a 1024 limit only on assignment through this setter;
				// UnpackRow bypasses it.
				CheckString(ref value, "ErrorInfo", 1024);
				_error_info = value;
			}
		}
		
		public string ErrorPathinfo
		{
			get { return _error_pathinfo; }
			set
			{
				// Uses a 4000 limit, the same as ErrorPathinfo in the other reply classes.
				CheckString(ref value, "ErrorPathinfo", 4000);
				_error_pathinfo = value;
			}
		}
		
		public int ArbitrageSerialNo
		{
			get { return _arbitrage_serial_no; }
			set { _arbitrage_serial_no = value; }
		}
		
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Each field is read by column name, so the read order is free.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// Read as an int, the same type ArbitrageSerialNo exposes.
			_arbitrage_serial_no = unpack.GetInt("arbitrage_serial_no");
		}
		
		#endregion
		
		#region Constructor
		
		public LSOUTPUT_期现套利_期现套利模板生成套利委托()
		{
			_error_info = "";
			_error_pathinfo = "";
		}
		
		#endregion
	}
}
