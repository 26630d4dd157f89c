using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;


namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// Response parameters carrying an error number, error text, an error path and a list of cancel
	/// results. UnpackRow reads the three scalar fields by name and decodes the list from a raw
	/// field.
	/// </summary>
	public class LSOUTPUT_期货指令_期货指令批量撤销: LSParamBase 
	{
		int _error_no;
		public int ErrorNo
		{
			get { return _error_no; }
			set { _error_no = value; }
		}
		string _error_info;
		public string ErrorInfo
		{
			get { return _error_info; }
			// The setter passes the value through CheckString with a limit of 1024; ErrorPathinfo
			// below uses 4000.
			set { this.CheckString(ref value, "error_info", 1024); _error_info = value; }
		}
		string _error_pathinfo;
		public string ErrorPathinfo
		{
			get { return _error_pathinfo; }
			set { this.CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
		}
		readonly List<zl_oinsfutcancelout> _inscancel_out_list;
		public List<zl_oinsfutcancelout> InscancelOutList => _inscancel_out_list;

		public override void UnpackRow(IT2UnPacker unpack)
		{
		    // UnpackRow assigns the backing fields directly, so CheckString in the setters does
		    // not run on unpacked values.
		    _error_no = ((IT2ResultSet)unpack).GetInt("error_no");
		    _error_info = ((IT2ResultSet)unpack).GetStr("error_info");
		    _error_pathinfo = ((IT2ResultSet)unpack).GetStr("error_pathinfo");
		    this.UnpackBizObjectList(((IT2ResultSet)unpack).GetRaw("inscancel_out_list"), _inscancel_out_list);
		}
		
		public LSOUTPUT_期货指令_期货指令批量撤销()
		{
			// The string fields start empty rather than null, so reading them before UnpackRow
			// returns "".
			_error_info = "";
			_error_pathinfo = "";
			_inscancel_out_list = new List<zl_oinsfutcancelout>();
		}
	} // end of class
} // end of namespace
