/*
 * Moves one row of eleven values between typed properties and a T2 message. The row holds a
 * business date, two ids with their names, and begin/current pairs for cash, net value and nav.
 * PackRowHeader declares the columns, PackRow appends this object's values in that same sequence,
 * and UnpackRow reads each column back by name into the private fields.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class jy_oadjustdealcalcasset : LSParamBase
	{
		/// <summary>
		/// Both string fields start as empty strings rather than null, so a row packed before any
		/// setter runs carries empty text. The numeric fields start at zero.
		/// </summary>
		public jy_oadjustdealcalcasset()
		{
			this._fund_name = "";
			this._asset_name = "";
		}

		public int BusinessDate
		{
			get { return this._business_date; }
			set { this._business_date = value; }
		}

		public int FundId
		{
			get { return this._fund_id; }
			set { this._fund_id = value; }
		}

		public string FundName
		{
			get { return this._fund_name; }
			set
			{
				// The limit passed here, 256 for fund_name and 128 for asset_name below, equals
				// the width PackRowHeader declares for that column, so a change to one needs the
				// same change in the other.
				CheckString(ref value, "fund_name", 256);
				this._fund_name = value;
			}
		}

		public int AssetId
		{
			get { return this._asset_id; }
			set { this._asset_id = value; }
		}

		public string AssetName
		{
			get { return this._asset_name; }
			set
			{
				CheckString(ref value, "asset_name", 128);
				this._asset_name = value;
			}
		}

		public double BeginCash
		{
			get { return this._begin_cash; }
			set { this._begin_cash = value; }
		}

		public double CurrentCash
		{
			get { return this._current_cash; }
			set { this._current_cash = value; }
		}

		public double BeginNetValue
		{
			get { return this._begin_net_value; }
			set { this._begin_net_value = value; }
		}

		public double NetValue
		{
			get { return this._net_value; }
			set { this._net_value = value; }
		}

		public double BeginNav
		{
			get { return this._begin_nav; }
			set { this._begin_nav = value; }
		}

		public double Nav
		{
			get { return this._nav; }
			set { this._nav = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// Declaration order fixes each column's position. The two nav columns take 4 as their
			// last argument where the cash and net value columns take 2.
			pack.AddFieldInt("business_date");
			pack.AddFieldInt("fund_id");
			pack.AddFieldStr("fund_name", 256);
			pack.AddFieldInt("asset_id");
			pack.AddFieldStr("asset_name", 128);
			pack.AddFieldDouble("begin_cash", 18, 2);
			pack.AddFieldDouble("current_cash", 18, 2);
			pack.AddFieldDouble("begin_net_value", 18, 2);
			pack.AddFieldDouble("net_value", 18, 2);
			pack.AddFieldDouble("begin_nav", 18, 4);
			pack.AddFieldDouble("nav", 18, 4);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Values are added by position with no names, so the Nth AddValue fills the Nth column
			// declared in PackRowHeader. Adding, removing or reordering a field means editing both
			// methods together.
			pack.AddValue(this._business_date);
			pack.AddValue(this._fund_id);
			pack.AddValue(this._fund_name);
			pack.AddValue(this._asset_id);
			pack.AddValue(this._asset_name);
			pack.AddValue(this._begin_cash);
			pack.AddValue(this._current_cash);
			pack.AddValue(this._begin_net_value);
			pack.AddValue(this._net_value);
			pack.AddValue(this._begin_nav);
			pack.AddValue(this._nav);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Each column is looked up by name with 0, an empty string or 0.0 as the fallback
			// argument. The fields are assigned directly, so strings read here do not pass through
			// the setters' CheckString calls.
			this._business_date = unpack.GetInt("business_date", 0);
			this._fund_id = unpack.GetInt("fund_id", 0);
			this._fund_name = unpack.GetStr("fund_name", "");
			this._asset_id = unpack.GetInt("asset_id", 0);
			this._asset_name = unpack.GetStr("asset_name", "");
			this._begin_cash = unpack.GetDouble("begin_cash", 0.0);
			this._current_cash = unpack.GetDouble("current_cash", 0.0);
			this._begin_net_value = unpack.GetDouble("begin_net_value", 0.0);
			this._net_value = unpack.GetDouble("net_value", 0.0);
			this._begin_nav = unpack.GetDouble("begin_nav", 0.0);
			this._nav = unpack.GetDouble("nav", 0.0);
		}

		private int _business_date;

		private int _fund_id;

		private string _fund_name;

		private int _asset_id;

		private string _asset_name;

		private double _begin_cash;

		private double _current_cash;

		private double _begin_net_value;

		private double _net_value;

		private double _begin_nav;

		private double _nav;
	}
}
