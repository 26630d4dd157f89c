/*
 * Deletes manually imported position data (持仓手工导入数据删除) through one remote call. LS_离线导入_持仓手工导入数据删除
 * sets the function id, 60-second timeout and single-row modes. LSINPUT_离线导入_持仓手工导入数据删除 packs
 * company_id, asset_id, fund_id, a one-character capital_account_type and operator_no into a
 * single row. LSOUTPUT_离线导入_持仓手工导入数据删除 returns the error fields and a batch_no. This is the only
 * request in this namespace that carries a company id and an operator number inside the row
 * itself.
 */
using O.Common.Public;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 【离线导入】持仓手工导入数据删除
    /// </summary>
    public class LS_离线导入_持仓手工导入数据删除 : LogicServiceBase<LSINPUT_离线导入_持仓手工导入数据删除, LSOUTPUT_离线导入_持仓手工导入数据删除>
    {
        /// <summary>
        /// Fills the inherited Info with this function's id, name, subsystem 证投 and single-row
        /// modes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LS_离线导入_持仓手工导入数据删除()
        {
            Info.FunctionId = 1830211;
            Info.Name = "【离线导入】持仓手工导入数据删除";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;

            // 60 seconds, the same as the query services here.
            Info.TimeoutSeconds = 60;
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_持仓手工导入数据删除 Call(LSINPUT_离线导入_持仓手工导入数据删除 input,int companyId = -1)
        {
            // companyId is passed to CallService, defaulting to -1, and only the first reply
            // object is returned. An empty reply throws IndexOutOfRangeException on the next line.
            LSOUTPUT_离线导入_持仓手工导入数据删除[] output = CallService(input, companyId).ToArray();
            return output[0];
        }
    }

    /// <summary>
    /// 【离线导入】持仓手工导入数据删除
    /// </summary>
    public class LSINPUT_离线导入_持仓手工导入数据删除 : LSParamBase
    {
        /// <summary>
        /// 公司代码
        /// </summary>
        private int _company_id;
        /// <summary>
        /// This field is separate from Call's companyId parameter. This one is packed into the
        /// request row as company_id, while the parameter goes to CallService, so setting one does
        /// not set the other.
        /// </summary>
        public int CompanyId
        {
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._company_id; }
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._company_id = value; }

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
        /// 基金代码
        /// </summary>
        private int _fund_id;
        /// <summary>
        /// Packed third, after company_id and asset_id; the property order here differs from the
        /// packing order only in position, not in content.
        /// </summary>
        public int FundId
        {
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._fund_id; }
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._fund_id = value; }

        }
        /// <summary>
        /// 账户类型
        /// </summary>
        private char _capital_account_type;
        /// <summary>
        /// A single character sent through AddFieldChar. If it is never set, it keeps the space
        /// assigned in the constructor.
        /// </summary>
        public char CapitalAccountType
        {
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._capital_account_type; }
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._capital_account_type = value; }

        }
        /// <summary>
        /// 操作员代码
        /// </summary>
        private int _operator_no;
        /// <summary>
        /// Packed as the last int column; no check is made on its value.
        /// </summary>
        public int OperatorNo
        {
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._operator_no; }
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._operator_no = value; }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LSINPUT_离线导入_持仓手工导入数据删除()
        {
            // A space rather than the char default '\0', so an unset account type is sent as ' '.
            _capital_account_type = ' ';
        }

//方法定义，具体业务层级完成
        /// <summary>
        /// 请求Packer的头格式
        /// </summary>
        /// <param name="pack"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Five columns in a fixed order. capital_account_type is the only char column, so
            // PackRow must add a char value at that same fourth position.
            pack.AddFieldInt("company_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("fund_id");
            pack.AddFieldChar("capital_account_type");
            pack.AddFieldInt("operator_no");
        }
		
        /// <summary>
        /// 请求Packer的具体值
        /// </summary>
        /// <param name="pack"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
			// The values follow the header order exactly: company_id, asset_id, fund_id,
			// capital_account_type, operator_no. Swapping any two would put a value under the
			// wrong column.
			pack.AddValue(this._company_id);
			pack.AddValue(this._asset_id);
			pack.AddValue(this._fund_id);
			pack.AddValue(this._capital_account_type);
			pack.AddValue(this._operator_no);
        }
    }

    /// <summary>
    /// 【离线导入】持仓手工导入数据删除
    /// </summary>
    public class LSOUTPUT_离线导入_持仓手工导入数据删除 : LSParamBase
    {

        /// <summary>
        /// 错误号
        /// </summary>
        private int _error_no;
        /// <summary>
        /// Stored as read from the reply; the class does not interpret it.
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
           	// CheckString receives the value by ref with a limit of 1024 before storing.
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
        /// 批次号
        /// </summary>
        private int _batch_no;
        /// <summary>
        /// Read from the reply; the constructor gives it no value, so it stays 0 until UnpackRow
        /// runs.
        /// </summary>
        public int BatchNo
        {
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._batch_no; }
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._batch_no = value; }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_持仓手工导入数据删除()
        {
            // Empty strings so the error getters return "" rather than null before unpacking;
            // batch_no keeps its default 0.
            _error_info = "";
            _error_pathinfo = "";
        }

        /// <summary>
        /// 按行返回result
        /// </summary>
        /// <param name="unpack"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The fields are written directly, bypassing the CheckString calls in the setters.
            _error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			_batch_no = unpack.GetInt("batch_no");
        }
    }
}
