/*
 * Asks a fixed-income service for an expiry date, given a business date and a contract term
 * string. The controller sets up single-row input and output and a 60-second timeout. Call sends
 * the input and takes back one reply row. The input class declares its fields in PackRowHeader and
 * writes their values in the same order in PackRow. The output class reads expire_date from the
 * reply by name.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// 对应服务：利率互换到期日获取。Service 1992016 (固收业务); its original function id is not in the tree,
    /// so it takes the next free number of this project's 1992xxx range.
    /// </summary>
    public class LS_银行间公共_利率互换到期日获取 : LogicServiceBase<LSINPUT_银行间公共_利率互换到期日获取, LSOUTPUT_银行间公共_利率互换到期日获取>
    {
        public LS_银行间公共_利率互换到期日获取()
        {
            Info.FunctionId = 1992016;
            Info.Name = "利率互换到期日获取";
            Info.SubSystem = SubSystem.固收业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// The service answers one row.
        /// </summary>
        public LSOUTPUT_银行间公共_利率互换到期日获取 Call(LSINPUT_银行间公共_利率互换到期日获取 input, int companyId = -1)
        {
            // Indexing [0] throws if the reply has no rows, and any rows after the first are
            // dropped.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：利率互换到期日获取，输入参数。
    /// </summary>
    public class LSINPUT_银行间公共_利率互换到期日获取 : LSParamBase
    {
        private int _business_date;
        private string _irs_limit_time;

        /// <summary>
        /// 属性：业务日期
        /// </summary>
        public int BusinessDate
        {
            get { return _business_date; }
            set { _business_date = value; }
        }

        /// <summary>
        /// 属性：合约期限
        /// </summary>
        public string IrsLimitTime
        {
            get { return _irs_limit_time; }
            // The 16 passed here matches the width declared for irs_limit_time in PackRowHeader,
            // so change both together.
            set { CheckString(ref value, "irs_limit_time", 16); _irs_limit_time = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            // The declaration order here must match the value order in PackRow: business_date
            // first, then irs_limit_time.
            pack.AddFieldInt("business_date");
            pack.AddFieldStr("irs_limit_time", 16);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_business_date);
            pack.AddValue(_irs_limit_time);
        }

        public LSINPUT_银行间公共_利率互换到期日获取()
        {
            // Starting empty means an unset term packs as an empty string instead of null.
            _irs_limit_time = "";
        }
    }

    /// <summary>
    /// 对应服务：利率互换到期日获取，输出参数。
    /// </summary>
    public class LSOUTPUT_银行间公共_利率互换到期日获取 : LSParamBase
    {
        private int _expire_date;

        /// <summary>
        /// 属性：到期日
        /// </summary>
        public int ExpireDate
        {
            get { return _expire_date; }
            set { _expire_date = value; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Only expire_date is read, so any other field in the reply is ignored.
            _expire_date = unpack.GetInt("expire_date");
        }
    }
}
