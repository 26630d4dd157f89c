/*
 * Wraps the 组合管理-数据导入模版新增 service call. LS_组合管理_数据导入模版新增 sets its call metadata in the
 * constructor, and Call hands an input object to the inherited CallService and returns the single
 * result row. The input class writes a header of five typed fields and then one row of values in
 * the same order. The output class reads back only config_id.
 */
using O.Common.LogicServiceOP;
using O.Common.T2;
using O.Common.Public;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 组合管理-数据导入模版新增
	/// </summary>
	/// 模入参数:
	/// <see cref="LSINPUT_组合管理_数据导入模版新增"/>(LSINPUT_组合管理_数据导入模版新增)
	/// 返回参数:
	/// <see cref="LSOUTPUT_组合管理_数据导入模版新增"/>(LSOUTPUT_组合管理_数据导入模版新增)
	public class LS_组合管理_数据导入模版新增 : LogicServiceBase<LSINPUT_组合管理_数据导入模版新增, LSOUTPUT_组合管理_数据导入模版新增>
	{
		/// <summary>
		///组合管理-数据导入模版新增
		/// </summary>
		/// <param name="input">
		/// <see cref="LSINPUT_组合管理_数据导入模版新增"/>(LSINPUT_组合管理_数据导入模版新增)
		/// </param>
		/// <returns>
		/// <see cref="LSOUTPUT_组合管理_数据导入模版新增"/>(LSOUTPUT_组合管理_数据导入模版新增)
		/// </returns>
		public LSOUTPUT_组合管理_数据导入模版新增 Call(LSINPUT_组合管理_数据导入模版新增 input, int companyId=-1)
		{
			// Takes element 0 of the list CallService returns, matching the 单行 output mode; an
			// empty list would throw ArgumentOutOfRangeException here rather than return null.
			return CallService(input,companyId)[0];
		}
		public LS_组合管理_数据导入模版新增()
		{
			Info.FunctionId= 1800000;
			Info.Name = "组合管理-数据导入模版新增";
			Info.SubSystem = SubSystem.基础公共;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
	}

	/// <summary>
	/// 组合管理_数据导入模版新增输入参数
	/// </summary>
	public class LSINPUT_组合管理_数据导入模版新增 : LSParamBase
	{
		#region 成员变量

		private string _config_name;
		public string ConfigName
		{
			set
			{
				CheckString(ref value, "config_name", 128);
				_config_name = value;
			}
			get { return _config_name;}
		}

		private int _operator_no;
		public int OperatorNo
		{
			set { _operator_no = value; }
			get { return _operator_no;}
		}

		private int _company_id;
		public int CompanyId
		{
			set { _company_id = value; }
			get { return _company_id;}
		}

		private int _broker_id;
		public int BrokerId
		{
			set { _broker_id = value; }
			get { return _broker_id;}
		}

		private string _origin;
		public string Origin
		{
			set
			{
				CheckString(ref value, "origin", 128);
				_origin = value;
			}
			get { return _origin;}
		}

		#endregion 成员变量

		public override void PackRowHeader(IT2Packer pack)
		{
			// The string widths declared here, 128 each, match the sizes the ConfigName and Origin
			// setters pass to CheckString.
			pack.AddFieldStr("config_name", 128);
			pack.AddFieldInt("operator_no");
			pack.AddFieldInt("company_id");
			pack.AddFieldInt("broker_id");
			pack.AddFieldStr("origin", 128);
		}

		/// <summary>
		/// Values are added without names, so they must stay in exactly the order PackRowHeader
		/// declared: config_name, operator_no, company_id, broker_id, origin.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_config_name);
			pack.AddValue(_operator_no);
			pack.AddValue(_company_id);
			pack.AddValue(_broker_id);
			pack.AddValue(_origin);
		}

		/// <summary>
		/// Only the two strings need initializing; the three ints default to 0 and are packed as 0
		/// if never set.
		/// </summary>
		public LSINPUT_组合管理_数据导入模版新增()
		{
			_config_name		=	"";
			_origin		=	"";
		}
	}

	/// <summary>
	/// 组合管理_数据导入模版新增输出参数
	/// </summary>
	public class LSOUTPUT_组合管理_数据导入模版新增 : LSParamBase
	{
		private int _config_id;

		public int ConfigId
		{
			set { _config_id = value; }
			get { return _config_id;}
		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			_config_id    	= unpack.GetInt("config_id");
		}


		#region 类方法
		public LSOUTPUT_组合管理_数据导入模版新增()
		{
		}
		#endregion 类方法
	}

}
