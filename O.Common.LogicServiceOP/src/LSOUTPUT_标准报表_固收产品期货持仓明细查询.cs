/*
 * Receives the futures holding detail result: UnpackRow passes the raw DATA field to the inherited
 * UnpackBizObjectList with _rows as the target, and Rows exposes that same list instance.
 */
using System.Collections.Generic;

using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_标准报表_固收产品期货持仓明细查询 : LSParamBase
	{
		#region 属性

		private readonly List<cx_ofixedfundefuturesdetail> _rows = new List<cx_ofixedfundefuturesdetail>();
		public List<cx_ofixedfundefuturesdetail> Rows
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
