/*
 * Wraps a remote query for repo and money-fund holding details on one date. The caller sets a fund
 * id, a date and a report id on the input object, and Call passes it with an optional company id
 * to CallService and returns element [0] as the typed output. Sending happens in two passes:
 * PackRowHeader names the three integer fields and PackRow adds the values in matching order. The
 * output's UnpackRow reads row_count and unpacks the raw result_set into a list that callers read
 * through Rows. The constructor sets single-row modes and a 60-second timeout.
 */
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
	public class LS_个性化报表_交易日期回购货币基金持仓明细查询 : LogicServiceBase<LSINPUT_个性化报表_交易日期回购货币基金持仓明细查询, LSOUTPUT_个性化报表_交易日期回购货币基金持仓明细查询>
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LS_个性化报表_交易日期回购货币基金持仓明细查询()
		{
			// These settings are fixed at construction, so any instance of this class describes
			// the same function and timeout.
			this.Info.FunctionId = 1860901;
			this.Info.Name = "交易日期回购货币基金持仓明细查询";
			this.Info.SubSystem = SubSystem.证投;
			this.Info.InputParamMode = ParamMode.单行;
			this.Info.OutputParamMode = ParamMode.单行;
			this.Info.TimeoutSeconds = 60;
		}

		/// <summary>调用该服务，成功后返回响应数据，失败时抛出异常</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LSOUTPUT_个性化报表_交易日期回购货币基金持仓明细查询 Call(LSINPUT_个性化报表_交易日期回购货币基金持仓明细查询 input, int companyId = -1)
		{
			// The single-row output mode is why only the first returned element is used; companyId
			// defaults to -1 when the caller omits it.
			return this.CallService(input, companyId)[0];
		}
	}


	public class LSINPUT_个性化报表_交易日期回购货币基金持仓明细查询 : LSParamBase
	{
		private int _fund_id;					///<summary>产品代码</summary>
		private int _end_date;					///<summary>统计日期</summary>
		private int _rpt_id;					///<summary>报表ID</summary>
		#region 属性
		
		///产品代码
		public int FundId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fund_id;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._fund_id = value;
			}
		}
		
		///统计日期
		public int EndDate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._end_date;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._end_date = value;
			}
		}
		
		///报表ID
		public int RptId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._rpt_id;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._rpt_id = value;
			}
		}
		#endregion

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// Field names and types are declared here in the exact order PackRow adds values, so
			// the two lists must stay in step whenever a field changes.
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("end_date");
			pack.AddFieldInt("rpt_id");
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._fund_id);
			pack.AddValue(this._end_date);
			pack.AddValue(this._rpt_id);
		}
	}
	
	public class LSOUTPUT_个性化报表_交易日期回购货币基金持仓明细查询 : LSParamBase
	{
		private int _row_count;					///<summary>输出结果行数</summary>
		private readonly System.Collections.Generic.List<cx_ojyrpthgfundstockdetail> _rows;///<summary>输出结果集合对象</summary>
		#region 属性
		
		///输出结果行数
		public int RowCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._row_count;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._row_count = value;
			}
		}
		
		///输出结果集合对象
		public System.Collections.Generic.List<cx_ojyrpthgfundstockdetail> Rows
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._rows;
			}
		}
		#endregion

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// The row count comes straight from the reply instead of from the list's size, so the
			// two are read independently.
			this._row_count = unpack.GetInt("row_count");
			this.UnpackBizObjectList<cx_ojyrpthgfundstockdetail>(unpack.GetRaw("result_set"), this._rows);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LSOUTPUT_个性化报表_交易日期回购货币基金持仓明细查询()
		{
			// The list is created once and exposed only through a getter, so UnpackRow fills this
			// same instance and callers read it through Rows.
			this._rows = new System.Collections.Generic.List<cx_ojyrpthgfundstockdetail>();
		}
    }
    }
