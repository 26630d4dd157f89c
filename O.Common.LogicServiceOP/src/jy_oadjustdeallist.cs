/*
 * Holds the two inputs of the trade-adjustment query, a deal serial number and an adjust flag, and
 * moves them to and from a T2 packer. PackRowHeader declares the two columns. PackRow appends the
 * values in that same order. UnpackRow reads them back by name, falling back to 0 and a space.
 */
#define UseDriver
#define NotUseLogicServiceConfigure
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	//BEGIN: 历史交易调整信息查询
	
	/// <summary> 进行交收价、调增调减标志查询时，上送业务对象
	/// 
	/// 版本:1.00
	/// 创建日期:2020年7月13日  14时29分3秒
	/// 对应逻辑服务:o_commonservice/jy_oadjustdeallist, 《》
	/// 作用范围:柜台/控台
	///
	/// 历史交易调整信息查询</summary>
	public class jy_oadjustdeallist : LSParamBase
	{
		//BEGIN: 内部字段声明
		
		/// <summary> 成交编号 成交序号 </summary>
		private int _realdeal_serial_no;
		
		/// <summary> 调整标志 Y/N调整/不调整 </summary>
		private char _adjust_flag;
		//END

		#region 上行字段属性
		///<summary>成交编号<summary>
		public int RealdealSerialNo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _realdeal_serial_no; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _realdeal_serial_no = value;}
		}
		///<summary>调整标志<summary>
		///<remarks>
		/// Y/N调整/不调整
		/// 
		///</remarks>
		public char AdjustFlag
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _adjust_flag; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _adjust_flag = value;}
		}
		#endregion

		#region 公共成员
		/// <summary>对列的带字段名的编码。</summary>		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			{
				// PackRow adds values by position, so this column order must stay the same as the
				// two AddValue calls below.
				pack.AddFieldInt("realdeal_serial_no");
				pack.AddFieldChar("adjust_flag");
			}
		}

		/// <summary>将列打包。</summary>		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			{
				pack.AddValue(_realdeal_serial_no);
				pack.AddValue(_adjust_flag);
			}
		}
		/// <summary>将列解包。</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			{
				_realdeal_serial_no = unpack.GetInt("realdeal_serial_no", 0);
				// The space fallback matches the flag the constructor sets, so an unpacked object
				// and a new one start from the same flag value.
				_adjust_flag = unpack.GetChar("adjust_flag", ' ');
			}
		}

		/// <summary>基本构造函数。对对象数据初始化。</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public jy_oadjustdeallist() : base()
		{
            // Only the flag is set here; the serial number already defaults to 0.
            _adjust_flag = ' ';
		}
		
		#endregion
	}
	//END
}
