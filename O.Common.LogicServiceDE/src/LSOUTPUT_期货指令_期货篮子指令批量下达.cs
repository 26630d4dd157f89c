/*
 * Result of the basket batch-issue call: an error number, error text and error path, plus three
 * lists of send results, result subsets and risk check results. UnpackRow reads the scalar fields
 * first, then fills each list from its own raw column through UnpackBizObjectList. The lists are
 * created once in the constructor and exposed read-only.
 */
using System.Collections.Generic;
namespace O.Common.LogicServiceDE
{
	///<summary>
	///输出参数
	///</summary>
	public class LSOUTPUT_期货指令_期货篮子指令批量下达 : O.Common.LogicService.LSParamBase
	{
		///未知业务属性[2310]
		private int _error_no;
		///未知业务属性[2000]
		private string _error_info;
		///未知业务属性[2001]
		private string _error_pathinfo;
		///期货股票篮子发送结果集
		private readonly List<jy_fubasketstock_insoutlist> _ins_out_list;
		///期货股票篮子结果子集
		private readonly List<jy_fubasketstock_insstockoutlist> _insstock_out_list;
		///期货仓位风控检查结果集
		private readonly List<oinsrisk> _insrisk_list_out;
		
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
			  // Error text goes through CheckString with a limit of 1024, and the path below with
			  // 4000. UnpackRow bypasses both setters.
			  CheckString(ref value, "消息[期货指令_期货篮子指令批量下达]字段[错误信息]", 1024);
			  _error_info = value;
			}
		}
		///<summary>
		///未知业务属性[2001]
		///</summary>
		public string ErrorPathinfo {
			get {return _error_pathinfo;}
			set {
			  CheckString(ref value, "消息[期货指令_期货篮子指令批量下达]字段[错误路径]", 4000);
			  _error_pathinfo = value;
			}
		}
		///<summary>
		///期货股票篮子发送结果集
		///</summary>
		public List<jy_fubasketstock_insoutlist> InsOutList {
			get {return _ins_out_list;}
		}
		///<summary>
		///期货股票篮子结果子集
		///</summary>
		public List<jy_fubasketstock_insstockoutlist> InsstockOutList {
			get {return _insstock_out_list;}
		}
		///<summary>
		///期货仓位风控检查结果集
		///</summary>
		public List<oinsrisk> InsriskListOut {
			get {return _insrisk_list_out;}
		}

		public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt(196);
			_error_info = unpack.GetStr(0);
			_error_pathinfo = unpack.GetStr(24);
			// Each readonly list is handed to UnpackBizObjectList to be filled in place, and the
			// field itself is never reassigned.
			UnpackBizObjectList(unpack.GetRaw(17042), _ins_out_list);
			UnpackBizObjectList(unpack.GetRaw(17070), _insstock_out_list);
			UnpackBizObjectList(unpack.GetRaw(16526), _insrisk_list_out);
		}
		public LSOUTPUT_期货指令_期货篮子指令批量下达()
		{
			// Empty strings and empty lists let callers read every property without null checks,
			// even if no row was unpacked.
			_error_info = "";
			_error_pathinfo = "";
			_ins_out_list = new List<jy_fubasketstock_insoutlist>();
			_insstock_out_list = new List<jy_fubasketstock_insstockoutlist>();
			_insrisk_list_out = new List<oinsrisk>();
		}
	}
}
