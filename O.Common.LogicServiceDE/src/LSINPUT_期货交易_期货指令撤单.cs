/*
 * Holds the input for a futures instruction-cancel request as one list of cancel items, which is
 * packed into a single raw column by PackRowHeader and PackRow.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;
namespace O.Common.LogicServiceDE
{
	/// <summary>
	///期货指令撤单
	/// </summary>
	public class LSINPUT_期货交易_期货指令撤单 : LSParamBase
	{
		/// <summary>
		/// Readonly and created empty, so callers add items to the instance the getter returns.
		/// </summary>
		private readonly List<jy_oexchangebizwdinsid> _jy_oexchangebiz_wd_insid;

		/// <summary>
		///期货指令撤单
		/// </summary>
		public List<jy_oexchangebizwdinsid> JyOexchangebizWdInsid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _jy_oexchangebiz_wd_insid;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldRaw("jy_oexchangebiz_wd_insid", 16000000);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// The inherited PackBizObjectList converts the list into the raw column's value.
			pack.AddValue(PackBizObjectList<jy_oexchangebizwdinsid>(_jy_oexchangebiz_wd_insid));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期货交易_期货指令撤单()
		{
			_jy_oexchangebiz_wd_insid = new List<jy_oexchangebizwdinsid>();
		}
	}
}
