/*
 * Builds a request whose row is a single raw field holding a list of jy_ooptionenableamountin
 * objects. Callers add items through JyObizqueryOptEnableAmountIn, and PackRow packs the list as
 * it stands at that moment.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE;

public class LSINPUT_期权业务公共_期权数量可用查询 : LSParamBase
{
	private readonly List<jy_ooptionenableamountin> _jy_obizquery_opt_enable_amount_in;

	public List<jy_ooptionenableamountin> JyObizqueryOptEnableAmountIn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _jy_obizquery_opt_enable_amount_in;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRowHeader(IT2Packer pack)
	{
		// This is the only header field, sized 16000000 so the whole packed list fits in one
		// value.
		pack.AddFieldRaw(StringTable.Get(7804), 16000000);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRow(IT2Packer pack)
	{
		pack.AddValue(PackBizObjectList(_jy_obizquery_opt_enable_amount_in));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LSINPUT_期权业务公共_期权数量可用查询()
	{
		// The list is never replaced, so callers must keep adding to this instance.
		_jy_obizquery_opt_enable_amount_in = new List<jy_ooptionenableamountin>();
	}
}
