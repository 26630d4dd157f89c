/*
 * Holds one row of a futures entrust result and moves it to and from a T2 packer. The row carries
 * serial numbers, the entrusted amount, a return code with its message and risk detail text, a
 * batch number and a flag. PackRowHeader declares the columns first, PackRow then writes the
 * values in that same order, and UnpackRow reads each column back by name.
 */
namespace O.Common.LogicServiceDE
{
	public class jy_oexchangebizfuturesentrustdetail : O.Common.LogicService.LSParamBase
	{
		private int _risk_serial_no;
		/// <summary>
		///风控流水号
		/// </summary>
		public int RiskSerialNo
		{
			get{ return _risk_serial_no; }
			set{ _risk_serial_no = value; }
		}
		private int _external_ordid;
		/// <summary>
		///外部订单编号
		/// </summary>
		public int ExternalOrdid
		{
			get{ return _external_ordid; }
			set{ _external_ordid = value; }
		}
		private double _entrust_amount;
		/// <summary>
		///委托数量
		/// </summary>
		public double EntrustAmount
		{
			get{ return _entrust_amount; }
			set{ _entrust_amount = value; }
		}
		private int _entrust_serial_no;
		/// <summary>
		///委托流水号
		/// </summary>
		public int EntrustSerialNo
		{
			get{ return _entrust_serial_no; }
			set{ _entrust_serial_no = value; }
		}
		private int _error_no;
		/// <summary>
		///返回码
		/// </summary>
		public int ErrorNo
		{
			get{ return _error_no; }
			set{ _error_no = value; }
		}
		private string _error_info;
		/// <summary>
		///返回信息
		/// </summary>
		public string ErrorInfo
		{
			get{ return _error_info; }
			// CheckString receives the value by ref together with the column name and the 1024
			// limit used in PackRowHeader, so the stored text may differ from what the caller
			// passed.
			set{ CheckString(ref value ,"error_info", 1024); _error_info = value; }
		}
		private string _error_pathinfo;
		/// <summary>
		///详细风控信息
		/// </summary>
		public string ErrorPathinfo
		{
			get{ return _error_pathinfo; }
			// The 4000 passed here is the width PackRowHeader declares for error_pathinfo, so the
			// two numbers should change together.
			set{ CheckString(ref value ,"error_pathinfo", 4000); _error_pathinfo = value; }
		}
		private int _batch_serial_no;
		/// <summary>
		///买入回购的批次号
		///为了买入回购匹配回购委托
		/// </summary>
		public int BatchSerialNo
		{
			get{ return _batch_serial_no; }
			set{ _batch_serial_no = value; }
		}
		private char _risk_warning_flag;
		/// <summary>
		///关闭接口的风险提示标志
		/// </summary>
		public char RiskWarningFlag
		{
			get{ return _risk_warning_flag; }
			set{ _risk_warning_flag = value; }
		}
		/// <summary>
		/// Call this before PackRow on the same packer. It declares nine columns, and PackRow must
		/// supply values one for one in this order, or values end up under the wrong column.
		/// </summary>
		public override void PackRowHeader( HSUCF.Communication.IT2Packer pack )
		{
			pack.AddFieldInt( "risk_serial_no" );
			pack.AddFieldInt( "external_ordid" );
			// Doubles go through the extension helper rather than a packer method, and 20 and 4
			// are the size arguments it receives for this column.
			O.Common.T2.ExtendPackMethod.AddFieldDouble(pack,"entrust_amount" , 20 , 4);
			pack.AddFieldInt( "entrust_serial_no" );
			pack.AddFieldInt( "error_no" );
			pack.AddFieldStr( "error_info" , 1024 );
			pack.AddFieldStr( "error_pathinfo" , 4000 );
			pack.AddFieldInt( "batch_serial_no" );
			pack.AddFieldChar( "risk_warning_flag" );
		}
		public override void PackRow( HSUCF.Communication.IT2Packer pack )
		{
			// Values are appended by position with no column names, so this sequence has to mirror
			// PackRowHeader exactly.
			pack.AddValue( _risk_serial_no );
			pack.AddValue( _external_ordid );
			pack.AddValue( _entrust_amount );
			pack.AddValue( _entrust_serial_no );
			pack.AddValue( _error_no );
			pack.AddValue( _error_info );
			pack.AddValue( _error_pathinfo );
			pack.AddValue( _batch_serial_no );
			pack.AddValue( _risk_warning_flag );
		}
		/// <summary>
		/// Reads by name, so the column order of the incoming row does not matter, and an absent
		/// column leaves 0, an empty string or a space. Fields are assigned directly, so the
		/// CheckString limits in the setters are not applied to unpacked text.
		/// </summary>
		public override void UnpackRow( HSUCF.Communication.IT2UnPacker unpack )
		{
			_risk_serial_no = unpack.GetInt( "risk_serial_no" , 0 );
			_external_ordid = unpack.GetInt( "external_ordid" , 0 );
			_entrust_amount = unpack.GetDouble( "entrust_amount" , 0 );
			_entrust_serial_no = unpack.GetInt( "entrust_serial_no" , 0 );
			_error_no = unpack.GetInt( "error_no" , 0 );
			_error_info = unpack.GetStr( "error_info" , "" );
			_error_pathinfo = unpack.GetStr( "error_pathinfo" , "" );
			_batch_serial_no = unpack.GetInt( "batch_serial_no" , 0 );
			_risk_warning_flag = unpack.GetChar( "risk_warning_flag" , ' ' );
		}
		/// <summary>
		/// Sets the same values UnpackRow uses for absent columns, so an untouched object packs
		/// empty strings and a space rather than null.
		/// </summary>
		public jy_oexchangebizfuturesentrustdetail()
		{
			_error_info = "";
			_error_pathinfo = "";
			_risk_warning_flag = ' ';
		}
	}
}
