/*
 * Receives the reply to 产品管理相关费用计算, which has only an error number and error text. UnpackRow reads
 * both from one row.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public.Security;

namespace O.Common.LogicServiceOP
{
    /// <summary>历史清算_产品管理相关费用计算出参</summary>
    /// <remarks>
    /// 产品管理相关费用计算
    /// </remarks>
	public class LSOUTPUT_历史清算_产品管理相关费用计算:LSParamBase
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
				// Values set through this property are checked against the name error_info with a
				// limit of 1024.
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
		public LSOUTPUT_历史清算_产品管理相关费用计算()
		{
            
			// Before UnpackRow runs, a caller sees error_info as "" and _error_no as 0.
			_error_info = "";
		}
	}
}
