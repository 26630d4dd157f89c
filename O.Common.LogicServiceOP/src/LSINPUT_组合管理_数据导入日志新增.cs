/*
 * Holds one row of input as three integers and two length-limited strings. PackRowHeader declares
 * the five columns and PackRow writes their values. Each string setter runs CheckString with the
 * same width the header declares.
 */
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
	public class LSINPUT_组合管理_数据导入日志新增 : LSParamBase 
	{
		private int _company_id;
		private int _operator_no;
		private int _success_count;
		private string _import_file;
		private string _sjlx;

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
				// The 512 here matches the import_file width in PackRowHeader, so change both
				// together.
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

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("company_id");
			pack.AddFieldInt("operator_no");
			pack.AddFieldInt("success_count");
			pack.AddFieldStr("import_file", 512);
			pack.AddFieldStr("sjlx", 3);
		}
		/// <summary>
		/// AddValue takes no column name, so values go in by position and this order must match
		/// PackRowHeader field for field.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_company_id);
			pack.AddValue(_operator_no);
			pack.AddValue(_success_count);
			pack.AddValue(_import_file);
			pack.AddValue(_sjlx);
		}

		public LSINPUT_组合管理_数据导入日志新增()
		{
			this._import_file = "";
			this._sjlx = "";
		}
	}
}
