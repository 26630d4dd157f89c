/*
 * Defines remote query service 1831212, whose only input is a creation-date range. Its reply holds
 * an error number, message, path and a one-character node status, plus a list of result rows. The
 * input object writes two integer header fields and their two values in matching order. The output
 * constructor gives its strings and char a value up front, and UnpackRow fills the readonly rows
 * list from a raw field. Call returns the first reply object.
 */
using System;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.Public;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 期现预合同成交查询
    /// </summary>
    public class LS_期现预合同_成交查询:LogicServiceBase<LSINPUT_期现预合同_成交查询,LSOUTPUT_期现预合同_成交查询>
	{
		///<summary>
		///构造函数
		///</summary>
		public LS_期现预合同_成交查询() {
            this.Info.FunctionId = 1831212;
            this.Info.Name = "期现预合同成交查询";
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
		public LSOUTPUT_期现预合同_成交查询 Call(LSINPUT_期现预合同_成交查询 input, int companyId = -1) {
			// Returns the first element of what CallService returns; the rows themselves are
			// inside that object's Rows list.
			return CallService(input, companyId)[0];
		}
	}

	/// <summary>
	/// 期现预合同成交查询输入参数
	/// </summary>
	public class LSINPUT_期现预合同_成交查询 : LSParamBase {

        /// <summary>
        /// Neither date has a constructor default, so an unset date is sent as 0.
        /// </summary>
        private Int32 _begin_date;//C#中Int32对应整数类
        /// <summary>期现预合同开始创建日期</summary>
        public Int32 BeginDate
        {
            get { return _begin_date; }
            set { _begin_date = value; }
        }

        private Int32 _end_date;//C#中Int32对应整数类
        /// <summary>期现预合同结束创建日期</summary>
        public Int32 EndDate
        {
            get { return _end_date; }
            set { _end_date = value; }
        }


        public override void PackRowHeader(IT2Packer pack) {
            
            // PackRow must add the two dates in this same order: begin first, then end.
            pack.AddFieldInt("begin_date");
            pack.AddFieldInt("end_date");
        }

        public override void PackRow(IT2Packer pack) {
            pack.AddValue(_begin_date);
            pack.AddValue(_end_date);
        }

        /// <summary>
        /// Empty because both fields are Int32 values, which already start at 0.
        /// </summary>
        public LSINPUT_期现预合同_成交查询() {
        }
    }

	/// <summary>
	/// 期现预合同成交查询输出参数。内设集合，需要使用属性Count或Row(index)得到多行返回集
	/// </summary>
	public class LSOUTPUT_期现预合同_成交查询 : LSParamBase {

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

        /// <summary>
        /// The constructor sets this to a space, so that value remains if no reply is unpacked.
        /// </summary>
        private char _node_status;//C#中Char对应可为空字符类
        /// <summary>节点执行状态</summary>
        public char NodeStatus
        {
            get { return _node_status; }
            set { _node_status = value; }
        }

        /// <summary>
        /// Readonly and created empty; UnpackRow adds the decoded rows to this same instance.
        /// </summary>
        private readonly List<jy_ojyfuturerealdealqry> _rows=new List<jy_ojyfuturerealdealqry>();
        /// <summary>期现预合同成交查询集合</summary>
        public List<jy_ojyfuturerealdealqry> Rows
        {
            get { return _rows; }
        }


        public override void UnpackRow(IT2UnPacker unpack) {
			// Four scalars are read by name, then the rows list is decoded from the raw field
			// named rows.
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			_node_status = unpack.GetChar("node_status");
			UnpackBizObjectList(unpack.GetRaw("rows"), _rows);
        }

        public LSOUTPUT_期现预合同_成交查询() {
			_error_info = "";
			_error_pathinfo = "";
			// Giving the char a space and the strings an empty value keeps every field readable
			// before any unpack.
			_node_status = ' ';
        }

	}
}
