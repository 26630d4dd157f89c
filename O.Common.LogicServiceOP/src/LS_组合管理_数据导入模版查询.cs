/*
 * Wraps the 组合管理-数据导入模版查询 service call, which sends one row holding a company_id and gets back any
 * number of rows. Call returns the list from the inherited CallService as is, and UnpackRow fills
 * each element with six fields. The input class has no constructor, so CompanyId is 0 unless set.
 */
using System.Collections.Generic;
using O.Common.LogicServiceOP;
using O.Common.T2;
using O.Common.Public;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 组合管理-数据导入模版查询
	/// </summary>
	/// 模入参数:
	/// <see cref="LSINPUT_组合管理_数据导入模版查询"/>(LSINPUT_组合管理_数据导入模版查询)
	/// 返回参数:
	/// <see cref="LSOUTPUT_组合管理_数据导入模版查询"/>(LSOUTPUT_组合管理_数据导入模版查询)
	public class LS_组合管理_数据导入模版查询 : LogicServiceBase<LSINPUT_组合管理_数据导入模版查询, LSOUTPUT_组合管理_数据导入模版查询>
	{
		/// <summary>
		///组合管理-数据导入模版查询
		/// </summary>
		/// <param name="input">
		/// <see cref="LSINPUT_组合管理_数据导入模版查询"/>(LSINPUT_组合管理_数据导入模版查询)
		/// </param>
		/// <returns>
		/// <see cref="LSOUTPUT_组合管理_数据导入模版查询"/>(LSOUTPUT_组合管理_数据导入模版查询)
		/// </returns>
		public List<LSOUTPUT_组合管理_数据导入模版查询> Call(LSINPUT_组合管理_数据导入模版查询 input, int companyId=-1)
		{
			// The companyId argument goes to CallService separately from input.CompanyId, which
			// travels inside the packed row; setting one does not set the other.
			return CallService(input,companyId);
		}
		public LS_组合管理_数据导入模版查询()
		{
			Info.FunctionId= 1800002;
			Info.Name = "组合管理-数据导入模版查询";
			Info.SubSystem = SubSystem.基础公共;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.多行;
			Info.TimeoutSeconds = 60;
		}
	}

	/// <summary>
	/// 组合管理_数据导入模版查询输入参数
	/// </summary>
	public class LSINPUT_组合管理_数据导入模版查询 : LSParamBase
	{
		#region 成员变量

		private int _company_id;
		public int CompanyId
		{
			set { _company_id = value; }
			get { return _company_id;}
		}

		#endregion 成员变量

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("company_id");
		}

		/// <summary>
		/// The single value must line up with the single company_id field that PackRowHeader
		/// declares.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_company_id);
		}

	}

	/// <summary>
	/// 组合管理_数据导入模版查询输出参数
	/// </summary>
	public class LSOUTPUT_组合管理_数据导入模版查询 : LSParamBase
	{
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

		private int _operator_no;
		public int OperatorNo
		{
			set { _operator_no = value; }
			get { return _operator_no;}
		}

		private int _broker_id;
		public int BrokerId
		{
			set { _broker_id = value; }
			get { return _broker_id;}
		}

		private string _broker_name;
		public string BrokerName
		{
			set
			{
				CheckString(ref value, "broker_name", 128);
				_broker_name = value;
			}
			get { return _broker_name;}
		}

		/// <summary>
		/// Reads the six columns by name for one returned row, and these values do not pass through
		/// CheckString in the matching setters.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_config_id    	= unpack.GetInt("config_id");
			_config_name    	= unpack.GetStr("config_name");
			_origin    	= unpack.GetStr("origin");
			_operator_no    	= unpack.GetInt("operator_no");
			_broker_id    	= unpack.GetInt("broker_id");
			_broker_name    	= unpack.GetStr("broker_name");
		}


		#region 类方法
		/// <summary>
		/// Strings start as empty text, so an instance built outside UnpackRow has no null names.
		/// </summary>
		public LSOUTPUT_组合管理_数据导入模版查询()
		{
			_config_name		=	"";
			_origin		=	"";
			_broker_name		=	"";
		}
		#endregion 类方法
	}

}
