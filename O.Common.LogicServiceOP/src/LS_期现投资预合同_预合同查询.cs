/*
 * Defines remote query service 1831200, which sends a role id, a status-list string, two
 * single-character flags and a creation-date range. The reply carries an error number, message and
 * path plus two lists, one of pre-contract rows and one of goods detail rows. Input strings are
 * length-checked by their setters and declared with matching widths in the field header. The
 * output keeps its two lists as readonly instances that UnpackRow fills from raw fields. Call
 * returns only the first reply object.
 */
using System;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.Public;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 期现预合同查询
    /// </summary>
    public class LS_期现投资预合同_预合同查询:LogicServiceBase<LSINPUT_期现投资预合同_预合同查询,LSOUTPUT_期现投资预合同_预合同查询>
	{
		///<summary>
		///构造函数
		///</summary>
		public LS_期现投资预合同_预合同查询() {
            this.Info.FunctionId = 1831200;
            this.Info.Name = "期现预合同查询";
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
		public LSOUTPUT_期现投资预合同_预合同查询 Call(LSINPUT_期现投资预合同_预合同查询 input, int companyId = -1) {
			// Returns the first element of what CallService returns; the two result lists live
			// inside that single object.
			return CallService(input, companyId)[0];
		}
	}

	/// <summary>
	/// 期现预合同查询输入参数
	/// </summary>
	public class LSINPUT_期现投资预合同_预合同查询 : LSParamBase {

        private Int32 _role_id;//C#中Int32对应整数类
        /// <summary>RoleId</summary>
        public Int32 RoleId
        {
            get { return _role_id; }
            set { _role_id = value; }
        }

        private string _precontract_status_list;//C#中String对应可空字符串类
        /// <summary>期现预合同状态列表（预合同状态如果为空查所有可见状态，否则判断预合同状态是否在预合同状态列表）</summary>
        public string PrecontractStatusList
        {
            get { return _precontract_status_list; }
            // CheckString is given 128, the same width that PackRowHeader declares for this field,
            // so the setter check and the packed column agree.
            set { CheckString(ref value,"precontract_status_list",128); _precontract_status_list = value; }//检测字符串是否超长
        }

        /// <summary>
        /// Both flag fields are single chars that the constructor sets to a space, which is what
        /// gets sent when a caller leaves them unset.
        /// </summary>
        private char _goodsquery_flag;//C#中Char对应可为空字符类
        /// <summary>颗粒度标志</summary>
        public char GoodsqueryFlag
        {
            get { return _goodsquery_flag; }
            set { _goodsquery_flag = value; }
        }

        private char _hiscontractquery_flag;//C#中Char对应可为空字符类
        /// <summary>包含已成交合同</summary>
        public char HiscontractqueryFlag
        {
            get { return _hiscontractquery_flag; }
            set { _hiscontractquery_flag = value; }
        }

        /// <summary>
        /// Dates are plain Int32 values with no constructor default, so an unset date is sent as 0.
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
            
            // Six fields are declared here, and PackRow must add its six values in exactly this
            // order.
            pack.AddFieldInt("role_id");
            pack.AddFieldStr("precontract_status_list",128);
            pack.AddFieldChar("goodsquery_flag");
            pack.AddFieldChar("hiscontractquery_flag");
            pack.AddFieldInt("begin_date");
            pack.AddFieldInt("end_date");
        }

        public override void PackRow(IT2Packer pack) {
            // Each value lines up with the field declared at the same position in PackRowHeader;
            // for example, the fourth value is the second flag.
            pack.AddValue(_role_id);
            pack.AddValue(_precontract_status_list);
            pack.AddValue(_goodsquery_flag);
            pack.AddValue(_hiscontractquery_flag);
            pack.AddValue(_begin_date);
            pack.AddValue(_end_date);
        }

        public LSINPUT_期现投资预合同_预合同查询() {
			_precontract_status_list = "";
			_goodsquery_flag = ' ';
			_hiscontractquery_flag = ' ';
        }
    }

	/// <summary>
	/// 期现预合同查询输出参数。内设集合，需要使用属性Count或Row(index)得到多行返回集
	/// </summary>
	public class LSOUTPUT_期现投资预合同_预合同查询 : LSParamBase {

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
        /// Both result lists are readonly and created empty; UnpackRow fills these same instances
        /// instead of replacing them.
        /// </summary>
        private readonly List<jy_ojyprecontractinfo> _precontract_list=new List<jy_ojyprecontractinfo>();
        /// <summary>期现预合同列表</summary>
        public List<jy_ojyprecontractinfo> PrecontractList
        {
            get { return _precontract_list; }
        }

        private readonly List<jy_ojygoodsdetailinfo> _goodsdetail_list=new List<jy_ojygoodsdetailinfo>();
        /// <summary>颗粒度明细List</summary>
        public List<jy_ojygoodsdetailinfo> GoodsdetailList
        {
            get { return _goodsdetail_list; }
        }


        public override void UnpackRow(IT2UnPacker unpack) {
			// Scalars are read by name, then each list is decoded from its own raw field into the
			// existing list.
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			UnpackBizObjectList(unpack.GetRaw("precontract_list"), _precontract_list);
			UnpackBizObjectList(unpack.GetRaw("goodsdetail_list"), _goodsdetail_list);
        }

        public LSOUTPUT_期现投资预合同_预合同查询() {
			// Empty strings instead of null keep the error fields usable before any reply is
			// unpacked.
			_error_info = "";
			_error_pathinfo = "";
        }

	}
}
