/*
 * Holds one point of a performance trend series and moves it to and from a T2 packet: a business
 * date, an asset id and name, a stock name, a nav and a yield rate. It follows the same three-step
 * pattern as the other row types. PackRowHeader declares the columns, PackRow adds values in
 * matching order, and UnpackRow reads them back by name.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class cx_operformancetrendinfo : LSParamBase
	{
		private int _business_date;

		private int _asset_id;

		private string _asset_name;

		private string _stock_name;

		private double _nav;

		private double _yield_rate;

		public int BusinessDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _business_date;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_business_date = value;
			}
		}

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
				// Both string setters use a length of 128, the same width PackRowHeader gives
				// asset_name and stock_name.
				CheckString(ref value, "asset_name", 128);
				_asset_name = value;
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
				CheckString(ref value, "stock_name", 128);
				_stock_name = value;
			}
		}

		public double Nav
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _nav;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_nav = value;
			}
		}

		public double YieldRate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _yield_rate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_yield_rate = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("business_date");
			pack.AddFieldInt("asset_id");
			pack.AddFieldStr("asset_name", 128);
			pack.AddFieldStr("stock_name", 128);
			// nav and yield_rate take different argument pairs, 18, 4 and 15, 8, so neither can be
			// copied from the other when a column is changed.
			ExtendPackMethod.AddFieldDouble(pack, "nav", 18, 4);
			ExtendPackMethod.AddFieldDouble(pack, "yield_rate", 15, 8);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Values go in by position and must follow PackRowHeader's column order exactly, or
			// later values land in the wrong column.
			pack.AddValue(_business_date);
			pack.AddValue(_asset_id);
			pack.AddValue(_asset_name);
			pack.AddValue(_stock_name);
			pack.AddValue(_nav);
			pack.AddValue(_yield_rate);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Each field is read by column name, with 0 or an empty string passed as the second
			// argument.
			_business_date = unpack.GetInt("business_date", 0);
			_asset_id = unpack.GetInt("asset_id", 0);
			_asset_name = unpack.GetStr("asset_name", "");
			_stock_name = unpack.GetStr("stock_name", "");
			_nav = unpack.GetDouble("nav", 0.0);
			_yield_rate = unpack.GetDouble("yield_rate", 0.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public cx_operformancetrendinfo()
		{
			// The strings start empty rather than null, so PackRow can write both string columns
			// before any setter runs.
			_asset_name = "";
			_stock_name = "";
		}
	}
}
