/*
 * Holds the single-row result of the asset-factor update: an error number, an error message and an
 * error path. UnpackRow reads all three by name from a T2 unpacker and stores them straight into
 * the fields, so values arriving that way skip the CheckString call the setters make.
 */
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_产品管理_产品资产系数更新 : LSParamBase
	{
		private int _error_no;

		private string _error_info;

		private string _error_pathinfo;
		
		public int ErrorNo
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_no;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_error_no = value;
			}
		}


		public string ErrorInfo
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_info;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The value is passed by ref, together with its field name and a limit of 1024, so
				// CheckString can replace it before it is stored.
				CheckString(ref value, "ErrorInfo", 1024);
				_error_info = value;
			}
		}


		public string ErrorPathinfo
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_pathinfo;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "ErrorPathinfo", 4000);
				_error_pathinfo = value;
			}
		}




		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow( HSUCF.Communication.IT2UnPacker unpack )
		{
			_error_no = unpack.GetInt("ErrorNo");
			_error_info = unpack.GetStr("ErrorInfo");
			_error_pathinfo = unpack.GetStr("ErrorPathinfo");
		}

		
		

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_产品管理_产品资产系数更新()
		{
			// Empty strings make ErrorInfo and ErrorPathinfo non-null before UnpackRow runs.
			_error_info = "";
			_error_pathinfo = "";
		}
	}
}
