using System.Collections.Generic;
using HSUCF.Core;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// LS_组合管理_数据导入模版参数查询 的逻辑服务类
	/// </summary>
	public class LS_组合管理_数据导入模版参数查询 : LogicServiceBase<LSINPUT_组合管理_数据导入模版参数查询, LSOUTPUT_组合管理_数据导入模版参数查询>
	{
		/// <summary>
		/// LS_组合管理_数据导入模版参数查询 的构造函数
		/// </summary>
		public LS_组合管理_数据导入模版参数查询()
		{
			Info.FunctionId = 1800006;
			Info.Name = "LS_组合管理_数据导入模版参数查询";
			Info.SubSystem = SubSystem.基础公共;
			Info.InputParamMode = ParamMode.单行;
			// Output mode is multi-row. Each result row becomes its own output object, so the
			// whole list is returned rather than element 0.
			Info.OutputParamMode = ParamMode.多行;
			Info.TimeoutSeconds = 60;
		}
		
		/// <summary>
		/// 调用 LS_组合管理_数据导入模版参数查询
		/// </summary>
		/// <param name="input">输入参数</param>
		/// <param name="companyId">中台的 CompanyId，通常可以从 XTLogin 调用中获得</param>
		/// <returns>输出参数</returns>
		public List<LSOUTPUT_组合管理_数据导入模版参数查询> Call(LSINPUT_组合管理_数据导入模版参数查询 input, int companyId = -1)
		{
			// The list may hold any number of rows, and callers must handle an empty result.
			return CallService(input, companyId);
		}
	}
	
	/// <summary>
	/// LS_组合管理_数据导入模版参数查询 的输入参数类
	/// </summary>
	public class LSINPUT_组合管理_数据导入模版参数查询 : LSParamBase
	{
		// input
		private int _config_id;
		private int _company_id;
		private string _table_name;

		/// <summary>
		/// input
		/// </summary>
		public int ConfigId
		{
			get { return _config_id;}
			set { _config_id = value;}
		}

		/// <summary>
		/// input
		/// </summary>
		public int CompanyId
		{
			get { return _company_id;}
			set { _company_id = value;}
		}

		/// <summary>
		/// input
		/// </summary>
		public string TableName
		{
			get { return _table_name;}
			set
			{
				CheckString(ref value, "table_name", 128);
				_table_name = value;
			}
		}

		/// <summary>
		/// The header order is config_id, company_id, table_name, matching the AddValue order in
		/// PackRow. table_name is 128 wide, like its CheckString limit.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("config_id");
			pack.AddFieldInt("company_id");
			pack.AddFieldStr("table_name", 128);
		}

        public override void PackRow(IT2Packer pack)
        {
			pack.AddValue(_config_id);
			pack.AddValue(_company_id);
			pack.AddValue(_table_name);
		}

		/// <summary>
		/// LSINPUT_组合管理_数据导入模版参数查询 的构造函数
		/// </summary>
		public LSINPUT_组合管理_数据导入模版参数查询()
		{
			// An unset table name is packed as an empty string, not null.
			_table_name = "";
		}
    }

	/// <summary>
	/// LS_组合管理_数据导入模版参数查询 的输出参数类
	/// </summary>
    public class LSOUTPUT_组合管理_数据导入模版参数查询 : LSParamBase
	{
		// output
		private yh_odataimport _rows;

		/// <summary>
		/// output
		/// </summary>
		public yh_odataimport Rows
		{
			get { return _rows;}
			set { _rows = value;}
		}

        public override void UnpackRow(IT2UnPacker unpack)
        {
			// The raw "rows" field is unpacked into the object that Rows currently references. The
			// constructor assigns a new one.
			UnpackBizObject((unpack as IT2ResultSet).GetRaw("rows"), _rows);
		}
	
		/// <summary>
		/// LSOUTPUT_组合管理_数据导入模版参数查询 的构造函数
		/// </summary>
		public LSOUTPUT_组合管理_数据导入模版参数查询()
		{
			_rows = new yh_odataimport();
		}
    }
}
