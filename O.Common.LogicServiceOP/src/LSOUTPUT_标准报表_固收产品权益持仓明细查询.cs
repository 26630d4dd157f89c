/*
 * Receives the equity holding detail result: UnpackRow passes the raw DATA field to the inherited
 * UnpackBizObjectList with _rows as the target, and Rows exposes that same list instance.
 */
using System.Collections.Generic;

using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_标准报表_固收产品权益持仓明细查询 : LSParamBase
	{
		#region 属性

		private readonly List<cx_ofixedfundequitydetail> _rows = new List<cx_ofixedfundequitydetail>();
		public List<cx_ofixedfundequitydetail> Rows
		{
			get { return _rows; }
		}

		#endregion

		#region PackRow,UnpackRow 方法
		
		public override void UnpackRow(IT2UnPacker unpack)
		{
			UnpackBizObjectList(unpack.GetRaw("DATA"), _rows);
		}

		#endregion
	}
}
