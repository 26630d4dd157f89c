/*
 * Result of modifying a price-order futures scheme: error number, error text and error path, plus
 * two lists of strategy advice entries and scheme alteration return details. UnpackRow reads the
 * scalars, then fills the two lists in order from separate raw columns. Strings start empty and
 * the lists are created in the constructor, so the readonly fields can be filled in place.
 */
using System.Collections.Generic;
namespace O.Common.LogicServiceDE
{
	///<summary>
	///输出参数
	///</summary>
	public class LSOUTPUT_期货策略投资建议_价格单期货埋单方案修改 : O.Common.LogicService.LSParamBase
	{
		///未知业务属性[2310]
		private int _error_no;
		///未知业务属性[2000]
		private string _error_info;
		///未知业务属性[2001]
		private string _error_pathinfo;
		///未知业务属性[12446]
		private readonly List<jy_oadvise_strategyadvise> _jy_oadvise_strategyadvise;
		///未知业务属性[17178]
		private readonly List<jy_oadv_scheme_alter_return_detail> _jy_oadv_scheme_alter_return_detail;
		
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
			  // Both string setters run CheckString, with limits of 1024 and 4000. UnpackRow
			  // writes the backing fields directly and skips them.
			  CheckString(ref value, "消息[期货策略投资建议_价格单期货埋单方案修改]字段[错误信息]", 1024);
			  _error_info = value;
			}
		}
		///<summary>
		///未知业务属性[2001]
		///</summary>
		public string ErrorPathinfo {
			get {return _error_pathinfo;}
			set {
			  CheckString(ref value, "消息[期货策略投资建议_价格单期货埋单方案修改]字段[错误路径]", 4000);
			  _error_pathinfo = value;
			}
		}
		///<summary>
		///未知业务属性[12446]
		///</summary>
		public List<jy_oadvise_strategyadvise> JyOadviseStrategyadvise {
			get {return _jy_oadvise_strategyadvise;}
		}
		///<summary>
		///未知业务属性[17178]
		///</summary>
		public List<jy_oadv_scheme_alter_return_detail> JyOadvSchemeAlterReturnDetail {
			get {return _jy_oadv_scheme_alter_return_detail;}
		}

		public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
		{
			// The error fields use the same ids, 196, 0 and 24, as the other output classes here,
			// so the shared error layout is read the same way.
			_error_no = unpack.GetInt(196);
			_error_info = unpack.GetStr(0);
			_error_pathinfo = unpack.GetStr(24);
			UnpackBizObjectList(unpack.GetRaw(17320), _jy_oadvise_strategyadvise);
			UnpackBizObjectList(unpack.GetRaw(17374), _jy_oadv_scheme_alter_return_detail);
		}
		public LSOUTPUT_期货策略投资建议_价格单期货埋单方案修改()
		{
			_error_info = "";
			_error_pathinfo = "";
			_jy_oadvise_strategyadvise = new List<jy_oadvise_strategyadvise>();
			_jy_oadv_scheme_alter_return_detail = new List<jy_oadv_scheme_alter_return_detail>();
		}
	}
}
