/*
 * Sends one row describing a new contact for a counterparty. Call passes the filled input to
 * CallService, and the input writes its header and values for the base class. Unlike the modify
 * input, this row has no contact_id column; it carries only the company, the counterparty code and
 * the contact details.
 */
using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicService
{
    /// <summary>
    /// Adds a contact to a counterparty; the server gives it its contact id.
    /// </summary>
    public class LS_基础信息_交易对手联系人新增 : LogicServiceBase<LSINPUT_基础信息_交易对手联系人新增, LSOUTPUT_基础信息_交易对手联系人新增>
    {
        public LS_基础信息_交易对手联系人新增()
        {
            // The settings declare one input row, no output rows, and a 60-second timeout for this
            // call.
            Info.FunctionId = 1990007;
            Info.Name = "交易对手联系人新增";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.无;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// The reply is not read; a server error is raised as ServiceCallerException.
        /// </summary>
        public void Call(LSINPUT_基础信息_交易对手联系人新增 input, int companyId = -1)
        {
            // Nothing comes back, so the caller learns no new contact id from this call.
            CallService(input, companyId);
        }
    }

    /// <summary>
    /// 对应服务：交易对手联系人新增，输入参数。
    /// </summary>
    public class LSINPUT_基础信息_交易对手联系人新增 : LSParamBase
    {
        /// <summary>
        /// There is no contact id field here, since the record does not exist yet.
        /// </summary>
        private int _company_id;
        private string _rival_code;
        private string _linkman;
        private string _phone_no;
        private string _fax_no;
        private string _email;
        private string _address;

        /// <summary>
        /// 属性：公司序号
        /// </summary>
        public int CompanyId
        {
            get {return _company_id;}
            set {_company_id = value;}
        }

        /// <summary>
        /// 属性：交易对手代码
        /// </summary>
        public string RivalCode
        {
            get {return _rival_code;}
            // Each setter's length (32, 64, 64, 64, 128, 256) repeats the width given to
            // AddFieldStr for the same column.
            set { CheckString(ref value, "rival_code", 32);  _rival_code = value;}
        }

        /// <summary>
        /// 属性：联系人
        /// </summary>
        public string Linkman
        {
            get {return _linkman;}
            set { CheckString(ref value, "linkman", 64);  _linkman = value;}
        }

        /// <summary>
        /// 属性：电话
        /// </summary>
        public string PhoneNo
        {
            get {return _phone_no;}
            set { CheckString(ref value, "phone_no", 64);  _phone_no = value;}
        }

        /// <summary>
        /// 属性：传真
        /// </summary>
        public string FaxNo
        {
            get {return _fax_no;}
            set { CheckString(ref value, "fax_no", 64);  _fax_no = value;}
        }

        /// <summary>
        /// 属性：电子邮箱
        /// </summary>
        public string Email
        {
            get {return _email;}
            set { CheckString(ref value, "email", 128);  _email = value;}
        }

        /// <summary>
        /// 属性：地址
        /// </summary>
        public string Address
        {
            get {return _address;}
            set { CheckString(ref value, "address", 256);  _address = value;}
        }

        /// <summary>
        /// PackRow adds unnamed values in sequence, so it must list the fields in exactly this
        /// order.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("company_id");
            pack.AddFieldStr("rival_code", 32);
            pack.AddFieldStr("linkman", 64);
            pack.AddFieldStr("phone_no", 64);
            pack.AddFieldStr("fax_no", 64);
            pack.AddFieldStr("email", 128);
            pack.AddFieldStr("address", 256);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_company_id);
            pack.AddValue(_rival_code);
            pack.AddValue(_linkman);
            pack.AddValue(_phone_no);
            pack.AddValue(_fax_no);
            pack.AddValue(_email);
            pack.AddValue(_address);
        }

        /// <summary>
        /// Empty defaults keep every string column non-null when a property is left unset; they
        /// bypass CheckString.
        /// </summary>
        public LSINPUT_基础信息_交易对手联系人新增()
        {
            _rival_code = "";
            _linkman = "";
            _phone_no = "";
            _fax_no = "";
            _email = "";
            _address = "";
        }
    }

    /// <summary>
    /// 对应服务：交易对手联系人新增，输出参数。
    /// </summary>
    public class LSOUTPUT_基础信息_交易对手联系人新增 : LSParamBase
    {

        /// <summary>
        /// No output rows are declared, so there is nothing to unpack.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
        }
    }
}
