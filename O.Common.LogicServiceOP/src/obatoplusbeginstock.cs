/*
 * Holds one security row, keyed by company, fund, asset, report code and market number, with a
 * current amount, and moves it through the T2 packer. PackRowHeader declares six columns, PackRow
 * adds values by position in that same sequence, and UnpackRow reads them back by name. The only
 * state the methods share is the private fields the properties wrap. It mirrors obatoplusbegincash
 * with two extra key columns and a wider double.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	/// <summary>外部行情与Otoplus对帐期初证券基类</summary>
	public class obatoplusbeginstock : LSParamBase
	{
		#region 私有字段变量

		private int _company_id;
		private int _fund_id;
		private int _asset_id;
		/// <summary>
		/// Initialized to "", the value UnpackRow passes for report_code, so the field is non-null
		/// before any assignment.
		/// </summary>
		private string _report_code = "";
		private int _market_no;
		private double _current_amount;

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

		///<summary>券代码|char*32|</summary>
		public string ReportCode 
		{ 
			get 
			{ 
				return _report_code; 
			} 
			set 
			{ 
				// Uses the 32 length that PackRowHeader declares for report_code; UnpackRow writes
				// the field directly and bypasses this call.
				CheckString(ref value, "report_code", 32);
				 _report_code = value; 
			} 
		} 

		///<summary>交易市场|int|</summary>
		public int MarketNo 
		{ 
			get 
			{ 
				return _market_no; 
			} 
			set 
			{ 
				_market_no = value; 
			} 
		} 

		///<summary>当前金额|double||</summary>
		public double CurrentAmount 
		{ 
			get 
			{ 
				return _current_amount; 
			} 
			set 
			{ 
				_current_amount = value; 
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
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldInt("market_no");
			// Arguments 20 and 4 differ from the 18 and 2 used for current_cash in
			// obatoplusbegincash, so the two amounts are declared with different layouts.
			pack.AddFieldDouble("current_amount", 20, 4);
		}

		/// <summary>按行序和结构打包</summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_company_id);
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			// The string sits fourth, between asset_id and market_no, exactly as in the header;
			// adding an int here would not match the declared string column.
			pack.AddValue(_report_code);
			pack.AddValue(_market_no);
			pack.AddValue(_current_amount);
		}

		/// <summary>按名称和类型反序列化</summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_company_id = unpack.GetInt("company_id", 0);
			_fund_id = unpack.GetInt("fund_id", 0);
			_asset_id = unpack.GetInt("asset_id", 0);
			_report_code = unpack.GetStr("report_code", "");
			_market_no = unpack.GetInt("market_no", 0);
			_current_amount = unpack.GetDouble("current_amount", 0);
		}

		#endregion
	}
}
