/*
 * Wires the 仓位监控_仓位监控查询 call, whose input is a single string field, fund_id_list. Call forwards
 * that input with companyId and returns the first element of CallService's result.
 */
using O.Common.LogicServiceOP;
using HSUCF.Communication;
using O.Common.Public.Security;

namespace O.Common.LogicServiceOP
{
	public class LS_仓位监控_仓位监控查询 : LogicServiceBase<LSINPUT_仓位监控_仓位监控查询, LSOUTPUT_仓位监控_仓位监控查询>
	{
		#region —— 构造函数 ——
		public LS_仓位监控_仓位监控查询 ()
		{
			Info.FunctionId = 1861000;
			Info.Name = "仓位监控_仓位监控查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
		#endregion —— 构造函数 ——

		public LSOUTPUT_仓位监控_仓位监控查询 Call(LSINPUT_仓位监控_仓位监控查询 input,  int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}
	}


	/// <summary>
	/// 仓位监控_仓位监控查询
	/// </summary>
	public class LSINPUT_仓位监控_仓位监控查询 : LSParamBase
	{
		#region —— 私有成员变量 ——
		private string _fund_id_list;


		#endregion —— 私有成员变量 ——
		#region —— 公有属性 ——
		/// <summary>
		/// 产品代码
		/// </summary>
		public string FundIdList
		{
			get{ return _fund_id_list;}
			// CheckString is applied with a 4000 limit, matching the width passed to AddFieldStr
			// in PackRowHeader.
			set{ CheckString(ref value, "fund_id_list", 4000); _fund_id_list = value;}
		}

		#endregion —— 公有属性 ——

		#region —— 打包方法 ——

		public override void PackRowHeader (IT2Packer pack)
		{
			pack.AddFieldStr("fund_id_list", 4000);
		}

		public override void PackRow (IT2Packer pack)
		{
			pack.AddValue((string) _fund_id_list);
		}

		#endregion —— 打包方法 ——

		#region —— 构造方法 ——

		/// <summary>
		/// Starting at an empty string means PackRow adds an empty string rather than null when
		/// FundIdList is left unset.
		/// </summary>
		public LSINPUT_仓位监控_仓位监控查询 ()
		{
			_fund_id_list = "";
		}

		#endregion —— 构造方法 ——

	}
}
