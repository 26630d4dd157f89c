/*
 * Builds a request whose whole row is one raw field holding a list of jy_obizqueryqryin objects.
 * Callers fill the list through JyObizqueryFuturesQryIn, and PackRow packs its current contents
 * with PackBizObjectList.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE;

public class LSINPUT_期权业务公共_期权保证金可用查询 : LSParamBase
{
	private readonly List<jy_obizqueryqryin> _jy_obizquery_futures_qry_in;

	public List<jy_obizqueryqryin> JyObizqueryFuturesQryIn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _jy_obizquery_futures_qry_in;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRowHeader(IT2Packer pack)
	{
		// This is the only field, sized 16000000 for the packed list.
		pack.AddFieldRaw(StringTable.Get(7592), 16000000);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRow(IT2Packer pack)
	{
		pack.AddValue(PackBizObjectList(_jy_obizquery_futures_qry_in));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LSINPUT_期权业务公共_期权保证金可用查询()
	{
		// Created once here; the readonly field keeps this instance for the object's lifetime.
		_jy_obizquery_futures_qry_in = new List<jy_obizqueryqryin>();
	}
}
