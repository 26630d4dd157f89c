/*
 * Carries one advice-approval row between C# properties and a T2 pack. PackRowHeader declares
 * seven typed fields by name, and PackRow then supplies the values with AddValue. AddValue takes
 * no name, so each value lands by position, and the two methods must list the fields in the same
 * order. UnpackRow reads each field by name instead, so the order of a reply's fields does not
 * matter to it.
 */
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// One approval of an advice: the advice, the approving operator, the result (1 通过, 2 拒绝) and
    /// the refusal reason.
    /// </summary>
    public class jy_oadvise_adviseapprove : LSParamBase
    {
        private int _advise_id;
        private int _advise_type;
        private int _approve_operator;
        /// <summary>
        /// This is the only string field. Its setter passes the value to CheckString by ref, under
        /// the wire name and with the limit 256, which is the same width PackRowHeader declares.
        /// Because the value is passed by ref, what is stored may differ from what was assigned.
        /// </summary>
        private string _approve_refuse_reason;
        private int _approve_result;
        private int _approve_order;
        private char _approve_type;

        /// <summary>
        /// 属性：投资建议序号
        /// </summary>
        public int AdviseId
        {
            get { return _advise_id; }
            set { _advise_id = value; }
        }

        /// <summary>
        /// 属性：建议类型
        /// </summary>
        public int AdviseType
        {
            get { return _advise_type; }
            set { _advise_type = value; }
        }

        /// <summary>
        /// 属性：审批操作员
        /// </summary>
        public int ApproveOperator
        {
            get { return _approve_operator; }
            set { _approve_operator = value; }
        }

        /// <summary>
        /// 属性：拒绝原因
        /// </summary>
        public string ApproveRefuseReason
        {
            get { return _approve_refuse_reason; }
            set { CheckString(ref value, "approve_refuse_reason", 256); _approve_refuse_reason = value; }
        }

        /// <summary>
        /// 属性：审批结果
        /// </summary>
        public int ApproveResult
        {
            get { return _approve_result; }
            set { _approve_result = value; }
        }

        /// <summary>
        /// 属性：审批顺序
        /// </summary>
        public int ApproveOrder
        {
            get { return _approve_order; }
            set { _approve_order = value; }
        }

        /// <summary>
        /// 属性：审批类型
        /// </summary>
        public char ApproveType
        {
            get { return _approve_type; }
            set { _approve_type = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("advise_id");
            pack.AddFieldInt("advise_type");
            pack.AddFieldInt("approve_operator");
            pack.AddFieldStr("approve_refuse_reason", 256);
            pack.AddFieldInt("approve_result");
            pack.AddFieldInt("approve_order");
            pack.AddFieldChar("approve_type");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_advise_id);
            pack.AddValue(_advise_type);
            pack.AddValue(_approve_operator);
            pack.AddValue(_approve_refuse_reason);
            pack.AddValue(_approve_result);
            pack.AddValue(_approve_order);
            pack.AddValue(_approve_type);
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, an empty string or a space.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _advise_id = unpack.GetInt("advise_id", 0);
            _advise_type = unpack.GetInt("advise_type", 0);
            _approve_operator = unpack.GetInt("approve_operator", 0);
            // The value is assigned straight to the field, so text from a reply skips the
            // CheckString call that the property setter makes.
            _approve_refuse_reason = unpack.GetStr("approve_refuse_reason", "");
            _approve_result = unpack.GetInt("approve_result", 0);
            _approve_order = unpack.GetInt("approve_order", 0);
            _approve_type = unpack.GetChar("approve_type", ' ');
        }

        /// <summary>
        /// Gives the two non-numeric fields the values UnpackRow uses for missing fields, so a
        /// fresh row and a row read from a reply that lacks them hold the same values. The ints
        /// stay at 0, as C# defaults them. Without the second line, ApproveType would pack as '\0'
        /// rather than a space.
        /// </summary>
        public jy_oadvise_adviseapprove()
        {
            _approve_refuse_reason = "";
            _approve_type = ' ';
        }
    }
}
