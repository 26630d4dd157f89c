/*
 * Wraps the offline-import deal confirmation (成交确认) as one remote call. LS_离线导入_成交确认 sets the
 * function's registration in Info. LSINPUT_离线导入_成交确认 packs fund_id and asset_id into a single
 * request row. LSOUTPUT_离线导入_成交确认 unpacks the error fields and a one-character process_flag from
 * the reply. Call sends the input through CallService and returns the first reply object.
 */
using O.Common.Public;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 【离线导入】成交确认
    /// </summary>
    public class LS_离线导入_成交确认 : LogicServiceBase<LSINPUT_离线导入_成交确认, LSOUTPUT_离线导入_成交确认>
    {
        /// <summary>
        /// Info is not declared in this class, so it comes from LogicServiceBase. The constructor
        /// sets the function id, display name, subsystem 证投 and single-row mode for both input and
        /// output.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LS_离线导入_成交确认()
        {
            Info.FunctionId = 1830201;
            Info.Name = "【离线导入】成交确认";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;

            // 600 seconds, ten times the 60 used by the query and delete services in this
            // namespace.
            Info.TimeoutSeconds = 600;
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_成交确认 Call(LSINPUT_离线导入_成交确认 input,int companyId = -1)
        {
            // companyId defaults to -1 and is passed to CallService as is. The whole reply
            // sequence is turned into an array and only element 0 is returned, so any further rows
            // are dropped. An empty reply throws IndexOutOfRangeException on the next line.
            LSOUTPUT_离线导入_成交确认[] output = CallService(input, companyId).ToArray();
            return output[0];
        }
    }

    /// <summary>
    /// 【离线导入】成交确认
    /// </summary>
    public class LSINPUT_离线导入_成交确认 : LSParamBase
    {
        /// <summary>
        /// 基金代码
        /// </summary>
        private int _fund_id;
        /// <summary>
        /// fund_id and asset_id are packed as ints without checks; an unset property sends 0.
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

//方法定义，具体业务层级完成
        /// <summary>
        /// 请求Packer的头格式
        /// </summary>
        /// <param name="pack"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Must stay in the same order as the AddValue calls in PackRow, because values are
            // matched to these columns by position.
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
        }
		
        /// <summary>
        /// 请求Packer的具体值
        /// </summary>
        /// <param name="pack"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
			// fund_id first, then asset_id, matching the header above.
			pack.AddValue(this._fund_id);
			pack.AddValue(this._asset_id);
        }
    }

    /// <summary>
    /// 【离线导入】成交确认
    /// </summary>
    public class LSOUTPUT_离线导入_成交确认 : LSParamBase
    {

        /// <summary>
        /// 错误号
        /// </summary>
        private int _error_no;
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
           	// The value is passed by ref to CheckString with a limit of 1024 before it is stored.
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
        /// 处理标志
        /// </summary>
        private char _process_flag;
        /// <summary>
        /// A single character copied from the reply; nothing in this class maps it to a meaning.
        /// </summary>
        public char ProcessFlag
        {
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._process_flag; }
           	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._process_flag = value; }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_成交确认()
        {
            _error_info = "";
            _error_pathinfo = "";
            // A space instead of the char default '\0', so ProcessFlag reads ' ' until a reply has
            // been unpacked.
            _process_flag = ' ';
        }

        /// <summary>
        /// 按行返回result
        /// </summary>
        /// <param name="unpack"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // These direct field writes skip the setters, so CheckString does not run on the
            // received error strings.
            _error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			_process_flag = unpack.GetChar("process_flag");
        }
    }
}
