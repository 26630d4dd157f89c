/*
 * Holds the reply of the 收益互换_成交维护 service call: an error number, an error message and an error
 * path, read from a T2 unpacker row by UnpackRow. The setters pass strings through CheckString
 * with limits of 1024 and 4000 characters, but UnpackRow writes the backing fields directly.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSPRM.Common;
using O.Common;
using O.Common.Cache;
using O.Common.Helper;
using O.Common.Public.DataObject;
using O.Common.Public.ErrorMgr;
using O.Common.Public.LogicService;
using O.Common.Public.MsgQueue;
using O.Common.Public.Queue;
using O.Common.T2;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceOP
{
	////收益互换_成交维护
	////<summary>
	/// 收益互换_成交维护输出参数
	/// </summary>
	public class LSOUTPUT_收益互换_成交维护 : LSParamBase
	{
		///<summary>
		///错误号
		///</summary>
		private int _error_no;
		///<summary>
		///错误信息
		///</summary>
		private string _error_info;
		///<summary>
		///错误路径信息
		///</summary>
		private string _error_pathinfo;
		public int ErrorNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _error_no = value; }
		}

		///<summary>
		///错误信息
		///</summary>
		public string ErrorInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_info; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { CheckString(ref value,@"error_info",1024); _error_info = value; }
		}

		///<summary>
		///错误路径信息
		///</summary>
		public string ErrorPathinfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_pathinfo; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { CheckString(ref value,@"error_pathinfo",4000); _error_pathinfo = value; }
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Reads the three fields by name straight into the backing fields, so the CheckString
			// length limits in the setters are not applied to unpacked values.
			this._error_no=unpack.GetInt(@"error_no");
			this._error_info=unpack.GetStr(@"error_info");
			this._error_pathinfo=unpack.GetStr(@"error_pathinfo");
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_收益互换_成交维护()
		{
			// Starting both strings as empty means ErrorInfo and ErrorPathinfo read as "" rather
			// than null until a value is set or unpacked.
			this._error_info = @"";
			this._error_pathinfo = @"";
		}
	}
}
