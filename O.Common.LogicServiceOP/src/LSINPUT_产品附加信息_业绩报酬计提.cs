/*
 * Builds the request for the provision-accrual call, which holds an integer menu id and a list of
 * yh_ofundprovision_in objects. The list is serialized by PackBizObjectList into one raw field, so
 * many items travel inside a single packed row.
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
	public class LSINPUT_产品附加信息_业绩报酬计提 : LSParamBase
	{
		private int _menu_id;
		/// <summary>
		/// The list is created once in the constructor and never reassigned. Callers fill it
		/// through FundprovisionIn, which has no setter.
		/// </summary>
		private readonly List<yh_ofundprovision_in> _fundprovision_in;
		public int MenuId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._menu_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._menu_id = value;
			}
		}
		public List<yh_ofundprovision_in> FundprovisionIn
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._fundprovision_in;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("menu_id");
			// The raw column is named "Fundprovision_in" with a capital F. The second value added
			// in PackRow goes under this name.
			pack.AddFieldRaw("Fundprovision_in", 16000000);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._menu_id);
			pack.AddValue(base.PackBizObjectList<yh_ofundprovision_in>(this._fundprovision_in));
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_产品附加信息_业绩报酬计提()
		{
			this._fundprovision_in = new List<yh_ofundprovision_in>();
		}
	}
}
