using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Reserves Count serial numbers of a sequence; the reply is the sequence's value after the reservation.
    /// </summary>
    public class LS_证投系统公共_序列号批量获取 : LogicServiceBase<LSINPUT_证投系统公共_序列号批量获取, LSOUTPUT_证投系统公共_序列号批量获取>
    {
        public LS_证投系统公共_序列号批量获取()
        {
            Info.FunctionId = 1990505;
            Info.Name = "序列号批量获取";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; a reply of any other size throws.
        /// </summary>
        public LSOUTPUT_证投系统公共_序列号批量获取 Call(LSINPUT_证投系统公共_序列号批量获取 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：序列号批量获取，输入参数。
    /// </summary>
    public class LSINPUT_证投系统公共_序列号批量获取 : LSParamBase
    {
        private int _company_id;
        private string _seq_field_name;
        private char _seq_reset_everyday;
        private int _count;
        private int _start_row;

        /// <summary>
        /// 属性：公司序号
        /// </summary>
        public int CompanyId
        {
            get {return _company_id;}
            set {_company_id = value;}
        }

        /// <summary>
        /// 属性：序列字段名
        /// </summary>
        public string SeqFieldName
        {
            get {return _seq_field_name;}
            set { CheckString(ref value, "seq_field_name", 64);  _seq_field_name = value;}
        }

        /// <summary>
        /// 属性：每日重置标志
        /// </summary>
        public char SeqResetEveryday
        {
            get {return _seq_reset_everyday;}
            set {_seq_reset_everyday = value;}
        }

        /// <summary>
        /// 属性：数量
        /// </summary>
        public int Count
        {
            get {return _count;}
            set {_count = value;}
        }

        /// <summary>
        /// 属性：起始行
        /// </summary>
        public int StartRow
        {
            get {return _start_row;}
            set {_start_row = value;}
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("company_id");
            pack.AddFieldStr("seq_field_name", 64);
            pack.AddFieldChar("seq_reset_everyday");
            pack.AddFieldInt("count");
            pack.AddFieldInt("start_row");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_company_id);
            pack.AddValue(_seq_field_name);
            pack.AddValue(_seq_reset_everyday);
            pack.AddValue(_count);
            pack.AddValue(_start_row);
        }

        public LSINPUT_证投系统公共_序列号批量获取()
        {
            _seq_field_name = "";
        }
    }

    /// <summary>
    /// 对应服务：序列号批量获取，输出参数。
    /// </summary>
    public class LSOUTPUT_证投系统公共_序列号批量获取 : LSParamBase
    {
        private int _seq_current_value;

        /// <summary>
        /// 属性：序列当前值
        /// </summary>
        public int SeqCurrentValue
        {
            get {return _seq_current_value;}
            set {_seq_current_value = value;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _seq_current_value = unpack.GetInt("seq_current_value");
        }
    }
}
