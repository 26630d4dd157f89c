/*
 * Holds a single input for one service call: a list of serial-number items, written as one raw
 * column. PackRowHeader declares that column and PackRow writes the matching value.
 */
namespace O.Common.LogicServiceDE
{
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using HSUCF.Communication;
	using O.Common.LogicService;
	using O.Common.T2;

	public class LSINPUT_期货交易_期货埋单方案手工触发 : LSParamBase
	{
		/// <summary>
		/// Created in the constructor and never reassigned. The caller adds the items to act on
		/// through JyOadvSerialNo.
		/// </summary>
		private readonly List<jy_oadv_serial_no> _jy_oadv_serial_no;
		public List<jy_oadv_serial_no> JyOadvSerialNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _jy_oadv_serial_no;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldRaw("jy_oadv_serial_no", 16000000);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(base.PackBizObjectList(_jy_oadv_serial_no));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期货交易_期货埋单方案手工触发()
		{
			_jy_oadv_serial_no = new List<jy_oadv_serial_no>();
		}
	}
}
