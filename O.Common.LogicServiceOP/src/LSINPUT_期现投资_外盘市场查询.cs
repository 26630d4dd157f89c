/*
 * Request parameters for querying foreign futures markets; the request takes no filter, so
 * PackRowHeader declares no columns and PackRow adds no values.
 */
using System.Runtime.CompilerServices;
using O.Common.T2;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.Public.Framework;
using O.Common.BaseClass;
using O.Common.Public.Utility;
using HSUCF.Communication;

// 期现投资-外盘市场查询    1831113

namespace O.Common.LogicServiceOP
{
	// 请求参数
	public class LSINPUT_期现投资_外盘市场查询 : LSParamBase
	{
		#region Pack
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
		}
		#endregion

		#region 构造
		/// <summary>
		/// Nothing to initialise, as the class holds no fields.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期现投资_外盘市场查询()
		{
		}
		#endregion
	}
}
