/*
 * Holds the single-row result of the futures margin update: an error number, a message and a path.
 * UnpackRow reads the three values by name from a T2 unpacker and writes them straight to the
 * fields, bypassing the CheckString calls in the setters.
 */
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_产品管理_期货保证金设置更新 : LSParamBase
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
				// Passed by ref with the limit 4000, so CheckString can replace the path before it
				// is kept.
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
		public LSOUTPUT_产品管理_期货保证金设置更新()
		{
			// Starting from empty strings keeps both text properties non-null until a result is
			// unpacked.
			_error_info = "";
			_error_pathinfo = "";
		}
	}
}
