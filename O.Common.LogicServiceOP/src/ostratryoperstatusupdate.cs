/*
 * Carries one status update for a single record: a business date and serial number, a new
 * processing status char, and an error code with its message. PackRowHeader and PackRow write
 * these five columns in the same order. UnpackRow reads them back by name with defaults. Only
 * ErrorInfo is checked on set, against a width of 1024.
 */
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

using HSUCF.Communication;

using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class ostratryoperstatusupdate	: LSParamBase
	{
		private int _business_date; //业务日期
		private int _serial_no; //业务流水号
		private char _process_status; //业务处理状态
		private int _error_no; //外部返回码
		private string _error_info; //外部返回信息

		public int BusinessDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _business_date; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _business_date = value; }
		}

		public int SerialNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _serial_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _serial_no = value; }
		}

		public char ProcessStatus
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _process_status; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _process_status = value; }
		}

		public int ErrorNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _error_no = value; }
		}

		public string ErrorInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_info; }
			// The limit 1024 matches the error_info width declared in PackRowHeader.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { CheckString(ref value, "error_info", 1024); _error_info = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// PackRow adds its values in this same sequence, so the two methods must change
			// together.
			pack.AddFieldInt("business_date");
			pack.AddFieldInt("serial_no");
			pack.AddFieldChar("process_status");
			pack.AddFieldInt("error_no");
			pack.AddFieldStr("error_info", 1024);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_business_date);
			pack.AddValue(_serial_no);
			pack.AddValue(_process_status);
			pack.AddValue(_error_no);
			pack.AddValue(_error_info);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Fields are assigned directly, skipping the ErrorInfo check. A column that is not
			// found takes the default shown: 0, a space, or an empty string.
			_business_date = unpack.GetInt("business_date", 0);
			_serial_no = unpack.GetInt("serial_no", 0);
			_process_status = unpack.GetChar("process_status", ' ');
			_error_no = unpack.GetInt("error_no", 0);
			_error_info = unpack.GetStr("error_info", "");
		}

		/// <summary>
		/// The status starts as a space and the message as empty, the same defaults UnpackRow uses,
		/// while the int fields stay 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ostratryoperstatusupdate()
		{
			_process_status = ' ';
			_error_info = "";
		}

	}
}
