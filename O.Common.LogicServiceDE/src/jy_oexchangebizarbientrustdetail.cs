/*
 * Holds one per-order result row of a T2 message: serial numbers, the external order id, an
 * entrust amount, a risk warning flag, and an error number, text and path. PackRowHeader declares
 * nine columns, PackRow writes the nine values in the same order, and UnpackRow fills each field
 * by column name. Absent columns fall back to 0, 0.0, ' ' or "". The string setters run
 * CheckString with the widths used in the header.
 */
using O.Common.T2;
using HSUCF.Communication;
using O.Common.LogicService;
namespace O.Common.LogicServiceDE
{
	public class jy_oexchangebizarbientrustdetail : LSParamBase
	{
		private int _risk_serial_no;
		private int _external_ordid;
		private double _entrust_amount;
		private int _batch_serial_no;
		private int _entrust_serial_no;
		private char _risk_warning_flag;
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		public int RiskSerialNo
		{
			get
			{
				return this._risk_serial_no;
			}
			set
			{
				this._risk_serial_no = value;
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
		public int BatchSerialNo
		{
			get
			{
				return this._batch_serial_no;
			}
			set
			{
				this._batch_serial_no = value;
			}
		}
		public int EntrustSerialNo
		{
			get
			{
				return this._entrust_serial_no;
			}
			set
			{
				this._entrust_serial_no = value;
			}
		}
		public char RiskWarningFlag
		{
			get
			{
				return this._risk_warning_flag;
			}
			set
			{
				this._risk_warning_flag = value;
			}
		}
		public int ErrorNo
		{
			get
			{
				return this._error_no;
			}
			set
			{
				this._error_no = value;
			}
		}
		public string ErrorInfo
		{
			get
			{
				return this._error_info;
			}
			set
			{
				// The limit of 1024 here and 4000 below match the AddFieldStr widths, so a change
				// to one belongs in both places.
				base.CheckString(ref value, "error_info", 1024);
				this._error_info = value;
			}
		}
		public string ErrorPathinfo
		{
			get
			{
				return this._error_pathinfo;
			}
			set
			{
				base.CheckString(ref value, "error_pathinfo", 4000);
				this._error_pathinfo = value;
			}
		}
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("risk_serial_no");
			pack.AddFieldInt("external_ordid");
			// entrust_amount is the only double in this row and the only column declared with
			// extra arguments, 20 and 4.
			pack.AddFieldDouble("entrust_amount", 20, 4);
			pack.AddFieldInt("batch_serial_no");
			pack.AddFieldInt("entrust_serial_no");
			pack.AddFieldChar("risk_warning_flag");
			pack.AddFieldInt("error_no");
			pack.AddFieldStr("error_info", 1024);
			pack.AddFieldStr("error_pathinfo", 4000);
		}
		public override void PackRow(IT2Packer pack)
		{
			// Values are positional because AddValue takes no name. Reordering these lines without
			// reordering the header would, for example, put external_ordid under risk_serial_no.
			pack.AddValue(this._risk_serial_no);
			pack.AddValue(this._external_ordid);
			pack.AddValue(this._entrust_amount);
			pack.AddValue(this._batch_serial_no);
			pack.AddValue(this._entrust_serial_no);
			pack.AddValue(this._risk_warning_flag);
			pack.AddValue(this._error_no);
			pack.AddValue(this._error_info);
			pack.AddValue(this._error_pathinfo);
		}
		public override void UnpackRow(IT2UnPacker unpack)
		{
			this._risk_serial_no = unpack.GetInt("risk_serial_no", 0);
			this._external_ordid = unpack.GetInt("external_ordid", 0);
			this._entrust_amount = unpack.GetDouble("entrust_amount", 0.0);
			this._batch_serial_no = unpack.GetInt("batch_serial_no", 0);
			this._entrust_serial_no = unpack.GetInt("entrust_serial_no", 0);
			this._risk_warning_flag = unpack.GetChar("risk_warning_flag", ' ');
			this._error_no = unpack.GetInt("error_no", 0);
			// UnpackRow assigns the string fields directly, so values read from a row do not pass
			// through CheckString.
			this._error_info = unpack.GetStr("error_info", "");
			this._error_pathinfo = unpack.GetStr("error_pathinfo", "");
		}
		/// <summary>
		/// Only the char and string fields are set here. The int and double fields start at the
		/// language default of 0, which equals UnpackRow's defaults.
		/// </summary>
		public jy_oexchangebizarbientrustdetail()
		{
			this._risk_warning_flag = ' ';
			this._error_info = "";
			this._error_pathinfo = "";
		}
	}
}
