/*
 * Receives the reply to 历史清算处理, which holds only an error number and error text. UnpackRow reads
 * both from one reply row by wire name.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public.Security;

namespace O.Common.LogicServiceOP
{
    /// <summary>历史清算_历史清算处理出参</summary>
    /// <remarks>
    /// 历史清算处理
    /// </remarks>
	public class LSOUTPUT_历史清算_历史清算处理:LSParamBase
	{
        
		/// <summary>error_no</summary>
		private int _error_no;
		/// <summary>error_info</summary>
		private string _error_info;
		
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
				// Only assignments through this property are checked, with the limit 1024. The
				// unpack path writes the field directly.
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}
        
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
		}
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_历史清算_历史清算处理()
		{
            
			// The error text starts empty and the error number starts at 0 until a reply is
			// unpacked.
			_error_info = "";
		}
	}
}
