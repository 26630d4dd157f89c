/*
 * Holds a row of four integer ids and two single-character codes and converts it to and from the
 * T2 packer format through the LSParamBase overrides. PackRowHeader and PackRow list the six
 * fields in the same order, because values are added by position, while UnpackRow reads them by
 * name. The constructor and UnpackRow both use a space as the empty value for the two char fields.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Row type with six plain accessor properties and no validation in any setter.
	/// </summary>
	public class ofundmodel : LSParamBase
	{
		public int CompanyId {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._company_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._company_id = value;
			}
		}

		public int FundId {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._fund_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._fund_id = value;
			}
		}

		public int AssetId {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._asset_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._asset_id = value;
			}
		}

		public int ConfigId {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._config_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._config_id = value;
			}
		}

		public char HgDirection {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._hg_direction;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._hg_direction = value;
			}
		}

		public char CapitalAccountType {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._capital_account_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._capital_account_type = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("company_id");
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			pack.AddFieldInt("config_id");
			// The two codes are declared as char columns, so PackRow must pass char values at
			// these two positions.
			pack.AddFieldChar("hg_direction");
			pack.AddFieldChar("capital_account_type");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._company_id);
			pack.AddValue(this._fund_id);
			pack.AddValue(this._asset_id);
			pack.AddValue(this._config_id);
			// The char fields are added in fifth and sixth place to match the two AddFieldChar
			// columns in the header.
			pack.AddValue(this._hg_direction);
			pack.AddValue(this._capital_account_type);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			this._company_id = unpack.GetInt("company_id", 0);
			this._fund_id = unpack.GetInt("fund_id", 0);
			this._asset_id = unpack.GetInt("asset_id", 0);
			this._config_id = unpack.GetInt("config_id", 0);
			// A missing char column yields a space, the same value the constructor sets, so
			// unpacked and new instances agree.
			this._hg_direction = unpack.GetChar("hg_direction", ' ');
			this._capital_account_type = unpack.GetChar("capital_account_type", ' ');
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ofundmodel()
		{
			// Without these assignments the chars would default to '\0'; setting a space keeps
			// fresh instances consistent with UnpackRow's default.
			this._hg_direction = ' ';
			this._capital_account_type = ' ';
		}

		private int _company_id;

		private int _fund_id;

		private int _asset_id;

		private int _config_id;

		private char _hg_direction;

		private char _capital_account_type;
	}
}
