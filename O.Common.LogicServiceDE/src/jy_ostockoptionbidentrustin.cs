/*
 * Holds eleven input values and moves them through a T2 packer: four ints, a string, an int, a
 * char, two doubles, an int and a string. PackRowHeader declares each field's type and size,
 * PackRow appends the values in the same order without names, and UnpackRow fills the fields by
 * key with a fallback for each. Two string setters run CheckString with the key and length that
 * their header entry uses. Every other setter stores the value as given.
 */
using HSUCF.Communication;
using O.Common.LogicService;
using System.Runtime.CompilerServices;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
	public class jy_ostockoptionbidentrustin : LSParamBase
	{
		private int _fund_id;
		public int FundId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _fund_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_fund_id = value;
			}
		}

		private int _asset_id;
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

		private int _combi_id;
		public int CombiId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _combi_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_combi_id = value;
			}
		}

		private int _market_no;
		public int MarketNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _market_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_market_no = value;
			}
		}

		private string _report_code;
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
				// Passes the same key and length (32) that PackRowHeader declares for this field,
				// so a change to the limit has to be made in both places.
				CheckString(ref value, StringTable.Get(216), 32);
				_report_code = value;
			}
		}

		private int _entrust_direction;
		public int EntrustDirection
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _entrust_direction;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_entrust_direction = value;
			}
		}

		private char _entrust_price_type;
		public char EntrustPriceType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _entrust_price_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_entrust_price_type = value;
			}
		}

		private double _entrust_price;
		public double EntrustPrice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _entrust_price;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_entrust_price = value;
			}
		}

		private double _entrust_amount;
		public double EntrustAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _entrust_amount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_entrust_amount = value;
			}
		}

		private int _external_ordid;
		public int ExternalOrdid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _external_ordid;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_external_ordid = value;
			}
		}

		private string _third_remark;
		public string ThirdRemark
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _third_remark;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Follows the same pattern as ReportCode with a 256 limit. UnpackRow assigns
				// _third_remark directly and skips this check.
				CheckString(ref value, StringTable.Get(4882), 256);
				_third_remark = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// UnpackRow looks these keys up again, so each key and its type call (Int, Char, Str
			// or Double) must agree between the two methods.
			pack.AddFieldInt(StringTable.Get(56));
			pack.AddFieldInt(StringTable.Get(74));
			pack.AddFieldInt(StringTable.Get(94));
			pack.AddFieldInt(StringTable.Get(308));
			pack.AddFieldStr(StringTable.Get(216), 32);
			pack.AddFieldInt(StringTable.Get(576));
			pack.AddFieldChar(StringTable.Get(2264));
			// The two double fields are declared through ExtendPackMethod rather than on the
			// packer itself. They differ only in their last argument: 12 for this one and 4 for
			// the next.
			ExtendPackMethod.AddFieldDouble(pack, StringTable.Get(2172), 20, 12);
			ExtendPackMethod.AddFieldDouble(pack, StringTable.Get(614), 20, 4);
			pack.AddFieldInt(StringTable.Get(412));
			pack.AddFieldStr(StringTable.Get(4882), 256);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Values go out in header order. For example, _report_code is the fifth AddValue
			// because its field is the fifth one declared, and moving it would shift every later
			// value onto the wrong field.
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_combi_id);
			pack.AddValue(_market_no);
			pack.AddValue(_report_code);
			pack.AddValue(_entrust_direction);
			pack.AddValue(_entrust_price_type);
			pack.AddValue(_entrust_price);
			pack.AddValue(_entrust_amount);
			pack.AddValue(_external_ordid);
			pack.AddValue(_third_remark);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Each read looks up its field by key, so the order here does not matter. The
			// fallbacks (0, ' ', "", 0d) equal what the constructor and the default field values
			// give a new object.
			_fund_id = unpack.GetInt(StringTable.Get(56), 0);
			_asset_id = unpack.GetInt(StringTable.Get(74), 0);
			_combi_id = unpack.GetInt(StringTable.Get(94), 0);
			_market_no = unpack.GetInt(StringTable.Get(308), 0);
			_report_code = unpack.GetStr(StringTable.Get(216), "");
			_entrust_direction = unpack.GetInt(StringTable.Get(576), 0);
			_entrust_price_type = unpack.GetChar(StringTable.Get(2264), ' ');
			_entrust_price = unpack.GetDouble(StringTable.Get(2172), 0d);
			_entrust_amount = unpack.GetDouble(StringTable.Get(614), 0d);
			_external_ordid = unpack.GetInt(StringTable.Get(412), 0);
			_third_remark = unpack.GetStr(StringTable.Get(4882), "");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public jy_ostockoptionbidentrustin()
		{
			// Only the char and string fields need setting here. The ints and doubles already
			// start at zero, which is also UnpackRow's fallback for them.
			_report_code = "";
			_entrust_price_type = ' ';
			_third_remark = "";
		}
	}
}
