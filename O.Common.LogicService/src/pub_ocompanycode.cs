using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicService
{
    /// <summary>
    /// A company: its id and name.
    /// </summary>
    public class pub_ocompanycode : LSParamBase
    {
        private int _company_id;
        private string _company_name;

        /// <summary>
        /// 属性：公司序号
        /// </summary>
        public int CompanyId
        {
            get {return _company_id;}
            set {_company_id = value;}
        }

        /// <summary>
        /// 属性：公司名称
        /// </summary>
        public string CompanyName
        {
            get {return _company_name;}
            set { CheckString(ref value, "company_name", 128);  _company_name = value;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _company_id = unpack.GetInt("company_id");
            _company_name = unpack.GetStr("company_name");
        }

        public pub_ocompanycode()
        {
            _company_name = "";
        }
    }
}
