/*
 * A flat row type that moves one fund's id, name and fifteen double values between its fields and
 * a T2 pack. The doubles form three groups, prefixed if, ih and ic, and each group has the same
 * five measures: stock asset, futures market value, futures amount, openset asset and futures
 * openset amount. PackRowHeader declares the columns and PackRow writes the values in that same
 * order. UnpackRow reads the values back by column name, so it does not depend on order. Adding a
 * value means changing the field, its property and all three methods together.
 */
using HSUCF.Communication;
using O.Common.Public;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Extends LSParamBase, whose CheckString and InitFields are used below. The pack and unpack
	/// methods override its row hooks.
	/// </summary>
	public class cx_ostockmonitoring_out : LSParamBase
	{
		private int _fund_id;

		private string _fund_name;

		/// <summary>
		/// The if group. Its five fields line up one to one with the ih and ic groups that follow.
		/// </summary>
		private double _if_stock_asset;

		private double _if_futures_market_value;

		private double _if_futures_amount;

		private double _if_openset_asset;

		private double _if_futures_openset_amount;

		/// <summary>
		/// The ih group, with the same five measures as the if group.
		/// </summary>
		private double _ih_stock_asset;

		private double _ih_futures_market_value;

		private double _ih_futures_amount;

		private double _ih_openset_asset;

		private double _ih_futures_openset_amount;

		/// <summary>
		/// The ic group, with the same five measures as the if group.
		/// </summary>
		private double _ic_stock_asset;

		private double _ic_futures_market_value;

		private double _ic_futures_amount;

		private double _ic_openset_asset;

		private double _ic_futures_openset_amount;

		public int FundId {set {     _fund_id = value; } get { return _fund_id;} }

		public string FundName {
			set {
				// The value is passed by ref, so what gets stored is whatever CheckString leaves
				// in it. The 256 limit matches the width given to fund_name in PackRowHeader.
				CheckString(ref value, "fund_name", 256);
				_fund_name = value;
			}
			get {
				return _fund_name;
			}
		}

		public double IfStockAsset {set {     _if_stock_asset = value; } get { return _if_stock_asset;} }

		public double IfFuturesMarketValue {set {     _if_futures_market_value = value; } get { return _if_futures_market_value;} }

		public double IfFuturesAmount {set {     _if_futures_amount = value; } get { return _if_futures_amount;} }

		public double IfOpensetAsset {set {     _if_openset_asset = value; } get { return _if_openset_asset;} }

		public double IfFuturesOpensetAmount {set {     _if_futures_openset_amount = value; } get { return _if_futures_openset_amount;} }

		public double IhStockAsset {set {     _ih_stock_asset = value; } get { return _ih_stock_asset;} }

		public double IhFuturesMarketValue {set {     _ih_futures_market_value = value; } get { return _ih_futures_market_value;} }

		public double IhFuturesAmount {set {     _ih_futures_amount = value; } get { return _ih_futures_amount;} }

		public double IhOpensetAsset {set {     _ih_openset_asset = value; } get { return _ih_openset_asset;} }

		public double IhFuturesOpensetAmount {set {     _ih_futures_openset_amount = value; } get { return _ih_futures_openset_amount;} }

		public double IcStockAsset {set {     _ic_stock_asset = value; } get { return _ic_stock_asset;} }

		public double IcFuturesMarketValue {set {     _ic_futures_market_value = value; } get { return _ic_futures_market_value;} }

		public double IcFuturesAmount {set {     _ic_futures_amount = value; } get { return _ic_futures_amount;} }

		public double IcOpensetAsset {set {     _ic_openset_asset = value; } get { return _ic_openset_asset;} }

		public double IcFuturesOpensetAmount {set {     _ic_futures_openset_amount = value; } get { return _ic_futures_openset_amount;} }

		/// <summary>
		/// Declares the column layout: fund_id as an int, fund_name as a string of width 256, and
		/// every double as width 18 with 2 decimals. The position of each column here is the slot
		/// that the matching AddValue in PackRow fills.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("fund_id");
			pack.AddFieldStr("fund_name", 256);
			pack.AddFieldDouble("if_stock_asset", 18, 2);
			pack.AddFieldDouble("if_futures_market_value", 18, 2);
			pack.AddFieldDouble("if_futures_amount", 18, 2);
			pack.AddFieldDouble("if_openset_asset", 18, 2);
			pack.AddFieldDouble("if_futures_openset_amount", 18, 2);
			pack.AddFieldDouble("ih_stock_asset", 18, 2);
			pack.AddFieldDouble("ih_futures_market_value", 18, 2);
			pack.AddFieldDouble("ih_futures_amount", 18, 2);
			pack.AddFieldDouble("ih_openset_asset", 18, 2);
			pack.AddFieldDouble("ih_futures_openset_amount", 18, 2);
			pack.AddFieldDouble("ic_stock_asset", 18, 2);
			pack.AddFieldDouble("ic_futures_market_value", 18, 2);
			pack.AddFieldDouble("ic_futures_amount", 18, 2);
			pack.AddFieldDouble("ic_openset_asset", 18, 2);
			pack.AddFieldDouble("ic_futures_openset_amount", 18, 2);
		}

		/// <summary>
		/// The values are added by position with no names, so this order must match PackRowHeader
		/// exactly. Moving one line here without moving the other would put values under the wrong
		/// column.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_fund_id);
			pack.AddValue(_fund_name);
			pack.AddValue(_if_stock_asset);
			pack.AddValue(_if_futures_market_value);
			pack.AddValue(_if_futures_amount);
			pack.AddValue(_if_openset_asset);
			pack.AddValue(_if_futures_openset_amount);
			pack.AddValue(_ih_stock_asset);
			pack.AddValue(_ih_futures_market_value);
			pack.AddValue(_ih_futures_amount);
			pack.AddValue(_ih_openset_asset);
			pack.AddValue(_ih_futures_openset_amount);
			pack.AddValue(_ic_stock_asset);
			pack.AddValue(_ic_futures_market_value);
			pack.AddValue(_ic_futures_amount);
			pack.AddValue(_ic_openset_asset);
			pack.AddValue(_ic_futures_openset_amount);
		}

		/// <summary>
		/// Reads each field by name, passing a fallback value of 0, 0.0 or an empty string. Each of
		/// the seventeen fields is overwritten on every call.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_fund_id = unpack.GetInt("fund_id", 0);
			_fund_name = unpack.GetStr("fund_name", "");
			_if_stock_asset = unpack.GetDouble("if_stock_asset", 0.0);
			_if_futures_market_value = unpack.GetDouble("if_futures_market_value", 0.0);
			_if_futures_amount = unpack.GetDouble("if_futures_amount", 0.0);
			_if_openset_asset = unpack.GetDouble("if_openset_asset", 0.0);
			_if_futures_openset_amount = unpack.GetDouble("if_futures_openset_amount", 0.0);
			_ih_stock_asset = unpack.GetDouble("ih_stock_asset", 0.0);
			_ih_futures_market_value = unpack.GetDouble("ih_futures_market_value", 0.0);
			_ih_futures_amount = unpack.GetDouble("ih_futures_amount", 0.0);
			_ih_openset_asset = unpack.GetDouble("ih_openset_asset", 0.0);
			_ih_futures_openset_amount = unpack.GetDouble("ih_futures_openset_amount", 0.0);
			_ic_stock_asset = unpack.GetDouble("ic_stock_asset", 0.0);
			_ic_futures_market_value = unpack.GetDouble("ic_futures_market_value", 0.0);
			_ic_futures_amount = unpack.GetDouble("ic_futures_amount", 0.0);
			_ic_openset_asset = unpack.GetDouble("ic_openset_asset", 0.0);
			_ic_futures_openset_amount = unpack.GetDouble("ic_futures_openset_amount", 0.0);
		}

		/// <summary>
		/// InitFields runs first and _fund_name is set to an empty string after it. FundName then
		/// starts non-null, without going through CheckString, even if no value is ever set or
		/// unpacked.
		/// </summary>
		public cx_ostockmonitoring_out()
		{
			InitFields();
			_fund_name = "";
		}
	}
}
