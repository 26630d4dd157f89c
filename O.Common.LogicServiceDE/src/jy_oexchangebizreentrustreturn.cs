/*
 * Holds the reply to a re-entrust: the new serial number, the entrust serial number, the entrusted
 * and cancelled amounts, and a return code with its message and risk detail. PackRowHeader and
 * PackRow write these as seven columns in a fixed order. UnpackRow fills them back by column name,
 * using zero or empty defaults.
 */
namespace O.Common.LogicServiceDE
{
	public class jy_oexchangebizreentrustreturn : O.Common.LogicService.LSParamBase
	{
		private int _reentrust_serial_no;
		/// <summary>
		///新委托流水号
		/// </summary>
		public int ReentrustSerialNo
		{
			get{ return _reentrust_serial_no; }
			set{ _reentrust_serial_no = value; }
		}
		private int _entrust_serial_no;
		/// <summary>
		///委托流水号--新委托流水号
		/// </summary>
		public int EntrustSerialNo
		{
			get{ return _entrust_serial_no; }
			set{ _entrust_serial_no = value; }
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
		private double _cancel_amount;
		/// <summary>
		///撤单数量
		/// </summary>
		public double CancelAmount
		{
			get{ return _cancel_amount; }
			set{ _cancel_amount = value; }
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
			// Like the pathinfo setter below, this hands the value by ref to CheckString with the
			// width PackRowHeader declares, here 1024.
			set{ CheckString(ref value ,"error_info", 1024); _error_info = value; }
		}
		private string _error_pathinfo;
		/// <summary>
		///详细风控信息
		/// </summary>
		public string ErrorPathinfo
		{
			get{ return _error_pathinfo; }
			set{ CheckString(ref value ,"error_pathinfo", 4000); _error_pathinfo = value; }
		}
		/// <summary>
		/// The column list must stay aligned with the value order in PackRow. Both amount columns
		/// use the same 20 and 4 arguments.
		/// </summary>
		public override void PackRowHeader( HSUCF.Communication.IT2Packer pack )
		{
			pack.AddFieldInt( "reentrust_serial_no" );
			pack.AddFieldInt( "entrust_serial_no" );
			O.Common.T2.ExtendPackMethod.AddFieldDouble(pack,"entrust_amount" , 20 , 4);
			O.Common.T2.ExtendPackMethod.AddFieldDouble(pack,"cancel_amount" , 20 , 4);
			pack.AddFieldInt( "error_no" );
			pack.AddFieldStr( "error_info" , 1024 );
			pack.AddFieldStr( "error_pathinfo" , 4000 );
		}
		public override void PackRow( HSUCF.Communication.IT2Packer pack )
		{
			pack.AddValue( _reentrust_serial_no );
			pack.AddValue( _entrust_serial_no );
			pack.AddValue( _entrust_amount );
			pack.AddValue( _cancel_amount );
			pack.AddValue( _error_no );
			pack.AddValue( _error_info );
			pack.AddValue( _error_pathinfo );
		}
		/// <summary>
		/// A reply without cancel_amount reads as 0 and one without error_info reads as an empty
		/// string, so a partial row still fills every field. Strings are assigned directly and skip
		/// the setter checks.
		/// </summary>
		public override void UnpackRow( HSUCF.Communication.IT2UnPacker unpack )
		{
			_reentrust_serial_no = unpack.GetInt( "reentrust_serial_no" , 0 );
			_entrust_serial_no = unpack.GetInt( "entrust_serial_no" , 0 );
			_entrust_amount = unpack.GetDouble( "entrust_amount" , 0 );
			_cancel_amount = unpack.GetDouble( "cancel_amount" , 0 );
			_error_no = unpack.GetInt( "error_no" , 0 );
			_error_info = unpack.GetStr( "error_info" , "" );
			_error_pathinfo = unpack.GetStr( "error_pathinfo" , "" );
		}
		/// <summary>
		/// Only the two strings need setting, because the numeric fields start at 0, which matches
		/// the unpack defaults.
		/// </summary>
		public jy_oexchangebizreentrustreturn()
		{
			_error_info = "";
			_error_pathinfo = "";
		}
	}
}
