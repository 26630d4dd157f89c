/*
 * Single-row result holding an error number, two error texts and two nested row lists. UnpackRow
 * reads the scalars by name. It then takes each list's raw packed data with GetRaw and passes it,
 * together with the matching list, to UnpackBizObjectList. The lists are typed as
 * cx_ostockmonitoring_out and cx_ostockmonitoringdetails_out.
 */
using System.Collections.Generic;
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_股指期货套保监控_股指期货套保监控查询 : LSParamBase 
	{
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		/// <summary>
		/// Readonly and created in the constructor, so MonitoringRows and OpositiondetailsRows
		/// always return these same instances.
		/// </summary>
		private readonly List<cx_ostockmonitoring_out> _monitoring_rows;
		private readonly List<cx_ostockmonitoringdetails_out> _opositiondetails_rows;

		public int ErrorNo
		{
			get { return _error_no; }
			set { _error_no = value; }
		}
		public string ErrorInfo
		{
			get { return _error_info; }
			set
			{
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}
		public string ErrorPathinfo
		{
			get { return _error_pathinfo; }
			set
			{
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}
		public List<cx_ostockmonitoring_out> MonitoringRows { get { return _monitoring_rows;} }
		public List<cx_ostockmonitoringdetails_out> OpositiondetailsRows { get { return _opositiondetails_rows;} }
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// The lists are passed in rather than assigned, which the readonly fields require.
			UnpackBizObjectList<cx_ostockmonitoring_out>(unpack.GetRaw("monitoring_rows"), _monitoring_rows);
			UnpackBizObjectList<cx_ostockmonitoringdetails_out>(unpack.GetRaw("opositiondetails_rows"), _opositiondetails_rows);
		}

		public LSOUTPUT_股指期货套保监控_股指期货套保监控查询()
		{
			this._error_info = "";
			this._error_pathinfo = "";
			this._monitoring_rows = new List<cx_ostockmonitoring_out>();
			this._opositiondetails_rows = new List<cx_ostockmonitoringdetails_out>();
		}
	}
}
