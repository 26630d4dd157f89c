/*
 * Receives the result of a service call: an error number, two error strings and one list of
 * per-item error details, read from an IT2UnPacker. UnpackRow fills the fields by column name. The
 * list is created in the constructor and filled in place.
 */
namespace O.Common.LogicServiceDE
{
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using HSUCF.Communication;
	using O.Common.LogicService;
	using O.Common.T2;

	public class LSOUTPUT_期货交易_期货埋单方案手工触发 : LSParamBase
	{
		private int _error_no;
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

		private string _error_info;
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
				// The value goes by ref through CheckString with the field name and a number
				// before it is stored.
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}

		private string _error_pathinfo;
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

		private readonly List<jy_odetail_errorinfo> _jy_odetail_errorinfo;
		public List<jy_odetail_errorinfo> JyOdetailErrorinfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _jy_odetail_errorinfo;
			}
		}

		/// <summary>
		/// Columns are read by name, and the strings bypass the setters and their CheckString call.
		/// The detail column is passed raw to the base class's UnpackBizObjectList, which fills the
		/// readonly list created in the constructor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			base.UnpackBizObjectList(unpack.GetRaw("jy_odetail_errorinfo"), _jy_odetail_errorinfo);
		}

		/// <summary>
		/// The error strings start empty instead of null, and the list exists before any unpacking.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期货交易_期货埋单方案手工触发()
		{
			_error_info = "";
			_error_pathinfo = "";
			_jy_odetail_errorinfo = new List<jy_odetail_errorinfo>();
		}
	}
}
