/*
 * Wraps one remote report query. The caller fills an input object with three integers, and Call
 * hands it to CallService with an optional company id, returning the first element as the typed
 * output. On the input side, PackRowHeader declares the field names and types and PackRow then
 * adds the values in the same order. On the output side, UnpackRow reads a row count and a raw
 * result set back from the reply. The constructor fixes the service settings, so every instance
 * describes the same function with single-row input and output and a 60-second timeout.
 */
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
	public class LS_个性化报表_交易日报现货持仓明细查询 : LogicServiceBase<LSINPUT_个性化报表_交易日报现货持仓明细查询, LSOUTPUT_个性化报表_交易日报现货持仓明细查询>
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LS_个性化报表_交易日报现货持仓明细查询()
		{
			// Each setting below is assigned once here and is not changed anywhere else in this
			// class, so every Call runs with these values.
			this.Info.FunctionId = 1860902;
			this.Info.Name = "交易日报现货持仓明细查询";
			this.Info.SubSystem = SubSystem.证投;
			this.Info.InputParamMode = ParamMode.单行;
			this.Info.OutputParamMode = ParamMode.单行;
			this.Info.TimeoutSeconds = 60;
		}

		/// <summary>调用该服务，成功后返回响应数据，失败时抛出异常</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LSOUTPUT_个性化报表_交易日报现货持仓明细查询 Call(LSINPUT_个性化报表_交易日报现货持仓明细查询 input, int companyId = -1)
		{
			// Only element [0] of the CallService result is returned, which matches the single-row
			// output mode set in the constructor; companyId stays -1 unless the caller passes
			// another value.
			return this.CallService(input, companyId)[0];
		}
	}


	public class LSINPUT_个性化报表_交易日报现货持仓明细查询 : LSParamBase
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
			// The three fields are declared as integers in the same order that PackRow adds their
			// values, so a field added or moved in one method must be added or moved in the other.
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
	
	public class LSOUTPUT_个性化报表_交易日报现货持仓明细查询 : LSParamBase
	{
		private int _row_count;					///<summary>输出结果行数</summary>
		private readonly System.Collections.Generic.List<cx_ojyrptfundstock> _rows;///<summary>输出结果集合对象</summary>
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
		public System.Collections.Generic.List<cx_ojyrptfundstock> Rows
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
			// RowCount is taken from the reply's row_count field rather than from counting the
			// unpacked rows, and result_set is unpacked as raw data into the list created in the
			// constructor.
			this._row_count = unpack.GetInt("row_count");
			this.UnpackBizObjectList<cx_ojyrptfundstock>(unpack.GetRaw("result_set"), this._rows);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LSOUTPUT_个性化报表_交易日报现货持仓明细查询()
		{
			this._rows = new System.Collections.Generic.List<cx_ojyrptfundstock>();
		}
    }
    }
