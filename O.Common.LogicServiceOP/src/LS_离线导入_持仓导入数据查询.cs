/*
 * Pages through position import data (持仓导入数据查询) with one remote call. LS_离线导入_持仓导入数据查询 registers
 * the function with a 60-second timeout and single-row modes. LSINPUT_离线导入_持仓导入数据查询 sends only
 * start_row and page_size. LSOUTPUT_离线导入_持仓导入数据查询 reads the error fields and row_count, then hands
 * the raw stockimportresult field to UnpackBizObjectList with its list of
 * jy_oimport_stockimportselect rows. Unlike the deal-flow query, no fund or asset filter is
 * packed.
 */
using System.Collections.Generic;

using O.Common.Public;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 【离线导入】持仓导入数据查询
    /// </summary>
    public class LS_离线导入_持仓导入数据查询 : LogicServiceBase<LSINPUT_离线导入_持仓导入数据查询, LSOUTPUT_离线导入_持仓导入数据查询>
    {
        /// <summary>
        /// Sets the inherited Info: function id, display name, subsystem 证投, and single-row input
        /// and output.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LS_离线导入_持仓导入数据查询()
        {
            Info.FunctionId = 1830219;
            Info.Name = "【离线导入】持仓导入数据查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;

            // 60 seconds, against 600 for the deal confirmation.
            Info.TimeoutSeconds = 60;
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_持仓导入数据查询 Call(LSINPUT_离线导入_持仓导入数据查询 input,int companyId = -1)
        {
            // Returns only the first reply object; an empty reply throws IndexOutOfRangeException
            // when output[0] is read, and extra objects are ignored.
            LSOUTPUT_离线导入_持仓导入数据查询[] output = CallService(input, companyId).ToArray();
            return output[0];
        }
    }

    /// <summary>
    /// 【离线导入】持仓导入数据查询
    /// </summary>
    public class LSINPUT_离线导入_持仓导入数据查询 : LSParamBase
    {
        /// <summary>
        /// 查询起始行数
        /// </summary>
        private int _start_row;
        /// <summary>
        /// StartRow and PageSize are the only request values and are not checked here; with both
        /// left unset, 0 and 0 are sent.
        /// </summary>
        public int StartRow
        {
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._start_row; }
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._start_row = value; }

        }
        /// <summary>
        /// 每页显示条数
        /// </summary>
        private int _page_size;
        public int PageSize
        {
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._page_size; }
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._page_size = value; }

        }

//方法定义，具体业务层级完成
        /// <summary>
        /// 请求Packer的头格式
        /// </summary>
        /// <param name="pack"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // The column order must match PackRow, since the values carry no names and are placed
            // by position.
            pack.AddFieldInt("start_row");
            pack.AddFieldInt("page_size");
        }
		
        /// <summary>
        /// 请求Packer的具体值
        /// </summary>
        /// <param name="pack"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
			// start_row, then page_size, as declared in the header.
			pack.AddValue(this._start_row);
			pack.AddValue(this._page_size);
        }
    }

    /// <summary>
    /// 【离线导入】持仓导入数据查询
    /// </summary>
    public class LSOUTPUT_离线导入_持仓导入数据查询 : LSParamBase
    {

        /// <summary>
        /// 错误号
        /// </summary>
        private int _error_no;
        /// <summary>
        /// Stored as read from the reply; this class does not act on it.
        /// </summary>
        public int ErrorNo
        {
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._error_no; }
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._error_no = value; }

        }
        /// <summary>
        /// 错误描述
        /// </summary>
        private string _error_info;
        public string ErrorInfo
        {
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._error_info; }
           	// CheckString gets the value by ref with a limit of 1024, and the possibly changed
           	// value is stored.
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.CheckString(ref value, "error_info", 1024); 
				                 this._error_info = value; }

        }
        /// <summary>
        /// 出错的业务对象的路径
        /// </summary>
        private string _error_pathinfo;
        public string ErrorPathinfo
        {
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._error_pathinfo; }
           	// Same as ErrorInfo, with a limit of 4000.
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.CheckString(ref value, "error_pathinfo", 4000); 
				                 this._error_pathinfo = value; }

        }
        /// <summary>
        /// 返回的结果集的数量
        /// </summary>
        private int _row_count;
        /// <summary>
        /// Read from its own reply column; it is not checked against the size of Stockimportresult.
        /// </summary>
        public int RowCount
        {
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._row_count; }
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._row_count = value; }

        }

        /// <summary>
        /// 证券持仓导入查询  对象集合
        /// </summary>
        private readonly List<jy_oimport_stockimportselect> _stockimportresult;
        /// <summary>
        /// Read-only reference to the single list created in the constructor; callers share and can
        /// change that instance.
        /// </summary>
        public List<jy_oimport_stockimportselect> Stockimportresult
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _stockimportresult; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_持仓导入数据查询()
        {
            // Empty strings so the error getters never return null before unpacking.
            _error_info = "";
            _error_pathinfo = "";
            _stockimportresult = new List<jy_oimport_stockimportselect>();
        }

        /// <summary>
        /// 按行返回result
        /// </summary>
        /// <param name="unpack"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Fields are assigned directly, so the setter CheckString limits do not apply to reply
            // values.
            _error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// This reply names its result set "stockimportresult", not "result" as the deal-flow
			// query does. The key passed to GetRaw must match the field the service actually
			// returns.
			_row_count = unpack.GetInt("row_count");

			//证券持仓导入查询
			this.UnpackBizObjectList<jy_oimport_stockimportselect>(unpack.GetRaw("stockimportresult"), _stockimportresult);
        }
    }
}
