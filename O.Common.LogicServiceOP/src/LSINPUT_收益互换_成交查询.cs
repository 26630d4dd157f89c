/*
 * Defines the request and response objects for the 收益互换 trade query, function 1831802. The request
 * carries a date range, a fund id, a security code and a direction. PackRowHeader declares these
 * five fields and PackRow adds their values in the same order. The response reads the error
 * number, text and path. It then decodes the raw field profitexchange_out_record_set into a list
 * of jy_oprofitexchange_dealqry rows. The row type is the same one the trade maintenance request
 * sends, so rows read here can be passed back to it.
 */
using System;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.T2;
using O.Common.Public.G14;
namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 收益互换成交查询(1831802)的入参
    /// </summary>
    public class LSINPUT_收益互换_成交查询 : LSParamBase
    {
        private Int32 _begin_date;
        /// <summary>
        /// 开始日期
        /// </summary>
        public Int32 BeginDate
        {
            get { return _begin_date; }
            set { _begin_date = value; }
        }
        private Int32 _end_date;
        /// <summary>
        /// 结束日期
        /// </summary>
        public Int32 EndDate
        {
            get { return _end_date; }
            set { _end_date = value; }
        }
        private Int32 _fund_id;
        /// <summary>
        /// 组合代码
        /// </summary>
        public Int32 FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }
        private string _report_code;
        /// <summary>
        /// 证券代码
        /// </summary>
        public string ReportCode
        {
            get { return _report_code; }
            set
            {
                // The 32 limit matches the string width declared for report_code in PackRowHeader.
                // The setter's check and the wire width must change together.
                CheckString(ref value, "report_code", 32);
                _report_code = value;
            }
        }
        private Int32 _entrust_direction;
        /// <summary>
        /// 方向
        /// </summary>
        public Int32 EntrustDirection
        {
            get { return _entrust_direction; }
            set { _entrust_direction = value; }
        }
			
		/// <summary>
		/// Five fields are declared here. Each one needs a matching AddValue in PackRow, in the
		/// same position and of the same type.
		/// </summary>
		public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddFieldInt("begin_date");
			pack.AddFieldInt("end_date");
			pack.AddFieldInt("fund_id");
			// report_code is the only string field in the request, and it is the only one given an
			// explicit width.
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldInt("entrust_direction");
		}
		
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddValue(_begin_date);
			pack.AddValue(_end_date);
			pack.AddValue(_fund_id);
			// Relies on the constructor's empty-string default so that an unset code is packed as
			// "" rather than null.
			pack.AddValue(_report_code);
			pack.AddValue(_entrust_direction);
		}
		
		public LSINPUT_收益互换_成交查询()
		{
			// Only the string field needs a default. The int fields already start at 0.
			_report_code = "";
		}
  	}

    /// <summary>
    /// 收益互换_成交查询(1831802)的出参
    /// </summary>
    public class LSOUTPUT_收益互换_成交查询 : LSParamBase
    {
        private Int32 _error_no;
        /// <summary>
        /// 错误代码
        /// </summary>
        public Int32 ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }
        private string _error_info;
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorInfo
        {
            get { return _error_info; }
            set
            {
                CheckString(ref value, "error_info", 1024);
                _error_info = value;
            }
        }
        private string _error_pathinfo;
        /// <summary>
        /// 错误路径
        /// </summary>
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set
            {
                CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }
        private readonly List<jy_oprofitexchange_dealqry> _rows;
        /// <summary>
        /// 返回的所有行
        /// </summary>
        public List<jy_oprofitexchange_dealqry> Rows
        {
            get { return _rows; }
        }

        /// <summary>
        /// Error fields are assigned directly here, so the 1024 and 4000 limits in the setters are
        /// not applied to server replies.
        /// </summary>
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // Rows are appended into the list created in the constructor. Callers should read them
            // from Rows after this runs.
            this.UnpackBizObjectList<jy_oprofitexchange_dealqry>(unpack.GetRaw("profitexchange_out_record_set"), _rows);
        }

        public LSOUTPUT_收益互换_成交查询()
        {
            _error_info = "";
            _error_pathinfo = "";
            // Allocated here so that Rows is never null, even if unpacking has not happened.
            _rows = new List<jy_oprofitexchange_dealqry>();
        }
    }
}
