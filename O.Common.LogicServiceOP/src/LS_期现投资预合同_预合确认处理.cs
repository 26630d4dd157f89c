/*
 * Defines remote service 1831208, which sends a pre-contract id, a one-character status and a
 * remark, and gets back an error number, message and path. The constructor fixes the function id,
 * subsystem, single-row modes and a 60-second timeout. The input class writes three header fields
 * and then three values in the same order. Call returns the first reply object, whose ErrorNo the
 * caller checks.
 */
using System;
using HSUCF.Communication;
using O.Common.Public;
using HSUCF.Core;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 期现预合同预合确认处理
    /// </summary>
    public class LS_期现投资预合同_预合确认处理:LogicServiceBase<LSINPUT_期现投资预合同_预合确认处理,LSOUTPUT_期现投资预合同_预合确认处理>
	{
		///<summary>
		///构造函数
		///</summary>
		public LS_期现投资预合同_预合确认处理() {
            this.Info.FunctionId = 1831208;
            this.Info.Name = "期现预合同预合确认处理";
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
		public LSOUTPUT_期现投资预合同_预合确认处理 Call(LSINPUT_期现投资预合同_预合确认处理 input, int companyId = -1) {
			// Returns the first element of what CallService returns; any further elements are
			// dropped.
			return CallService(input, companyId)[0];
		}
	}

	/// <summary>
	/// 期现预合同预合确认处理输入参数
	/// </summary>
	public class LSINPUT_期现投资预合同_预合确认处理 : LSParamBase {

        private Int32 _precontract_id;//C#中Int32对应整数类
        /// <summary>期现协议Id</summary>
        public Int32 PrecontractId
        {
            get { return _precontract_id; }
            set { _precontract_id = value; }
        }

        /// <summary>
        /// The status is one char; the constructor sets it to a space, so that is sent when a
        /// caller never assigns it.
        /// </summary>
        private char _precontract_status;//C#中Char对应可为空字符类
        /// <summary>预合约状态</summary>
        public char PrecontractStatus
        {
            get { return _precontract_status; }
            set { _precontract_status = value; }
        }

        private string _remark;//C#中String对应可空字符串类
        /// <summary>备注</summary>
        public string Remark
        {
            get { return _remark; }
            // CheckString is given 256, which matches the width declared for this field in
            // PackRowHeader.
            set { CheckString(ref value,"remark",256); _remark = value; }//检测字符串是否超长
        }


        public override void PackRowHeader(IT2Packer pack) {
            
            // Three fields are declared here, and PackRow must add its values in exactly this
            // order.
            pack.AddFieldInt("precontract_id");
            pack.AddFieldChar("precontract_status");
            pack.AddFieldStr("remark",256);
        }

        public override void PackRow(IT2Packer pack) {
            pack.AddValue(_precontract_id);
            pack.AddValue(_precontract_status);
            pack.AddValue(_remark);
        }

        public LSINPUT_期现投资预合同_预合确认处理() {
			_precontract_status = ' ';
			_remark = "";
        }
    }

	/// <summary>
	/// 期现预合同预合确认处理输出参数。内设集合，需要使用属性Count或Row(index)得到多行返回集
	/// </summary>
	public class LSOUTPUT_期现投资预合同_预合确认处理 : LSParamBase {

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
			// Values go straight to the backing fields, so the setter length limits of 1024 and
			// 4000 are not applied to reply data.
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
        }

        public LSOUTPUT_期现投资预合同_预合确认处理() {
			// Error strings start empty rather than null so callers can read them safely before or
			// without an unpack.
			_error_info = "";
			_error_pathinfo = "";
        }

	}
}
