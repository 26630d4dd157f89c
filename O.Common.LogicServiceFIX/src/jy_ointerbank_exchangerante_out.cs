/*
 * Carries one leg of an interest settlement through IT2Packer and IT2UnPacker. The row holds an
 * error number, error text, an amount and a one-character leg type, in a fixed column order.
 */
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// One leg of an IRS interest settlement (兑息): type 1 the own leg, 2 the counterparty's, and its amount.
    /// </summary>
    public class jy_ointerbank_exchangerante_out : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        /// <summary>
        /// _occur_balance is a signed double. Nothing here limits it to positive amounts or rounds
        /// it.
        /// </summary>
        private double _occur_balance;
        /// <summary>
        /// No check here limits this field to the two leg codes named in the class summary. Any
        /// char is stored and packed as given.
        /// </summary>
        private char _rateexchange_type;

        /// <summary>
        /// 属性：错误代号
        /// </summary>
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }

        /// <summary>
        /// 属性：错误描述
        /// </summary>
        public string ErrorInfo
        {
            get { return _error_info; }
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }

        /// <summary>
        /// 属性：发生金额
        /// </summary>
        public double OccurBalance
        {
            get { return _occur_balance; }
            set { _occur_balance = value; }
        }

        /// <summary>
        /// 属性：兑息类型
        /// </summary>
        public char RateexchangeType
        {
            get { return _rateexchange_type; }
            set { _rateexchange_type = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("error_no");
            pack.AddFieldStr("error_info", 1024);
            // occur_balance is declared with 18 and 4, the same as the amount columns in the other
            // rows.
            pack.AddFieldDouble("occur_balance", 18, 4);
            pack.AddFieldChar("rateexchange_type");
        }

        /// <summary>
        /// Values follow PackRowHeader one for one: the amount goes third and the leg type last.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_error_no);
            pack.AddValue(_error_info);
            pack.AddValue(_occur_balance);
            pack.AddValue(_rateexchange_type);
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _occur_balance = unpack.GetDouble("occur_balance");
            _rateexchange_type = unpack.GetChar("rateexchange_type");
        }

        /// <summary>
        /// Only the error text needs an empty starting string. The amount and type start at their
        /// default values.
        /// </summary>
        public jy_ointerbank_exchangerante_out()
        {
            _error_info = "";
        }
    }
}
