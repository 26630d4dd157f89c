/*
 * Holds the input of logic service 1401321, which activates futures pre-placed schemes named by
 * serial-number entries. Callers add entries to the list returned by JyOadvSerialNo. PackRowHeader
 * declares that list as the only field, a raw one, and PackRow supplies its bytes through
 * PackBizObjectList.
 */
namespace O.Common.LogicServiceDE
{
	using HSUCF.Communication;
	using O.BizObject;
	using O.Common.LogicService;
	using O.Common.T2;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// 调用逻辑服务[1401321][期货交易_期货埋单方案激活]的输入参数类
	/// </summary>
	public class LSINPUT_期货交易_期货埋单方案激活 : LSParamBase
	{
		private readonly List<jy_oadv_serial_no> _jy_oadv_serial_no;
		/// <summary>
		/// [期货序列号信息]，详细定义参考类jy_oadv_serial_no<br />
		/// </summary>
		public List<jy_oadv_serial_no> JyOadvSerialNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _jy_oadv_serial_no;
			}
		}

		/// <summary>
		/// 填充变长信息包头
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldRaw("jy_oadv_serial_no", 16000000);
		}

		/// <summary>
		/// 填充变长信息包数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(PackBizObjectList<jy_oadv_serial_no>(_jy_oadv_serial_no));
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期货交易_期货埋单方案激活()// 1401321
        {
			// Created here and never reassigned, so JyOadvSerialNo always returns this same list
			// and never null.
			_jy_oadv_serial_no = new List<jy_oadv_serial_no>();
		}
	}
}
