/*
 * Receives the reply to 持仓查询: a list of obatoplusbeginstock rows plus an error number and error
 * text. UnpackRow first fills the list from the raw field obatoplusbeginstock_count through
 * UnpackBizObjectList, and then reads the error fields by name.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public.Security;

namespace O.Common.LogicServiceOP
{
    /// <summary>历史查询_持仓查询出参</summary>
	public class LSOUTPUT_历史查询_持仓查询:LSParamBase
	{
        
		/// <summary>obatoplusbeginstock</summary>
		private readonly List<obatoplusbeginstock> _rows;
		/// <summary>error_no</summary>
		private int _error_no;
		/// <summary>error_info</summary>
		private string _error_info;
		
		/// <summary>obatoplusbeginstock</summary>
		public List<obatoplusbeginstock> Rows{
			// Getter only. This is the list created in the constructor, and UnpackRow fills it in
			// place.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _rows; }
		}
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
        
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			UnpackBizObjectList(unpack.GetRaw("obatoplusbeginstock_count"),_rows);
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
		}
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_历史查询_持仓查询()
		{
            
			// The list must be created here because the field is readonly and has no setter.
			// error_info starts as "".
			_rows = new List<obatoplusbeginstock>();
			_error_info = "";
		}
	}
}
