/*
 * Wraps the 组合管理-数据导入模版更新 service call, which sends one input row and expects no output. The input
 * class packs config_id, config_name, origin, broker_id and operator_no, header first and values
 * second, in that same order. The output class has nothing to unpack.
 */
using O.Common.LogicServiceOP;
using O.Common.T2;
using O.Common.Public;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 组合管理-数据导入模版更新
	/// </summary>
	/// 模入参数:
	/// <see cref="LSINPUT_组合管理_数据导入模版更新"/>(LSINPUT_组合管理_数据导入模版更新)
	public class LS_组合管理_数据导入模版更新 : LogicServiceBase<LSINPUT_组合管理_数据导入模版更新, LSOUTPUT_组合管理_数据导入模版更新>
	{
		/// <summary>
		///组合管理-数据导入模版更新
		/// </summary>
		/// <param name="input">
		/// <see cref="LSINPUT_组合管理_数据导入模版更新"/>(LSINPUT_组合管理_数据导入模版更新)
		/// </param>
		public void Call(LSINPUT_组合管理_数据导入模版更新 input, int companyId=-1)
		{
			// The list CallService returns is discarded, since Info.OutputParamMode is 无 and Call
			// returns nothing.
			CallService(input,companyId);
		}
		public LS_组合管理_数据导入模版更新()
		{
			Info.FunctionId= 1800001;
			Info.Name = "组合管理-数据导入模版更新";
			Info.SubSystem = SubSystem.基础公共;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.无;
			Info.TimeoutSeconds = 60;
		}
	}

	/// <summary>
	/// 组合管理_数据导入模版更新输入参数
	/// </summary>
	public class LSINPUT_组合管理_数据导入模版更新 : LSParamBase
	{
		#region 成员变量

		private int _config_id;
		public int ConfigId
		{
			set { _config_id = value; }
			get { return _config_id;}
		}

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

		private int _broker_id;
		public int BrokerId
		{
			set { _broker_id = value; }
			get { return _broker_id;}
		}

		private int _operator_no;
		public int OperatorNo
		{
			set { _operator_no = value; }
			get { return _operator_no;}
		}

		#endregion 成员变量

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("config_id");
			pack.AddFieldStr("config_name", 128);
			pack.AddFieldStr("origin", 128);
			pack.AddFieldInt("broker_id");
			pack.AddFieldInt("operator_no");
		}

		/// <summary>
		/// The field order here differs from the 新增 input class, so lines copied between the two
		/// PackRow methods would misalign values; this one must follow its own PackRowHeader.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_config_id);
			pack.AddValue(_config_name);
			pack.AddValue(_origin);
			pack.AddValue(_broker_id);
			pack.AddValue(_operator_no);
		}

		/// <summary>
		/// ConfigId stays 0 when the caller does not set it; only the strings are initialized here.
		/// </summary>
		public LSINPUT_组合管理_数据导入模版更新()
		{
			_config_name		=	"";
			_origin		=	"";
		}
	}

	/// <summary>
	/// 组合管理_数据导入模版更新输出参数
	/// </summary>
	public class LSOUTPUT_组合管理_数据导入模版更新 : LSParamBase
	{
		/// <summary>
		/// Reads nothing, since the call declares no output columns.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
		}


		#region 类方法
		public LSOUTPUT_组合管理_数据导入模版更新()
		{
		}
		#endregion 类方法
	}

}
