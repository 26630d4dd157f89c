/*
 * Receives the reply of the 柜台前置机期货委托查询 call. UnpackRow reads an error number, error text and
 * error path by field name, then decodes a raw field into a list of jy_obizquerynodefuturesentrust
 * rows.
 */
using System.Collections.Generic;
using O.Common.GlobalContext;
using O.Common.LogicService;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 
	/// 输入输出参数:hf_jy_期货业务公共_柜台前置机期货委托查询.bp
	/// 
	/// </summary>
	public class LSOUTPUT_期货业务公共_柜台前置机期货委托查询 : LSParamBase
	{
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		
		private readonly List<jy_obizquerynodefuturesentrust> _jy_obizquery_node_entrust;
		
		public int ErrorNo
		{
			get
			{
				return _error_no;
			}
			set
			{
				_error_no = value;
			}
		}
		
		public string ErrorInfo
		{
			get
			{
				return _error_info;
			}
			set
			{
				CheckString(ref value, "ErrorInfo", 1024);
				_error_info = value;
			}
		}
		
		public string ErrorPathinfo
		{
			get
			{
				return _error_pathinfo;
			}
			set
			{
				CheckString(ref value, "ErrorPathinfo", 4000);
				_error_pathinfo = value;
			}
		}
		
		public List<jy_obizquerynodefuturesentrust> JyObizqueryNodeEntrust
		{
			get
			{
				return this._jy_obizquery_node_entrust;
			}
		}
		
		public override void UnpackRow(IT2UnPacker unpack)
		{
			this._error_no = unpack.GetInt("ErrorNo");
			// UnpackRow writes the backing fields directly, so the CheckString limits in the
			// ErrorInfo and ErrorPathinfo setters do not apply to unpacked values.
			this._error_info = unpack.GetStr("ErrorInfo");
			this._error_pathinfo = unpack.GetStr("ErrorPathinfo");
			this.UnpackBizObjectList(unpack.GetRaw("132001025"), this._jy_obizquery_node_entrust);
		}
		
        /// <summary>
        /// 构造函数,同时对数组分配内存
        /// </summary>
		public LSOUTPUT_期货业务公共_柜台前置机期货委托查询()
			: base()
		{
			// Strings start empty and the list is allocated here, so a reader sees non-null values
			// before UnpackRow has run.
			_error_info = "";
			_error_pathinfo = "";
		    _jy_obizquery_node_entrust = new List<jy_obizquerynodefuturesentrust>();
		}
	}
}
