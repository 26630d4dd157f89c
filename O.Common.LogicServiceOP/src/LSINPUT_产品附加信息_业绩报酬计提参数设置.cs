/*
 * Has the same shape as the accrual request but only one column. The whole yh_ofundprovisionset_in
 * list is serialized by PackBizObjectList and sent as the raw field "ofundprovisionset_in".
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.GlobalContext.Framework;
using O.Common.T2.Const;
using O.Common.T2.Utils;
using O.Common.T2;
using O.Common.GlobalContext.DataContract.BizObject;
namespace O.Common.LogicServiceOP
{
	public class LSINPUT_产品附加信息_业绩报酬计提参数设置 : LSParamBase
	{
		/// <summary>
		/// The list is readonly and created in the constructor, so ProvisionsetIn never returns
		/// null. PackRow calls PackBizObjectList even when the list is empty.
		/// </summary>
		private readonly List<yh_ofundprovisionset_in> _provisionset_in;
		public List<yh_ofundprovisionset_in> ProvisionsetIn
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._provisionset_in;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldRaw("ofundprovisionset_in", 16000000);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(base.PackBizObjectList<yh_ofundprovisionset_in>(this._provisionset_in));
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_产品附加信息_业绩报酬计提参数设置()
		{
			this._provisionset_in = new List<yh_ofundprovisionset_in>();
		}
	}
}
