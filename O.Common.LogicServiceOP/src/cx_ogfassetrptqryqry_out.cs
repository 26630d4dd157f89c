/*
 * Carries one row of fund asset report output, made of an id, two strings and five amounts, packed
 * into and read from a T2 message. PackRowHeader and PackRow must list the columns in the same
 * order, since values are matched to columns by position. The two string setters pass their value
 * by reference to CheckString, with the column name and width, before storing it.
 */
using O.Common.T2;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class cx_ogfassetrptqryqry_out : LSParamBase
	{
		private int _fund_id;
		private string _fund_name;
		private double _nav;
		private double _yesterday_nav;
		private double _stock_asset_value;
		private double _futures_market_value;
		private double _net_value;
		private string _operator_name;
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

		public string FundName
		{
			get
			{
				return _fund_name;
			}
			set
			{
				// CheckString gets the same width, 256, that PackRowHeader declares for FUND_NAME,
				// so the setter limit and the column stay in step. OPERATOR_NAME likewise uses 128
				// in both places.
				CheckString(ref value, "FUND_NAME", 256);
				_fund_name = value;
			}
		}

		public double Nav
		{
			get
			{
				return _nav;
			}
			set
			{
				_nav = value;
			}
		}

		public double YesterdayNav
		{
			get
			{
				return _yesterday_nav;
			}
			set
			{
				_yesterday_nav = value;
			}
		}

		public double StockAssetValue
		{
			get
			{
				return _stock_asset_value;
			}
			set
			{
				_stock_asset_value = value;
			}
		}

		public double FuturesMarketValue
		{
			get
			{
				return _futures_market_value;
			}
			set
			{
				_futures_market_value = value;
			}
		}

		public double NetValue
		{
			get
			{
				return _net_value;
			}
			set
			{
				_net_value = value;
			}
		}

		public string OperatorName
		{
			get
			{
				return _operator_name;
			}
			set
			{
				CheckString(ref value, "OPERATOR_NAME", 128);
				_operator_name = value;
			}
		}

		public cx_ogfassetrptqryqry_out()
		{
			// Strings start empty rather than null, matching the empty-string fallback in
			// UnpackRow, so a fresh row packs empty strings. The constructor writes the fields
			// directly, so CheckString is not called here.
			_fund_name = "";
			_operator_name = "";
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("FUND_ID");
			pack.AddFieldStr("FUND_NAME", 256);
			// NAV and YESTERDAY_NAV get sizing arguments 18 and 4, while the three value columns
			// below get 18 and 2.
			ExtendPackMethod.AddFieldDouble(pack, "NAV", 18, 4);
			ExtendPackMethod.AddFieldDouble(pack, "YESTERDAY_NAV", 18, 4);
			ExtendPackMethod.AddFieldDouble(pack, "STOCK_ASSET_VALUE", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "FUTURES_MARKET_VALUE", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "NET_VALUE", 18, 2);
			pack.AddFieldStr("OPERATOR_NAME", 128);
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_fund_id);
			pack.AddValue(_fund_name);
			pack.AddValue(_nav);
			pack.AddValue(_yesterday_nav);
			pack.AddValue(_stock_asset_value);
			pack.AddValue(_futures_market_value);
			pack.AddValue(_net_value);
			pack.AddValue(_operator_name);
		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			IT2ResultSet rs = unpack;
			// Reads go by column name, with 0 or an empty string passed as the fallback. Their
			// order does not need to match the header.
			_fund_id = rs.GetInt("FUND_ID", 0);
			_fund_name = rs.GetStr("FUND_NAME", "");
			_nav = rs.GetDouble("NAV", 0d);
			_yesterday_nav = rs.GetDouble("YESTERDAY_NAV", 0d);
			_stock_asset_value = rs.GetDouble("STOCK_ASSET_VALUE", 0d);
			_futures_market_value = rs.GetDouble("FUTURES_MARKET_VALUE", 0d);
			_net_value = rs.GetDouble("NET_VALUE", 0d);
			_operator_name = rs.GetStr("OPERATOR_NAME", "");
		}
	}
}
