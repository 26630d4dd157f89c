/*
 * Holds one cash row of company, fund and asset ids with a current cash amount, and moves it
 * through the T2 packer. PackRowHeader declares four columns, PackRow adds the values by position
 * in that same order, and UnpackRow restores each field by its column name. A packed row comes
 * back intact only while the three methods agree on names, order and types.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	/// <summary>外部行情与Otoplus对帐期初资金基类</summary>
	public class obatoplusbegincash : LSParamBase
	{
		#region 私有字段变量

		private int _company_id;
		private int _fund_id;
		private int _asset_id;
		private double _current_cash;

		#endregion

		#region 公开属性

		///<summary>投资机构ID|int|</summary>
		public int CompanyId 
		{ 
			get 
			{ 
				return _company_id; 
			} 
			set 
			{ 
				_company_id = value; 
			} 
		} 

		///<summary>资金账号|int|</summary>
		public int FundId 
		{ 
			get 
			{ 
				return _fund_id; 
			} 
			set 
			{ 
				_fund_id = value; 
			} 
		} 

		///<summary>资产单元ID|int|</summary>
		public int AssetId 
		{ 
			get 
			{ 
				return _asset_id; 
			} 
			set 
			{ 
				_asset_id = value; 
			} 
		} 

		///<summary>当前金额|double||</summary>
		public double CurrentCash 
		{ 
			get 
			{ 
				return _current_cash; 
			} 
			set 
			{ 
				_current_cash = value; 
			} 
		} 

		#endregion

		#region 序列化与反序列化

		/// <summary>描述打包结构</summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("company_id");
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			// Uses arguments 18 and 2, narrower than the 20 and 4 the stock row uses for
			// current_amount.
			pack.AddFieldDouble("current_cash", 18, 2);
		}

		/// <summary>按行序和结构打包</summary>
		public override void PackRow(IT2Packer pack)
		{
			// Values carry no names here, so this order must follow PackRowHeader exactly.
			pack.AddValue(_company_id);
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_current_cash);
		}

		/// <summary>按名称和类型反序列化</summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_company_id = unpack.GetInt("company_id", 0);
			_fund_id = unpack.GetInt("fund_id", 0);
			_asset_id = unpack.GetInt("asset_id", 0);
			_current_cash = unpack.GetDouble("current_cash", 0);
		}

		#endregion
	}
}
