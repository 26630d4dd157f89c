/*
 * Carries the three integer keys of a commodity futures position query to and from the T2 packer.
 * PackRowHeader declares the columns, PackRow writes the current values in that same order, and
 * UnpackRow refills the fields from a received row by column name.
 */
using HSCF.Common.STXPublicStruct;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 商品期货持仓查询业务——商品期货持仓查询—查询输入参数 实体类
	/// </summary>
	public class jy_obizqueryfuturesqryin : LSParamBase
	{		
		/// <summary>
		/// All three keys are plain ints that stay 0 until they are set or unpacked.
		/// </summary>
		private int _fund_id;
		private int _asset_id;
		private int _market_no;
		/// <summary>
		/// 基金编码
		/// </summary>
		public int FundId
		{
			get { return _fund_id; }
			set { _fund_id = value; }
		}
		/// <summary>
		/// 资产代码
		/// </summary>
		public int AssetId
		{
			get { return _asset_id; }
			set { _asset_id = value; }
		}
		/// <summary>
		/// 市场编码
		/// </summary>
		public int MarketNo
		{
			get { return _market_no; }
			set { _market_no = value; }
		}
		/// <summary>
		/// 组织表格头
		/// </summary>
		/// <param name="pack">按照"业务-表""结构生成的对象</param>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(DataDictionaryConstants.fund_id);
			pack.AddFieldInt(DataDictionaryConstants.asset_id);
			pack.AddFieldInt(DataDictionaryConstants.market_no);
		}
		/// <summary>
		/// 组织表格内容
		/// </summary>
		/// <param name="pack">按照"业务-表""结构生成的对象</param>
		public override void PackRow(IT2Packer pack)
		{					
			// AddValue takes no column name, so each value fills the column declared at the same
			// position in PackRowHeader. Fund, asset and market must appear in the same order in
			// both methods.
			pack.AddValue( _fund_id );					
			pack.AddValue( _asset_id );					
			pack.AddValue( _market_no );					
		}
		/// <summary>
		/// 解析表格类
		/// </summary>
		/// <param name="unpack">表格数据解包对象</param>
		public override void UnpackRow(IT2UnPacker unpack)
		{								
			// Each read names its column and passes 0 as the fallback argument, so the order of
			// these lines does not matter.
			_fund_id = unpack.GetInt( DataDictionaryConstants.fund_id, 0);					
			_asset_id = unpack.GetInt( DataDictionaryConstants.asset_id, 0);					
			_market_no = unpack.GetInt( DataDictionaryConstants.market_no, 0);
		}
	}
}
