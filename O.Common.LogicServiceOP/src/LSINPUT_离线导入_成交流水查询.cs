/*
 * Defines the request and reply types for the offline-import deal-flow query (成交流水查询).
 * LSINPUT_离线导入_成交流水查询 declares four integer columns in PackRowHeader, then writes their values in
 * PackRow. LSOUTPUT_离线导入_成交流水查询 reads error_no, error_info, error_pathinfo and row_count from a
 * reply row. It then passes the raw "result" field and its own list of jy_odeal_flow_query rows to
 * UnpackBizObjectList.
 */
using System.Collections.Generic;

using O.Common.Public;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 【离线导入】成交流水查询
    /// </summary>
    public class LSINPUT_离线导入_成交流水查询 : LSParamBase
    {
        /// <summary>
        /// 基金代码
        /// </summary>
        private int _fund_id;
        /// <summary>
        /// Sent unchanged as the int column fund_id, with no range check here; if it is never set,
        /// the default 0 is sent.
        /// </summary>
        public int FundId
        {
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._fund_id; }
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._fund_id = value; }

        }
        /// <summary>
        /// 资产单元代码
        /// </summary>
        private int _asset_id;
        public int AssetId
        {
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._asset_id; }
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._asset_id = value; }

        }
        /// <summary>
        /// 查询起始行数
        /// </summary>
        private int _start_row;
        /// <summary>
        /// Neither StartRow nor PageSize is validated here, so zero or negative values go into the
        /// request exactly as given.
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
            // This column order must match the AddValue order in PackRow, because AddValue takes
            // no field name and values line up with columns by position. A new field has to be
            // added to both methods at the same index.
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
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
			// Same order as the header: fund_id, asset_id, start_row, page_size.
			pack.AddValue(this._fund_id);
			pack.AddValue(this._asset_id);
			pack.AddValue(this._start_row);
			pack.AddValue(this._page_size);
        }
    }

    /// <summary>
    /// 【离线导入】成交流水查询
    /// </summary>
    public class LSOUTPUT_离线导入_成交流水查询 : LSParamBase
    {

        /// <summary>
        /// 错误号
        /// </summary>
        private int _error_no;
        /// <summary>
        /// The class only stores this number from the reply and takes no action on any value of it.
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
           	// The value is passed by ref to CheckString with the limit 1024 before it is stored,
           	// so whatever CheckString leaves in value is what gets kept.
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
           	// Same pattern as ErrorInfo, with a limit of 4000.
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.CheckString(ref value, "error_pathinfo", 4000); 
				                 this._error_pathinfo = value; }

        }
        /// <summary>
        /// 返回的结果集的数量
        /// </summary>
        private int _row_count;
        public int RowCount
        {
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._row_count; }
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._row_count = value; }

        }

        /// <summary>
        /// 成交流水查询  对象集合
        /// </summary>
        private readonly List<jy_odeal_flow_query> _jy_odeal_flow_query;
        /// <summary>
        /// There is only a getter. The list is created once in the constructor and the same
        /// instance is returned every time, so all callers read and change that one list.
        /// </summary>
        public List<jy_odeal_flow_query> JyOdealFlowQuery
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _jy_odeal_flow_query; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_成交流水查询()
        {
            // Empty strings rather than null, so the error-text getters return "" until UnpackRow
            // has run.
            _error_info = "";
            _error_pathinfo = "";
            _jy_odeal_flow_query = new List<jy_odeal_flow_query>();
        }

        /// <summary>
        /// 按行返回result
        /// </summary>
        /// <param name="unpack"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // UnpackRow writes the backing fields directly, so the CheckString limits in the
            // ErrorInfo and ErrorPathinfo setters are not applied to values read from the reply.
            _error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// row_count is read as its own column; nothing here compares it with the number of
			// rows unpacked from the result field.
			_row_count = unpack.GetInt("row_count");

			//成交流水查询
			this.UnpackBizObjectList<jy_odeal_flow_query>(unpack.GetRaw("result"), _jy_odeal_flow_query);
        }
    }
}
