/*
 * Receives a query result: UnpackRow reads row_count as an int and hands the raw rows field to
 * UnpackBizObjectList, which fills the list held in _rows. The list is created once in the
 * constructor, is readonly and has no setter, so Rows always returns the same instance. RowCount
 * is stored as received and is not compared with Rows.Count.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using HSUCF.Core.Func;
using HSUCF.Com.Busi;
using HSUCF.Com.Busi.LogicService;
using HSUCF.InfraCtrl.Net;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_多策略分析_多策略业绩表现查询 : LSParamBase
	{
		#region T2字段描述
		///<summary>row_count</summary>
		///<remarks>参数返回类型 int 参数长度 9</remarks>
		private int _row_count; 
		private readonly List<cx_ostrategyperformanceinfo> _rows;
		#endregion
		
        /// <summary>row_count</summary>
        public int RowCount
        { 
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get{ return _row_count;} 
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	set{ _row_count = value; } 
        }
        /// <summary>rows</summary>
        public List<cx_ostrategyperformanceinfo> Rows
        { 
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get { return _rows;}
        }
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_row_count = unpack.GetInt(@"row_count");
			// GetRaw passes the nested rows data to UnpackBizObjectList, and _rows is the target
			// list, so earlier references to Rows see the filled entries.
			UnpackBizObjectList<cx_ostrategyperformanceinfo>(unpack.GetRaw(@"rows"), _rows);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_多策略分析_多策略业绩表现查询() : base()
		{
		_rows = new List<cx_ostrategyperformanceinfo>(); 
}
	}
}
