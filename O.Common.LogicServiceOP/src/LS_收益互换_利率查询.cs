/*
 * Wraps remote function 1831806, a query keyed only by FundId. The input packs a single int
 * column. The output unpacks a return code, its description, an error path and a list of
 * jy_oprofitexchange_rateqry records taken from the raw __FBCTWRAPPER__ field. Call hands back the
 * first output object from CallService.
 */
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
	/// <summary>
	///logic_service_proxy.xml
	///</summary>
	public class LS_收益互换_利率查询 : LogicServiceBase<LSINPUT_收益互换_利率查询, LSOUTPUT_收益互换_利率查询>
	{
		public LS_收益互换_利率查询()
		{
			Info.FunctionId =  1831806;
			Info.Name = "收益互换_利率查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
		public LSOUTPUT_收益互换_利率查询 Call(	LSINPUT_收益互换_利率查询 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}

	}


    /// <summary>
	///表:收益互换_利率查询[f3f3b217e5cb4b2c861f99859e20b593#]
	///入口参数:0,输出参数:1(多行)
	///</summary>
	public class LSINPUT_收益互换_利率查询 : LSParamBase
	{
		private int  _fund_id;
		/// <summary>
		///[INT]资金账户
		/// </summary>
		public int FundId
		{
			get { return  _fund_id; }
			set { _fund_id = value; }
		}
		public override void PackRowHeader(IT2Packer pack)
		{
			// The header method and the value method each handle the one fund_id column, so adding
			// a column means changing both.
			pack.AddFieldInt("fund_id");
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_fund_id);
		}

		public LSINPUT_收益互换_利率查询()
		{
		}
	}

    /// <summary>
	///表:收益互换_利率查询[f3f3b217e5cb4b2c861f99859e20b593#]
	///入口参数:0(多行),输出参数:1
	///</summary>
	public class LSOUTPUT_收益互换_利率查询 : LSParamBase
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
		/// Readonly and created in the constructor, so once construction finishes Rows is non-null
		/// and keeps one instance for the object's life.
		/// </summary>
		private readonly System.Collections.Generic.List<jy_oprofitexchange_rateqry> _rows;
		public System.Collections.Generic.List<jy_oprofitexchange_rateqry> Rows
		{
			get { return _rows; }
		}
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// The scalar fields come from named columns, while the records are decoded from one
			// raw wrapper field into _rows.
			UnpackBizObjectList(unpack.GetRaw("__FBCTWRAPPER__"), _rows);
		}
        public LSOUTPUT_收益互换_利率查询()
        {
            // These stay empty strings, not null, until UnpackRow assigns the reply's values.
            _error_info = "";
            _error_pathinfo = "";
            _rows = new System.Collections.Generic.List<jy_oprofitexchange_rateqry>();
        }
	}
}
