/*
 * Queries group details for a fund by packing fund_id and group_id as one input row. The service
 * uses single-row input and output with a 60-second timeout, and Call returns the first reply row.
 */
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.ApiBase;
using O.Common.BizObject;

namespace O.Common.LogicServiceOP
{
    public class LS_产品管理_产品可套利品种组明细查询: LogicServiceBase<LSINPUT_产品管理_产品可套利品种组明细查询, 
									   LSOUTPUT_产品管理_产品可套利品种组明细查询>
    {
		public LS_产品管理_产品可套利品种组明细查询()
		{
			Info.FunctionId = 1811059;
			Info.Name = O.Common.本地化.本地化T.L(30946);
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		public LSOUTPUT_产品管理_产品可套利品种组明细查询 Call(LSINPUT_产品管理_产品可套利品种组明细查询 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];//取一行数据
		}
	}

	public class LSINPUT_产品管理_产品可套利品种组明细查询 : LSParamBase
	{
		public LSINPUT_产品管理_产品可套利品种组明细查询()
		{
		}

		/// <summary>
		/// The order here, fund_id then group_id, must match the order of the values added in
		/// PackRow, since those values are matched by position.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack) // 包裹行头
		{
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("group_id");
		}

		public override void PackRow(IT2Packer pack) // 包裹行
		{
			pack.AddValue(_fund_id);
			pack.AddValue(_group_id);
		}

		private int _fund_id;
		public int FundId
		{
			get
			{
				return _fund_id;
			}
			set
			{
				_fund_id = value;
			}
		}

		private int _group_id;
		public int GroupId
		{
			get
			{
				return _group_id;
			}
			set
			{
				_group_id = value;
			}
		}

	}
}
