/*
 * Receives the reply to 调整重置, which has no result data beyond an error number, error text and
 * error location text. UnpackRow reads each of these from the reply row by its wire name.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public.Security;

namespace O.Common.LogicServiceOP
{
    /// <summary>历史数据调整_调整重置出参</summary>
    /// <remarks>
    /// 历史数据调整处理
    /// </remarks>
	public class LSOUTPUT_历史数据调整_调整重置:LSParamBase
	{
        
		/// <summary>error_no</summary>
		private int _error_no;
		/// <summary>error_info</summary>
		private string _error_info;
		/// <summary>错误定位信息</summary>
		private string _error_pathinfo;
		
		/// <summary>error_no</summary>
		public int ErrorNo {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _error_no = value; }
		}
		/// <summary>error_info</summary>
		public string ErrorInfo {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_info; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}
		/// <summary>错误定位信息</summary>
		public string ErrorPathinfo {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_pathinfo; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				// Checked under the wire name error_pathInfo, spelled with a capital I, with a
				// limit of 4000. UnpackRow reads the reply field with the same spelling.
				CheckString(ref value, "error_pathInfo", 4000);
				_error_pathinfo = value;
			}
		}
        
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathInfo");
		}
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_历史数据调整_调整重置()
		{
            
			// Both strings start as "", so reading them before a reply is unpacked gives empty
			// text rather than null.
			_error_info = "";
			_error_pathinfo = "";
		}
	}
}
