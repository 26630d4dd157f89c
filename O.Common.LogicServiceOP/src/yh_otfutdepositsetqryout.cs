/*
 * Maps one ten-column row of futures margin settings to and from a T2 packet, covering fund,
 * capital account, future kind, invest type, two margin ratios and company. PackRowHeader and
 * PackRow must list the ten fields in one shared order, since values are appended without names,
 * while UnpackRow fetches each by field name with a fallback. Text fields pass through CheckString
 * on assignment, against the widths the header declares.
 */
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.T2;
using O.Common.Public;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 资金基金期货保证金设置查询
	/// </summary>
	public class yh_otfutdepositsetqryout : LSParamBase
	{
		private int _fund_id;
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

		private string _fund_name;
		public string FundName
		{
			get
			{
				return _fund_name;
			}
			set
			{
				CheckString(ref value, FieldName.FUND_NAME, 256);
				_fund_name = value;
			}
		}

		private int _capital_account_id;
		public int CapitalAccountId
		{
			get
			{
				return _capital_account_id;
			}
			set
			{
				_capital_account_id = value;
			}
		}

		private string _capital_account_no;
		public string CapitalAccountNo
		{
			get
			{
				return _capital_account_no;
			}
			set
			{
				CheckString(ref value, FieldName.CAPITAL_ACCOUNT_NO, 128);
				_capital_account_no = value;
			}
		}

		private int _future_kind_id;
		public int FutureKindId
		{
			get
			{
				return _future_kind_id;
			}
			set
			{
				_future_kind_id = value;
			}
		}

		private string _future_kind_name;
		public string FutureKindName
		{
			get
			{
				return _future_kind_name;
			}
			set
			{
				CheckString(ref value, FieldName.FUTURE_KIND_NAME, 128);
				_future_kind_name = value;
			}
		}

		/// <summary>
		/// Held as a single char and packed as a char column; ' ' is the value used when it is
		/// unset or missing from the packet.
		/// </summary>
		private char _invest_type;
		public char InvestType
		{
			get
			{
				return _invest_type;
			}
			set
			{
				_invest_type = value;
			}
		}

		/// <summary>
		/// Both ratios are plain doubles declared with 15 and 8 as their column arguments; nothing
		/// in this class bounds or scales them.
		/// </summary>
		private double _margin_ratio;
		public double MarginRatio
		{
			get
			{
				return _margin_ratio;
			}
			set
			{
				_margin_ratio = value;
			}
		}

		private double _short_margin_ratio;
		public double ShortMarginRatio
		{
			get
			{
				return _short_margin_ratio;
			}
			set
			{
				_short_margin_ratio = value;
			}
		}

		/// <summary>
		/// Company ID comes last in both the header and PackRow, even though it is an identifier
		/// like fund ID, so a new field must be added at the matching position in both.
		/// </summary>
		private int _company_id;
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

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(FieldName.FUND_ID);
			pack.AddFieldStr(FieldName.FUND_NAME, 256);
			pack.AddFieldInt(FieldName.CAPITAL_ACCOUNT_ID);
			pack.AddFieldStr(FieldName.CAPITAL_ACCOUNT_NO, 128);
			pack.AddFieldInt(FieldName.FUTURE_KIND_ID);
			pack.AddFieldStr(FieldName.FUTURE_KIND_NAME, 128);
			pack.AddFieldChar(FieldName.INVEST_TYPE);
			pack.AddFieldDouble(FieldName.MARGIN_RATIO, 15, 8);
			pack.AddFieldDouble(FieldName.SHORT_MARGIN_RATIO, 15, 8);
			pack.AddFieldInt(FieldName.COMPANY_ID);
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_fund_id);
			pack.AddValue(_fund_name);
			pack.AddValue(_capital_account_id);
			pack.AddValue(_capital_account_no);
			pack.AddValue(_future_kind_id);
			pack.AddValue(_future_kind_name);
			pack.AddValue(_invest_type);
			pack.AddValue(_margin_ratio);
			pack.AddValue(_short_margin_ratio);
			pack.AddValue(_company_id);
		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			_fund_id = unpack.GetInt(FieldName.FUND_ID, 0);
			_fund_name = unpack.GetStr(FieldName.FUND_NAME, "");
			_capital_account_id = unpack.GetInt(FieldName.CAPITAL_ACCOUNT_ID, 0);
			_capital_account_no = unpack.GetStr(FieldName.CAPITAL_ACCOUNT_NO, "");
			_future_kind_id = unpack.GetInt(FieldName.FUTURE_KIND_ID, 0);
			_future_kind_name = unpack.GetStr(FieldName.FUTURE_KIND_NAME, "");
			// The char lookup falls back to a space, matching the constructor, so an absent invest
			// type reads the same as a new object.
			_invest_type = unpack.GetChar(FieldName.INVEST_TYPE, ' ');
			_margin_ratio = unpack.GetDouble(FieldName.MARGIN_RATIO, 0);
			_short_margin_ratio = unpack.GetDouble(FieldName.SHORT_MARGIN_RATIO, 0);
			_company_id = unpack.GetInt(FieldName.COMPANY_ID, 0);

		}

		public yh_otfutdepositsetqryout()
		{
			_fund_name = "";
			_capital_account_no = "";
			_future_kind_name = "";
			_invest_type = ' ';
		}
	}
}
