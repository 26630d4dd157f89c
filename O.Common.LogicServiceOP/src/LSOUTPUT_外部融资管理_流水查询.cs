/*
 * Receives the reply to the flow query. The error code, error text and error location are read by
 * field key, and the flow records are unpacked from one raw field into a list. The list is created
 * once in the constructor and exposed without a setter.
 */
using System.Collections.Generic;
using HSUCF.Communication;

/**********************************
 * 子系统:证投
 * 功能号:1831405
 * 功能名:外部融资管理_流水查询
***********************************/
namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_外部融资管理_流水查询: LSParamBase
	{
		#region 成员变量
		//错误码
		private int _error_no;
		//错误描述
		private string _error_info;
		//错误定位
		private string _error_pathinfo;
		//返回多行数据
		private readonly List<jy_oextfinancemgr_currents_out> _rows;
		#endregion
		
		#region 属性
		/// <summary>
		/// 错误码
		/// </summary>
		public int ErrorNo
		{
			get { return _error_no; }
			set { _error_no = value; }
		}

		/// <summary>
		/// 错误描述
		/// </summary>
		public string ErrorInfo
		{
			get { return _error_info; }
			set { CheckString(ref value, ParamStrings.Fields.f12582, 1024); _error_info = value; }
		}

		/// <summary>
		/// 错误定位
		/// </summary>
		public string ErrorPathinfo
		{
			get { return _error_pathinfo; }
			set { CheckString(ref value, ParamStrings.Fields.f13018, 4000); _error_pathinfo = value; }
		}

		/// <summary>
		/// 返回多行数据
		/// </summary>
		public List<jy_oextfinancemgr_currents_out> Rows
		{
			get { return _rows; }
		}
		#endregion

		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt(ParamStrings.Fields.f12852);
			_error_info = unpack.GetStr(ParamStrings.Fields.f12582);
			_error_pathinfo = unpack.GetStr(ParamStrings.Fields.f13018);
			// Direct field assignment bypasses the 1024 and 4000 length checks in the setters. The
			// nested records go into the same list instance that Rows returns, so a caller holding
			// that list sees them.
			UnpackBizObjectList(unpack.GetRaw(ParamStrings.Fields.f25148), _rows);
		}
		
		public LSOUTPUT_外部融资管理_流水查询()
		{
			_error_info = ""; 
			_error_pathinfo = ""; 
			_rows = new List<jy_oextfinancemgr_currents_out>(); 
		}
	}
}
