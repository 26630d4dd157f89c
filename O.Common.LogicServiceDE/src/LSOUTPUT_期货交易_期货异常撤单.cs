/*
 * Receives the reply of a futures abnormal-cancel call, which carries only an error number, error
 * text and error path. UnpackRow reads all three from the unpacker; the string setters run
 * CheckString, which UnpackRow bypasses.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;
namespace O.Common.LogicServiceDE
{
	/// <summary>
	///错误信息
	/// </summary>
	public class LSOUTPUT_期货交易_期货异常撤单 : LSParamBase
	{
		/// <summary>
		/// Stays 0 until UnpackRow or the setter assigns it.
		/// </summary>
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
		/// <summary>
		///错误信息
		/// </summary>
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
				// CheckString takes the value by ref and can change it before storing; the limit
				// here is 1024, against 4000 for the path.
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}
		/// <summary>
		///错误路径
		/// </summary>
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
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Fields are set directly, so the length checks in the setters are not applied to
			// unpacked values.
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期货交易_期货异常撤单()
		{
			// Empty strings keep the getters from returning null before unpacking.
			_error_info = "";
			_error_pathinfo = "";
		}
	}
}
