/*
 * One row of a multi-row result, with eight columns read in UnpackRow. The property setters check
 * string lengths. UnpackRow writes the backing fields directly, so received strings skip
 * CheckString.
 */
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_组合管理_数据导入日志查询 : LSParamBase 
	{
		private int _serial_no;
		private int _company_id;
		private int _operator_no;
		private int _sys_date;
		private int _sys_time;
		private int _success_count;
		private string _import_file;
		private string _sjlx;

		public int SerialNo
		{
			get { return _serial_no; }
			set { _serial_no = value; }
		}
		public int CompanyId
		{
			get { return _company_id; }
			set { _company_id = value; }
		}
		public int OperatorNo
		{
			get { return _operator_no; }
			set { _operator_no = value; }
		}
		public int SysDate
		{
			get { return _sys_date; }
			set { _sys_date = value; }
		}
		public int SysTime
		{
			get { return _sys_time; }
			set { _sys_time = value; }
		}
		public int SuccessCount
		{
			get { return _success_count; }
			set { _success_count = value; }
		}
		public string ImportFile
		{
			get { return _import_file; }
			set
			{
				CheckString(ref value, "import_file", 512);
				_import_file = value;
			}
		}
		public string Sjlx
		{
			get { return _sjlx; }
			set
			{
				CheckString(ref value, "sjlx", 3);
				_sjlx = value;
			}
		}

		/// <summary>
		/// Each Get call looks its column up by name, so the order of these lines does not matter,
		/// unlike PackRow in the input types.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_serial_no = unpack.GetInt("serial_no");
			_company_id = unpack.GetInt("company_id");
			_operator_no = unpack.GetInt("operator_no");
			_sys_date = unpack.GetInt("sys_date");
			_sys_time = unpack.GetInt("sys_time");
			_success_count = unpack.GetInt("success_count");
			_import_file = unpack.GetStr("import_file");
			_sjlx = unpack.GetStr("sjlx");
		}

		/// <summary>
		/// Strings start empty, so an object that has not been unpacked reads as empty text rather
		/// than null.
		/// </summary>
		public LSOUTPUT_组合管理_数据导入日志查询()
		{
			this._import_file = "";
			this._sjlx = "";
		}
	}
}
