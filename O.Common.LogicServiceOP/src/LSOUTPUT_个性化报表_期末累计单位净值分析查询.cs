/*
 * Holds the reply of the end-of-term net value query. UnpackRow reads the raw "Rows" field and
 * decodes it into cx_ofundtotalnavatendoftermanalysisqry objects. Unlike the other replies here,
 * it reads no error_no or error_info fields.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.GlobalContext.Framework;
using O.Common.T2.Const;
using O.Common.T2.Utils;
using O.Common.T2;
using O.Common.GlobalContext.DataContract.BizObject;
namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_个性化报表_期末累计单位净值分析查询 : LSParamBase
	{
		private readonly List<cx_ofundtotalnavatendoftermanalysisqry> _rows;
		public List<cx_ofundtotalnavatendoftermanalysisqry> Rows
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._rows;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// The existing list is passed in rather than replaced, so Rows returns the same
			// instance before and after unpacking.
			base.UnpackBizObjectList<cx_ofundtotalnavatendoftermanalysisqry>(((IT2ResultSet)unpack).GetRaw("Rows"), this._rows);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_个性化报表_期末累计单位净值分析查询()
		{
			this._rows = new List<cx_ofundtotalnavatendoftermanalysisqry>();
		}
	}
}
