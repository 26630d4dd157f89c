/*
 * Wraps remote function 1831808. BeginDate, EndDate and FundId go out as one packed row, and the
 * reply carries a return code, its description, an error path and a nested list of
 * jy_profitexchange_depositqry records. Call returns the first output object from CallService, and
 * that object's Rows list is filled from the raw __FBCTWRAPPER__ field during UnpackRow. The dates
 * are plain ints and are not checked here.
 */
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
	/// <summary>
	///logic_service_proxy.xml
	///</summary>
	public class LS_收益互换_保证金查询 : LogicServiceBase<LSINPUT_收益互换_保证金查询, LSOUTPUT_收益互换_保证金查询>
	{
		public LS_收益互换_保证金查询()
		{
			Info.FunctionId =  1831808;
			Info.Name = "收益互换_保证金查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
		public LSOUTPUT_收益互换_保证金查询 Call(	LSINPUT_收益互换_保证金查询 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}

	}


    /// <summary>
	///表:收益互换_保证金查询[79e50dbb8dc341fcb92f3612955e6475#]
	///入口参数:0,输出参数:1(多行)
	///</summary>
	public class LSINPUT_收益互换_保证金查询 : LSParamBase
	{
		private int  _begin_date;
		/// <summary>
		///[INT]开始日期
		/// </summary>
		public int BeginDate
		{
			get { return  _begin_date; }
			set { _begin_date = value; }
		}
		private int  _end_date;
		/// <summary>
		///[INT]结束日期
		/// </summary>
		public int EndDate
		{
			get { return  _end_date; }
			set { _end_date = value; }
		}
		private int  _fund_id;
		/// <summary>
		///[INT]资金账户
		/// </summary>
		public int FundId
		{
			get { return  _fund_id; }
			set { _fund_id = value; }
		}
		/// <summary>
		/// Declares the three int columns, and PackRow adds the values in this same order, so
		/// adding or moving a column means changing both methods.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("begin_date");
			pack.AddFieldInt("end_date");
			pack.AddFieldInt("fund_id");
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_begin_date);
			pack.AddValue(_end_date);
			pack.AddValue(_fund_id);
		}

		public LSINPUT_收益互换_保证金查询()
		{
		}
	}

    /// <summary>
	///表:收益互换_保证金查询[79e50dbb8dc341fcb92f3612955e6475#]
	///入口参数:0(多行),输出参数:1
	///</summary>
	public class LSOUTPUT_收益互换_保证金查询 : LSParamBase
	{
		private int  _error_no;
		/// <summary>
		///[INT]返回码
		/// </summary>
		public int ErrorNo
		{
			get { return  _error_no; }
			set { _error_no = value; }
		}
		private string  _error_info;
		/// <summary>
		///[字符串]返回码描述
		/// </summary>
		public string ErrorInfo
		{
			get { return  _error_info; }
			set { CheckString( ref value, "error_info", 1024); _error_info = value; }
		}
		private string  _error_pathinfo;
		/// <summary>
		///[字符串]错误参数路径
		/// </summary>
		public string ErrorPathinfo
		{
			get { return  _error_pathinfo; }
			set { CheckString( ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
		}

		/// <summary>
		/// Created once in the constructor and never replaced, so Rows always returns the same list
		/// instance, which callers can read or change.
		/// </summary>
		private readonly System.Collections.Generic.List<jy_profitexchange_depositqry> _rows;
		public System.Collections.Generic.List<jy_profitexchange_depositqry> Rows
		{
			get { return _rows; }
		}
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// The nested records arrive as one raw wrapper field and are decoded into _rows by
			// UnpackBizObjectList, not read column by column like the three scalar fields.
			UnpackBizObjectList(unpack.GetRaw("__FBCTWRAPPER__"), _rows);
		}
        public LSOUTPUT_收益互换_保证金查询()
        {
            _error_info = "";
            _error_pathinfo = "";
            _rows = new System.Collections.Generic.List<jy_profitexchange_depositqry>();
        }
	}
}
