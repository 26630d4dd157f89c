/*
 * Defines remote service 1831206, which sends a pre-contract id and its list of match rows and
 * gets back an error number, message and path. The service class fixes the function id, subsystem,
 * single-row input and output modes and a 60-second timeout in its constructor. A caller fills the
 * input object, including the match list, and passes it to Call. The framework then asks the input
 * object to write its field header and row, and the reply is read through UnpackRow into the
 * output object.
 */
using System;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.Public;
using HSUCF.Core;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 期现预合同匹配修改
    /// </summary>
    public class LS_期现投资预合同_预合同匹配修改:LogicServiceBase<LSINPUT_期现投资预合同_预合同匹配修改,LSOUTPUT_期现投资预合同_预合同匹配修改>
	{
		///<summary>
		///构造函数
		///</summary>
		public LS_期现投资预合同_预合同匹配修改() {
            this.Info.FunctionId = 1831206;
            this.Info.Name = "期现预合同匹配修改";
			this.Info.SubSystem = SubSystem.证投;
            this.Info.InputParamMode = ParamMode.单行;
            this.Info.OutputParamMode = ParamMode.单行;
			this.Info.TimeoutSeconds = 60;
		}

		///<summary>
		///一次调用（有超时时间，建议使用异步调用服务）
		///</summary>
		/// <param name="input">入参</param>
        /// <param name="companyId">目标集团，-1表示使用当前集团</param>
		/// <returns>出参</returns>
		public LSOUTPUT_期现投资预合同_预合同匹配修改 Call(LSINPUT_期现投资预合同_预合同匹配修改 input, int companyId = -1) {
			// Only the first element of what CallService returns is handed back; any further
			// elements are dropped.
			return CallService(input, companyId)[0];
		}
	}

	/// <summary>
	/// 期现预合同匹配修改输入参数
	/// </summary>
	public class LSINPUT_期现投资预合同_预合同匹配修改 : LSParamBase {

        private Int32 _precontract_id;//C#中Int32对应整数类
        /// <summary>期现协议Id（匹配成功则必填）</summary>
        public Int32 PrecontractId
        {
            get { return _precontract_id; }
            set { _precontract_id = value; }
        }

        /// <summary>
        /// Readonly with a getter only, so callers add match rows to this list rather than replace
        /// it; it starts empty, not null.
        /// </summary>
        private readonly List<jy_ojyprecontractmatchinfo> _matchinfo_list = new List<jy_ojyprecontractmatchinfo>();
        /// <summary>期现预合同 协议匹配表List（匹配成功则必填）</summary>
        public List<jy_ojyprecontractmatchinfo> MatchinfoList
        {
            get { return _matchinfo_list; }
        }


        public override void PackRowHeader(IT2Packer pack) {
            
            pack.AddFieldInt("precontract_id");
            // The whole match list travels as one raw field, declared here with a size argument of
            // 16000000, rather than as one column per row.
            pack.AddFieldRaw("matchinfo_list",16000000);
        }

        public override void PackRow(IT2Packer pack) {
            // Values must follow the order of the fields declared in PackRowHeader, so adding or
            // moving a field means changing both methods together.
            pack.AddValue(_precontract_id);
            pack.AddValue(PackBizObjectList<jy_ojyprecontractmatchinfo>(_matchinfo_list));
        }

    }

	/// <summary>
	/// 期现预合同匹配修改输出参数。内设集合，需要使用属性Count或Row(index)得到多行返回集
	/// </summary>
	public class LSOUTPUT_期现投资预合同_预合同匹配修改 : LSParamBase {

        private Int32 _error_no;//C#中Int32对应整数类
        /// <summary>错误号</summary>
        public Int32 ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }

        private string _error_info;//C#中String对应可空字符串类
        /// <summary>错误信息</summary>
        public string ErrorInfo
        {
            get { return _error_info; }
            set { CheckString(ref value,"error_info",1024); _error_info = value; }//检测字符串是否超长
        }

        private string _error_pathinfo;//C#中String对应可空字符串类
        /// <summary>错误路径</summary>
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set { CheckString(ref value,"error_pathinfo",4000); _error_pathinfo = value; }//检测字符串是否超长
        }


        public override void UnpackRow(IT2UnPacker unpack) {
			// Fields are read by name and written straight to the backing fields, so the
			// CheckString length limits in the setters do not run on reply data.
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
        }

        public LSOUTPUT_期现投资预合同_预合同匹配修改() {
			// Both strings start empty rather than null, so they stay non-null even if UnpackRow
			// never runs.
			_error_info = "";
			_error_pathinfo = "";
        }

	}
}
