/*
 * Carries the single contract serial number for a futures abnormal-cancel request and writes it to
 * a packer as one int column, declared by PackRowHeader and filled by PackRow.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;
namespace O.Common.LogicServiceDE
{
	/// <summary>
	///期货异常撤单
	/// </summary>
	public class LSINPUT_期货交易_期货异常撤单 : LSParamBase
	{
		/// <summary>
		/// Stays at the int default of 0 unless set, because the constructor assigns nothing.
		/// </summary>
		private int _entrust_serial_no;

		/// <summary>
		///合同序列号
		/// </summary>
		public int EntrustSerialNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _entrust_serial_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_entrust_serial_no = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("entrust_serial_no");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_entrust_serial_no);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期货交易_期货异常撤单()
		{
		}
	}
}
