/*
 * Wraps one remote service call. The service class sets the function id, localized name,
 * subsystem, single-row modes and a 900-second timeout. Call sends the input's end_date, fund_id
 * and rpt_id as int fields and returns the first reply row, whose row list is filled from the raw
 * rows field.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.ApiBase;
using O.Common.BizObject;

namespace O.Common.LogicServiceOP
{
    public class LS_个性化报表_银杏环球期末累计单位净值分析查询: LogicServiceBase<LSINPUT_个性化报表_银杏环球期末累计单位净值分析查询, 
									   LSOUTPUT_个性化报表_银杏环球期末累计单位净值分析查询>
    {
		public LS_个性化报表_银杏环球期末累计单位净值分析查询()
		{
			Info.FunctionId = 1860918;
			Info.Name = O.Common.本地化.本地化T.L(13349);
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			// At 900 seconds, this timeout is much longer than the 60 seconds the other services
			// here use.
			Info.TimeoutSeconds = 900;
		}

		public LSOUTPUT_个性化报表_银杏环球期末累计单位净值分析查询 Call(LSINPUT_个性化报表_银杏环球期末累计单位净值分析查询 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];//取一行数据
		}
	}

	public class LSINPUT_个性化报表_银杏环球期末累计单位净值分析查询 : LSParamBase
	{
		public LSINPUT_个性化报表_银杏环球期末累计单位净值分析查询()
		{
		}

		/// <summary>
		/// AddValue in PackRow carries no field name, so values are matched to these fields by
		/// position; both methods must list end_date, fund_id and rpt_id in the same order.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack) // 包裹行头
		{
			pack.AddFieldInt("end_date");
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("rpt_id");
		}

		public override void PackRow(IT2Packer pack) // 包裹行
		{
			pack.AddValue(_end_date);
			pack.AddValue(_fund_id);
			pack.AddValue(_rpt_id);
		}

		private int _end_date;
		public int EndDate
		{
			get
			{
				return _end_date;
			}
			set
			{
				_end_date = value;
			}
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

		private int _rpt_id;
		public int RptId
		{
			get
			{
				return _rpt_id;
			}
			set
			{
				_rpt_id = value;
			}
		}

	}

	public class LSOUTPUT_个性化报表_银杏环球期末累计单位净值分析查询 : LSParamBase
	{
		public LSOUTPUT_个性化报表_银杏环球期末累计单位净值分析查询()
		{
			// The list is created once and never replaced, so Rows is never null and UnpackRow
			// fills this same instance.
			_rows = new List<cx_ofundtotalnavatendoftermanalysisqry>();
		}

		public override void UnpackRow(IT2UnPacker unpack) // 解包
		{
			UnpackBizObjectList(unpack.GetRaw("rows"), this._rows);
		}

		private readonly List<cx_ofundtotalnavatendoftermanalysisqry> _rows;
		public List<cx_ofundtotalnavatendoftermanalysisqry> Rows
		{
			get
			{
				return _rows;
			}
		}

	}
}
