/*
 * Holds one row of a strategy's stock trade summary for T2 packet exchange: an asset id, four name
 * or code strings, the deal price and amount, buy and sale balances, three ratios and a currency
 * code. PackRowHeader declares the thirteen columns, and PackRow writes their values in that same
 * order, so the two methods must stay aligned column by column. UnpackRow reads each column back
 * by its key, with 0 or an empty string as the fallback argument. String setters pass each value
 * through CheckString with that column's key and the same length that the header declares.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
public class cx_ostrategystocktradeinfo : LSParamBase
{
	/// <summary>
	/// Packed as the only integer column and always the first one, before the four string columns.
	/// </summary>
	private int _asset_id;

	private string _asset_name;

	private string _report_code;

	private string _stock_name;

	private string _entrust_direction_name;

	private double _deal_avg_price;

	private double _deal_amount;

	private double _buy_balance;

	private double _sale_balance;

	private double _trade_balance_net_ratio;

	private double _deal_balance_ratio;

	private double _deal_amount_ratio;

	private string _currency_no;

	/// <summary>
	/// Numeric setters store the value as given, with no CheckString call and no range check.
	/// </summary>
	public int AssetId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _asset_id;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			_asset_id = value;
		}
	}

	public string AssetName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _asset_name;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// CheckString takes the value by ref, so the stored string is whatever it leaves
			// there; 128 matches the AddFieldStr width for the same key in PackRowHeader.
			CheckString(ref value, global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(954), 128);
			_asset_name = value;
		}
	}

	public string ReportCode
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _report_code;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// Report code is capped at 32, narrower than the three 128-wide name columns.
			CheckString(ref value, global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(206), 32);
			_report_code = value;
		}
	}

	public string StockName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _stock_name;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			CheckString(ref value, global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182), 128);
			_stock_name = value;
		}
	}

	public string EntrustDirectionName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _entrust_direction_name;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			CheckString(ref value, global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1414), 128);
			_entrust_direction_name = value;
		}
	}

	public double DealAvgPrice
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _deal_avg_price;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			_deal_avg_price = value;
		}
	}

	public double DealAmount
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _deal_amount;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			_deal_amount = value;
		}
	}

	public double BuyBalance
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _buy_balance;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			_buy_balance = value;
		}
	}

	public double SaleBalance
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _sale_balance;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			_sale_balance = value;
		}
	}

	public double TradeBalanceNetRatio
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _trade_balance_net_ratio;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			_trade_balance_net_ratio = value;
		}
	}

	public double DealBalanceRatio
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _deal_balance_ratio;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			_deal_balance_ratio = value;
		}
	}

	public double DealAmountRatio
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _deal_amount_ratio;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			_deal_amount_ratio = value;
		}
	}

	public string CurrencyNo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _currency_no;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// Currency code is capped at 3, the narrowest column, and the header declares the same
			// width of 3.
			CheckString(ref value, global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2376), 3);
			_currency_no = value;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRowHeader(IT2Packer pack)
	{
		// Declaration order fixes the column order of the packet and must match the AddValue
		// sequence in PackRow.
		pack.AddFieldInt(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(96));
		pack.AddFieldStr(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(954), 128);
		pack.AddFieldStr(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(206), 32);
		pack.AddFieldStr(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182), 128);
		pack.AddFieldStr(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1414), 128);
		// Each double column carries two numbers: the average price uses 20 and 12, the deal
		// amount 20 and 4, the two balances 18 and 2, and the three ratios 15 and 8.
		pack.AddFieldDouble(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10142), 20, 12);
		pack.AddFieldDouble(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1462), 20, 4);
		pack.AddFieldDouble(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5266), 18, 2);
		pack.AddFieldDouble(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5928), 18, 2);
		pack.AddFieldDouble(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10174), 15, 8);
		pack.AddFieldDouble(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10224), 15, 8);
		pack.AddFieldDouble(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10264), 15, 8);
		// Last column, matching the last AddValue in PackRow and the last read in UnpackRow.
		pack.AddFieldStr(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2376), 3);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void PackRow(IT2Packer pack)
	{
		// Values go out positionally from the backing fields, skipping the property setters, so
		// CheckString is not applied again at packing time.
		pack.AddValue(_asset_id);
		pack.AddValue(_asset_name);
		pack.AddValue(_report_code);
		pack.AddValue(_stock_name);
		pack.AddValue(_entrust_direction_name);
		pack.AddValue(_deal_avg_price);
		pack.AddValue(_deal_amount);
		pack.AddValue(_buy_balance);
		pack.AddValue(_sale_balance);
		pack.AddValue(_trade_balance_net_ratio);
		pack.AddValue(_deal_balance_ratio);
		pack.AddValue(_deal_amount_ratio);
		pack.AddValue(_currency_no);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void UnpackRow(IT2UnPacker unpack)
	{
		// Each column is looked up by the same key used in PackRowHeader, so renaming a key means
		// changing it in the setter, the header and here together.
		_asset_id = unpack.GetInt(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(96), 0);
		// Strings are assigned straight to the fields, so unpacked values never pass through
		// CheckString.
		_asset_name = unpack.GetStr(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(954), "");
		_report_code = unpack.GetStr(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(206), "");
		_stock_name = unpack.GetStr(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182), "");
		_entrust_direction_name = unpack.GetStr(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1414), "");
		// A missing double column leaves the field at 0, which cannot be told apart from a real
		// zero price, amount, balance or ratio.
		_deal_avg_price = unpack.GetDouble(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10142), 0d);
		_deal_amount = unpack.GetDouble(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1462), 0d);
		_buy_balance = unpack.GetDouble(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5266), 0d);
		_sale_balance = unpack.GetDouble(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5928), 0d);
		_trade_balance_net_ratio = unpack.GetDouble(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10174), 0d);
		_deal_balance_ratio = unpack.GetDouble(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10224), 0d);
		_deal_amount_ratio = unpack.GetDouble(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10264), 0d);
		_currency_no = unpack.GetStr(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2376), "");
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public cx_ostrategystocktradeinfo()
	{
		cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.KBhh67czFEGyD();
		// Every string field starts empty, so a freshly built row has no null strings before
		// anything is set or unpacked.
		_asset_name = "";
		_report_code = "";
		_stock_name = "";
		_entrust_direction_name = "";
		_currency_no = "";
	}
}
}
