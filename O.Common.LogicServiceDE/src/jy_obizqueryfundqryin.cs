/*
 * Carries a single fund id as a one-column parameter row. PackRowHeader declares one int column,
 * PackRow adds the id, and UnpackRow reads it back under the same key, 56.
 */
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 查询组合资产信息【通过产品id】
	/// </summary>
	public class jy_obizqueryfundqryin: O.Common.LogicService.LSParamBase
	{
		/// <summary>
		/// 产品ID
		/// </summary>
		private int _fund_id = 0; 

		/// <summary>
		/// 产品ID
		/// </summary>
		public int FundId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _fund_id; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _fund_id = value; }
		}

		/// <summary>
		/// 打包
		/// </summary>
		/// <param name="pack">HSUCF.Communication.IT2Packer</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRowHeader( IT2Packer pack )
		{
			// This is the only column. A matching AddValue in PackRow is needed for every column
			// declared here.
			pack.AddFieldInt(Protection.StringTable.Get(56));

		}

		/// <summary>
		/// 打包
		/// </summary>
		/// <param name="pack">HSUCF.Communication.IT2Packer</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRow( IT2Packer pack )
		{
			// There is one value for the one declared column.
			pack.AddValue( _fund_id ); 

		}

		/// <summary>
		/// 拆包
		/// </summary>
		/// <param name="unpack">HSUCF.Communication.IT2UnPacker</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void UnpackRow( IT2UnPacker unpack )
		{
			// 0 is passed as the second argument of GetInt for this key, so it is also the value
			// the field starts with.
			_fund_id = unpack.GetInt( Protection.StringTable.Get(56), 0);
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public jy_obizqueryfundqryin()
		{
		}
	}
}
