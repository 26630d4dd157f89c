/*
 * Wraps the 利率互换支付日获取 service. The input row sends a business date, expire date, own pay-period
 * string and own pay-date adjustment type. The reply row returns a single int, the own first pay
 * date. The output has no error number or error text fields, so after Call returns the first row,
 * the date is the only value a caller can look at.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// 对应服务：利率互换支付日获取。Service 1992017 (固收业务); its original function id is not in the tree,
    /// so it takes the next free number of this project's 1992xxx range.
    /// </summary>
    public class LS_银行间公共_利率互换支付日获取 : LogicServiceBase<LSINPUT_银行间公共_利率互换支付日获取, LSOUTPUT_银行间公共_利率互换支付日获取>
    {
        public LS_银行间公共_利率互换支付日获取()
        {
            Info.FunctionId = 1992017;
            Info.Name = "利率互换支付日获取";
            Info.SubSystem = SubSystem.固收业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// The service answers one row.
        /// </summary>
        public LSOUTPUT_银行间公共_利率互换支付日获取 Call(LSINPUT_银行间公共_利率互换支付日获取 input, int companyId = -1)
        {
            // A reply with no rows makes the [0] index throw ArgumentOutOfRangeException.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：利率互换支付日获取，输入参数。
    /// </summary>
    public class LSINPUT_银行间公共_利率互换支付日获取 : LSParamBase
    {
        private int _business_date;
        private int _expire_date;
        private string _irs_owner_pay_period;
        private char _owner_pay_date_type;

        /// <summary>
        /// 属性：业务日期
        /// </summary>
        public int BusinessDate
        {
            get { return _business_date; }
            // Dates are plain ints with no format or range check, and unset ones go out as 0.
            set { _business_date = value; }
        }

        /// <summary>
        /// 属性：到期日
        /// </summary>
        public int ExpireDate
        {
            get { return _expire_date; }
            set { _expire_date = value; }
        }

        /// <summary>
        /// 属性：本方支付周期
        /// </summary>
        public string IrsOwnerPayPeriod
        {
            get { return _irs_owner_pay_period; }
            // The limit of 16 here matches the width PackRowHeader gives irs_owner_pay_period.
            set { CheckString(ref value, "irs_owner_pay_period", 16); _irs_owner_pay_period = value; }
        }

        /// <summary>
        /// 属性：本方支付日调整
        /// </summary>
        public char OwnerPayDateType
        {
            get { return _owner_pay_date_type; }
            set { _owner_pay_date_type = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("business_date");
            pack.AddFieldInt("expire_date");
            // The declaration order fixes the order PackRow must use. AddValue carries no name, so
            // the two methods pair up by position.
            pack.AddFieldStr("irs_owner_pay_period", 16);
            pack.AddFieldChar("owner_pay_date_type");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_business_date);
            pack.AddValue(_expire_date);
            pack.AddValue(_irs_owner_pay_period);
            pack.AddValue(_owner_pay_date_type);
        }

        public LSINPUT_银行间公共_利率互换支付日获取()
        {
            // Only the string needs a start value. The two dates stay 0 and the char stays '\0'
            // until set.
            _irs_owner_pay_period = "";
        }
    }

    /// <summary>
    /// 对应服务：利率互换支付日获取，输出参数。
    /// </summary>
    public class LSOUTPUT_银行间公共_利率互换支付日获取 : LSParamBase
    {
        /// <summary>
        /// There is no constructor, so OwnerFirstPayDate reads 0 before UnpackRow runs. That cannot
        /// be told apart from a reply that sent 0.
        /// </summary>
        private int _owner_first_pay_date;

        /// <summary>
        /// 属性：本方首次支付日
        /// </summary>
        public int OwnerFirstPayDate
        {
            get { return _owner_first_pay_date; }
            set { _owner_first_pay_date = value; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _owner_first_pay_date = unpack.GetInt("owner_first_pay_date");
        }
    }
}
