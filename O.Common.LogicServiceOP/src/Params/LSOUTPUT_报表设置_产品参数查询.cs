/*
 * Output parameters for one row of a multi-row result, since the service returns a List of these
 * objects. UnpackRow copies ten wire fields into the backing fields: seven ints, two strings and a
 * char. The public setters let callers adjust values afterwards, and the two string setters run
 * CheckString with the widths 128 and 4000.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP.Params
{
    public class LSOUTPUT_报表设置_产品参数查询 : LSParamBase
    {
        private int _company_id;
        private int _fund_id;
        private int _operator_no;
        /// <summary>
        /// The dates and the time are held as plain ints, and nothing here parses or checks their
        /// format.
        /// </summary>
        private int _create_date;
        private int _modify_date;
        private int _modify_time;
        private int _modify_index;
        private string _param_name;
        private string _param_value;
        private char _valid_flag;

        /// <summary>
        /// The strings start empty and the flag starts as a space, so a new object has no null
        /// fields before UnpackRow runs.
        /// </summary>
        public LSOUTPUT_报表设置_产品参数查询()
        {
            _param_name = "";
            _param_value = "";
            _valid_flag = ' ';
        }

        /// <summary>
        /// 输出参数 - 公司代码
        /// </summary>
        public int CompanyId
        {
            get { return _company_id; }
            set { _company_id = value; }
        }

        /// <summary>
        /// 输出参数 - 产品代码
        /// </summary>
        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }

        /// <summary>
        /// 输出参数 - 操作员代码
        /// </summary>
        public int OperatorNo
        {
            get { return _operator_no; }
            set { _operator_no = value; }
        }

        /// <summary>
        /// 输出参数 - 创建日期
        /// </summary>
        public int CreateDate
        {
            get { return _create_date; }
            set { _create_date = value; }
        }

        /// <summary>
        /// 输出参数 - 操作日期
        /// </summary>
        public int ModifyDate
        {
            get { return _modify_date; }
            set { _modify_date = value; }
        }

        /// <summary>
        /// 输出参数 - 操作时间
        /// </summary>
        public int ModifyTime
        {
            get { return _modify_time; }
            set { _modify_time = value; }
        }

        /// <summary>
        /// 输出参数 - 操作索引
        /// </summary>
        public int ModifyIndex
        {
            get { return _modify_index; }
            set { _modify_index = value; }
        }

        /// <summary>
        /// 输出参数 - 参数名称
        /// </summary>
        public string ParamName
        {
            get { return _param_name; }
            set
            {
                // The name given to CheckString is the wire name param_name, with a limit of 128.
                CheckString(ref value, "param_name", 128);
                _param_name = value;
            }
        }

        /// <summary>
        /// 输出参数 - 参数值
        /// </summary>
        public string ParamValue
        {
            get { return _param_value; }
            set
            {
                // The limit for parameter values is 4000, and param_value is the name reported.
                CheckString(ref value, "param_value", 4000);
                _param_value = value;
            }
        }

        /// <summary>
        /// 输出参数 - 有效标志
        /// </summary>
        public char ValidFlag
        {
            get { return _valid_flag; }
            set { _valid_flag = value; }
        }

        /// <summary>
        /// 解包返回值 - 记录
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Each value is read by its snake_case wire name and written straight to the field, so
            // the CheckString calls in the ParamName and ParamValue setters do not apply to
            // unpacked strings.
            _company_id = unpack.GetInt("company_id");
            _fund_id = unpack.GetInt("fund_id");
            _operator_no = unpack.GetInt("operator_no");
            _create_date = unpack.GetInt("create_date");
            _modify_date = unpack.GetInt("modify_date");
            _modify_time = unpack.GetInt("modify_time");
            _modify_index = unpack.GetInt("modify_index");
            _param_name = unpack.GetStr("param_name");
            _param_value = unpack.GetStr("param_value");
            // valid_flag is read with GetChar, which matches the char type of ValidFlag.
            _valid_flag = unpack.GetChar("valid_flag");
        }
    }
}
