/*
 * Describes one order row sent or read over T2: fund_id, asset_id, combi_id, market number, report
 * code, direction, price type and price, amount, invest and cmborder types, minimum volume,
 * external order id and a remark. PackRowHeader declares fourteen columns, PackRow appends the
 * fourteen values in the same order, and UnpackRow refills the fields by column name. Absent
 * columns fall back to 0, 0.0, ' ' or "". The string setters, ReportCode and ThirdRemark, run
 * CheckString before storing.
 */
using O.Common.T2;
using HSUCF.Communication;
using O.Common.LogicService;
namespace O.Common.LogicServiceDE
{
	public class jy_oexchangebizcfutarbientrusts : LSParamBase
	{
		private int _fund_id;
		private int _asset_id;
		private int _combi_id;
		private int _market_no;
		private string _report_code;
		private int _entrust_direction;
		private char _entrust_price_type;
		private double _entrust_price;
		private double _entrust_amount;
		private char _invest_type;
		private char _cmborder_type;
		private double _min_volume;
		private int _external_ordid;
		private string _third_remark;
		public int FundId
		{
			get
			{
				return this._fund_id;
			}
			set
			{
				this._fund_id = value;
			}
		}
		public int AssetId
		{
			get
			{
				return this._asset_id;
			}
			set
			{
				this._asset_id = value;
			}
		}
		public int CombiId
		{
			get
			{
				return this._combi_id;
			}
			set
			{
				this._combi_id = value;
			}
		}
		public int MarketNo
		{
			get
			{
				return this._market_no;
			}
			set
			{
				this._market_no = value;
			}
		}
		public string ReportCode
		{
			get
			{
				return this._report_code;
			}
			set
			{
				// CheckString gets value by ref, so the stored code is whatever it leaves; the
				// limit of 32 is the width declared for report_code in PackRowHeader.
				base.CheckString(ref value, "report_code", 32);
				this._report_code = value;
			}
		}
		public int EntrustDirection
		{
			get
			{
				return this._entrust_direction;
			}
			set
			{
				this._entrust_direction = value;
			}
		}
		public char EntrustPriceType
		{
			get
			{
				return this._entrust_price_type;
			}
			set
			{
				this._entrust_price_type = value;
			}
		}
		public double EntrustPrice
		{
			get
			{
				return this._entrust_price;
			}
			set
			{
				this._entrust_price = value;
			}
		}
		public double EntrustAmount
		{
			get
			{
				return this._entrust_amount;
			}
			set
			{
				this._entrust_amount = value;
			}
		}
		public char InvestType
		{
			get
			{
				return this._invest_type;
			}
			set
			{
				this._invest_type = value;
			}
		}
		public char CmborderType
		{
			get
			{
				return this._cmborder_type;
			}
			set
			{
				this._cmborder_type = value;
			}
		}
		public double MinVolume
		{
			get
			{
				return this._min_volume;
			}
			set
			{
				this._min_volume = value;
			}
		}
		public int ExternalOrdid
		{
			get
			{
				return this._external_ordid;
			}
			set
			{
				this._external_ordid = value;
			}
		}
		public string ThirdRemark
		{
			get
			{
				return this._third_remark;
			}
			set
			{
				// Same pattern with 256, matching the third_remark column width.
				base.CheckString(ref value, "third_remark", 256);
				this._third_remark = value;
			}
		}
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			pack.AddFieldInt("combi_id");
			pack.AddFieldInt("market_no");
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldInt("entrust_direction");
			pack.AddFieldChar("entrust_price_type");
			// entrust_price uses 12 as its last argument where entrust_amount and min_volume use
			// 4, so the three double columns are not declared alike.
			pack.AddFieldDouble("entrust_price", 20, 12);
			pack.AddFieldDouble("entrust_amount", 20, 4);
			pack.AddFieldChar("invest_type");
			pack.AddFieldChar("cmborder_type");
			pack.AddFieldDouble("min_volume", 20, 4);
			pack.AddFieldInt("external_ordid");
			pack.AddFieldStr("third_remark", 256);
		}
		public override void PackRow(IT2Packer pack)
		{
			// AddValue is positional, so this sequence must match the header. For example, the
			// third value lands under combi_id and the fifth, a string, under report_code.
			pack.AddValue(this._fund_id);
			pack.AddValue(this._asset_id);
			pack.AddValue(this._combi_id);
			pack.AddValue(this._market_no);
			pack.AddValue(this._report_code);
			pack.AddValue(this._entrust_direction);
			pack.AddValue(this._entrust_price_type);
			pack.AddValue(this._entrust_price);
			pack.AddValue(this._entrust_amount);
			pack.AddValue(this._invest_type);
			pack.AddValue(this._cmborder_type);
			pack.AddValue(this._min_volume);
			pack.AddValue(this._external_ordid);
			pack.AddValue(this._third_remark);
		}
		public override void UnpackRow(IT2UnPacker unpack)
		{
			this._fund_id = unpack.GetInt("fund_id", 0);
			this._asset_id = unpack.GetInt("asset_id", 0);
			this._combi_id = unpack.GetInt("combi_id", 0);
			this._market_no = unpack.GetInt("market_no", 0);
			// Unpacking assigns _report_code and _third_remark directly, so these values skip
			// CheckString's limits.
			this._report_code = unpack.GetStr("report_code", "");
			this._entrust_direction = unpack.GetInt("entrust_direction", 0);
			this._entrust_price_type = unpack.GetChar("entrust_price_type", ' ');
			this._entrust_price = unpack.GetDouble("entrust_price", 0.0);
			this._entrust_amount = unpack.GetDouble("entrust_amount", 0.0);
			this._invest_type = unpack.GetChar("invest_type", ' ');
			this._cmborder_type = unpack.GetChar("cmborder_type", ' ');
			this._min_volume = unpack.GetDouble("min_volume", 0.0);
			this._external_ordid = unpack.GetInt("external_ordid", 0);
			this._third_remark = unpack.GetStr("third_remark", "");
		}
		/// <summary>
		/// Strings start as "" and chars as ' ', the same values UnpackRow uses for absent columns.
		/// The int and double fields stay at the language default of 0, matching the GetInt and
		/// GetDouble defaults.
		/// </summary>
		public jy_oexchangebizcfutarbientrusts()
		{
			this._report_code = "";
			this._entrust_price_type = ' ';
			this._invest_type = ' ';
			this._cmborder_type = ' ';
			this._third_remark = "";
		}
	}
}
