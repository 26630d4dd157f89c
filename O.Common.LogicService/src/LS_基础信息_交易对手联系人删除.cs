using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicService
{
    /// <summary>
    /// Deletes a counterparty contact, found by its contact id.
    /// </summary>
    public class LS_基础信息_交易对手联系人删除 : LogicServiceBase<LSINPUT_基础信息_交易对手联系人删除, LSOUTPUT_基础信息_交易对手联系人删除>
    {
        public LS_基础信息_交易对手联系人删除()
        {
            Info.FunctionId = 1990006;
            Info.Name = "交易对手联系人删除";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.无;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// The reply is not read; a server error is raised as ServiceCallerException.
        /// </summary>
        public void Call(LSINPUT_基础信息_交易对手联系人删除 input, int companyId = -1)
        {
            CallService(input, companyId);
        }
    }

    /// <summary>
    /// 对应服务：交易对手联系人删除，输入参数。
    /// </summary>
    public class LSINPUT_基础信息_交易对手联系人删除 : LSParamBase
    {
        private int _contact_id;
        private int _company_id;

        /// <summary>
        /// 属性：联系人序号
        /// </summary>
        public int ContactId
        {
            get {return _contact_id;}
            set {_contact_id = value;}
        }

        /// <summary>
        /// 属性：公司序号
        /// </summary>
        public int CompanyId
        {
            get {return _company_id;}
            set {_company_id = value;}
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("contact_id");
            pack.AddFieldInt("company_id");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_contact_id);
            pack.AddValue(_company_id);
        }
    }

    /// <summary>
    /// 对应服务：交易对手联系人删除，输出参数。
    /// </summary>
    public class LSOUTPUT_基础信息_交易对手联系人删除 : LSParamBase
    {

        public override void UnpackRow(IT2UnPacker unpack)
        {
        }
    }
}
