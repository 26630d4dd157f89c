/*
 * Maps one error row of a T2 message to typed fields: two integers, adv_serial_no and error_no,
 * and two strings, error_info and error_pathinfo. PackRowHeader declares the four columns, PackRow
 * writes the values in that same order, and UnpackRow reads them back by column name.
 */
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
	public class jy_odetail_errorinfo : LSParamBase
	{
		private int _adv_serial_no;
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		public int AdvSerialNo
		{
			get
			{
				return this._adv_serial_no;
			}
			set
			{
				this._adv_serial_no = value;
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
				// CheckString receives value by ref, so the stored text is whatever it leaves; its
				// limit of 1024 matches the width PackRowHeader declares for error_info.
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
			pack.AddFieldInt("adv_serial_no");
			pack.AddFieldInt("error_no");
			pack.AddFieldStr("error_info", 1024);
			pack.AddFieldStr("error_pathinfo", 4000);
		}
		public override void PackRow(IT2Packer pack)
		{
			// AddValue takes no field name, so these calls must follow the column order of
			// PackRowHeader.
			pack.AddValue(this._adv_serial_no);
			pack.AddValue(this._error_no);
			pack.AddValue(this._error_info);
			pack.AddValue(this._error_pathinfo);
		}
		public override void UnpackRow(IT2UnPacker unpack)
		{
			this._adv_serial_no = unpack.GetInt("adv_serial_no", 0);
			this._error_no = unpack.GetInt("error_no", 0);
			this._error_info = unpack.GetStr("error_info", "");
			this._error_pathinfo = unpack.GetStr("error_pathinfo", "");
		}
		public jy_odetail_errorinfo()
		{
			// Empty strings match UnpackRow's defaults, so a new object and a row lacking these
			// columns look the same.
			this._error_info = "";
			this._error_pathinfo = "";
		}
	}
}
