/*
 * Result of the futures fund query: error number, error text and error path, plus a list of
 * per-record outputs. UnpackRow reads the three scalars by id and fills the list from one raw
 * column. The constructor sets empty strings and an empty list beforehand.
 */
using System.Collections.Generic;
namespace O.Common.LogicServiceDE
{
	///<summary>
	///输出参数
	///</summary>
	public class LSOUTPUT_期货指令_期货资金查询 : O.Common.LogicService.LSParamBase
	{
		///未知业务属性[2310]
		private int _error_no;
		///未知业务属性[2000]
		private string _error_info;
		///未知业务属性[2001]
		private string _error_pathinfo;
		///期货资金查询json输出集合
		private readonly List<zl_oinsqueryfutinssassetday_out> _zl_oinsqueryfutinssassetday_out;
		
		///<summary>
		///未知业务属性[2310]
		///</summary>
		public int ErrorNo {
			get {return _error_no;}
			set {_error_no = value;}
		}
		///<summary>
		///未知业务属性[2000]
		///</summary>
		public string ErrorInfo {
			get {return _error_info;}
			set {
			  // Same CheckString pattern as the path setter, with a limit of 1024 characters
			  // instead of 4000.
			  CheckString(ref value, "消息[期货指令_期货资金查询]字段[错误信息]", 1024);
			  _error_info = value;
			}
		}
		///<summary>
		///未知业务属性[2001]
		///</summary>
		public string ErrorPathinfo {
			get {return _error_pathinfo;}
			set {
			  CheckString(ref value, "消息[期货指令_期货资金查询]字段[错误路径]", 4000);
			  _error_pathinfo = value;
			}
		}
		///<summary>
		///期货资金查询json输出集合
		///</summary>
		public List<zl_oinsqueryfutinssassetday_out> ZlOinsqueryfutinssassetdayOut {
			get {return _zl_oinsqueryfutinssassetday_out;}
		}

		public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt(196);
			_error_info = unpack.GetStr(0);
			_error_pathinfo = unpack.GetStr(24);
			// The list is filled in place. Because the field is readonly, a second unpack on the
			// same object is handed the same list instance.
			UnpackBizObjectList(unpack.GetRaw(17204), _zl_oinsqueryfutinssassetday_out);
		}
		public LSOUTPUT_期货指令_期货资金查询()
		{
			_error_info = "";
			_error_pathinfo = "";
			_zl_oinsqueryfutinssassetday_out = new List<zl_oinsqueryfutinssassetday_out>();
		}
	}
}
