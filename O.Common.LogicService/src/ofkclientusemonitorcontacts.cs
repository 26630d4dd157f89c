using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicService
{
    /// <summary>
    /// A force-clear contact of a fund; DefaultFlag '1' marks the fund's default contact.
    /// </summary>
    public class ofkclientusemonitorcontacts : LSParamBase
    {
        private int _fund_id;
        private char _default_flag;
        private string _name;
        private string _phone_no;
        private string _mobile_no;
        private string _remark;

        /// <summary>
        /// 属性：产品序号
        /// </summary>
        public int FundId
        {
            get {return _fund_id;}
            set {_fund_id = value;}
        }

        /// <summary>
        /// 属性：默认标志
        /// </summary>
        public char DefaultFlag
        {
            get {return _default_flag;}
            set {_default_flag = value;}
        }

        /// <summary>
        /// 属性：姓名
        /// </summary>
        public string Name
        {
            get {return _name;}
            set { CheckString(ref value, "name", 64);  _name = value;}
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
        /// 属性：手机
        /// </summary>
        public string MobileNo
        {
            get {return _mobile_no;}
            set { CheckString(ref value, "mobile_no", 64);  _mobile_no = value;}
        }

        /// <summary>
        /// 属性：备注
        /// </summary>
        public string Remark
        {
            get {return _remark;}
            set { CheckString(ref value, "remark", 256);  _remark = value;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _fund_id = unpack.GetInt("fund_id");
            _default_flag = unpack.GetChar("default_flag");
            _name = unpack.GetStr("name");
            _phone_no = unpack.GetStr("phone_no");
            _mobile_no = unpack.GetStr("mobile_no");
            _remark = unpack.GetStr("remark");
        }

        public ofkclientusemonitorcontacts()
        {
            _name = "";
            _phone_no = "";
            _mobile_no = "";
            _remark = "";
        }
    }
}
