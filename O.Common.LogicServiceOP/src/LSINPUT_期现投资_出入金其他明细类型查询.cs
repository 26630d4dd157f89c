/*
 * Input object for a call that sends no fields. Both packing overrides write nothing to the
 * packer, which fits the matching service class in this document: it declares no input mode and
 * passes null.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP {
	public class LSINPUT_期现投资_出入金其他明细类型查询 : LSParamBase
	{
		/// <summary>
		/// 该方法系统自动生成，请勿修改
		/// </summary>
		/// <param name="pack">编码器</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
		}

		/// <summary>
		/// 该方法系统自动生成，请勿修改
		/// </summary>
		/// <param name="pack">编码器</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期现投资_出入金其他明细类型查询()
		{
		}
	}
}
