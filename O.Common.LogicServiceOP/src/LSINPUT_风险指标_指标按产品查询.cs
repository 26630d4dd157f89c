/*
 * Holds the eight input values of indicator query 1860400 and writes them into a T2 pack as one
 * row. PackRowHeader declares each field's name and type, and PackRow then appends the values in
 * the same order, so the two must be called in that order and kept aligned. Only FundIdList passes
 * its value through CheckString; the other setters store what they are given. The constructor
 * starts the string as empty and the char as a space, so a fresh instance packs no null.
 */
using System;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///【查询】 指标按产品查询(参数类)[1860400]
    /// </summary>
    public class LSINPUT_风险指标_指标按产品查询 : LSParamBase
    {
        /// <summary>
        /// Integer fields default to 0 when never set. For example, an instance with only RptId = 5
        /// packs 0 for begin_date, end_date, business_date, inter_code and type.
        /// </summary>
        private int _begin_date;        // 【输入】起始日期;Int32
        private int _end_date;          // 【输入】结束日期;Int32
        private string _fund_id_list;   // 【输入】基金代码列表;String[4000]
        private int _rpt_id;            // 【输入】报表号;Int32
        private int _business_date;     // 【输入】业务日期;Int32
        private int _inter_code;        // 【输入】内码;Int32
        private int _type;              // 【输入】指标类型;Int32
        private char _check_freq;       // 【输入】校验频率;Char[1]

        public int BeginDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _begin_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _begin_date = value; }
        }

        public int EndDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _end_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _end_date = value; }
        }

        public string FundIdList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id_list; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            { 
                // The value is passed by reference with the wire name and the same 4000 limit
                // declared in PackRowHeader, and whatever CheckString leaves in it is what gets
                // stored.
                CheckString(ref value, "fund_id_list", 4000);  
                _fund_id_list = value; 
            }
        }

        public int RptId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _rpt_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _rpt_id = value; }
        }

        public int BusinessDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _business_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _business_date = value; }
        }

        public int InterCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _inter_code; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _inter_code = value; }
        }

        public int Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _type = value; }
        }

        public char CheckFreq
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _check_freq; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _check_freq = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Declaration order here defines the column order, and PackRow must add its eight
            // values in exactly this sequence.
            pack.AddFieldInt("begin_date");                         // 【输入】起始日期;Int32
            pack.AddFieldInt("end_date");                           // 【输入】结束日期;Int32
            // The 4000 length matches the limit the FundIdList setter passes to CheckString.
            pack.AddFieldStr("fund_id_list", 4000);                 // 【输入】基金代码列表;String[4000]
            pack.AddFieldInt("rpt_id");                             // 【输入】报表号;Int32
            pack.AddFieldInt("business_date");                      // 【输入】业务日期;Int32
            pack.AddFieldInt("inter_code");                         // 【输入】内码;Int32
            pack.AddFieldInt("type");                               // 【输入】指标类型;Int32
            pack.AddFieldChar("check_freq");                        // 【输入】校验频率;Char[1]
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Values fill the columns declared by PackRowHeader by position, so moving a line here
            // without moving the matching header line puts a value under the wrong name.
            pack.AddValue(_begin_date);                             // 【输入】起始日期;Int32
            pack.AddValue(_end_date);                               // 【输入】结束日期;Int32
            pack.AddValue(_fund_id_list);                           // 【输入】基金代码列表;String[4000]
            pack.AddValue(_rpt_id);                                 // 【输入】报表号;Int32
            pack.AddValue(_business_date);                          // 【输入】业务日期;Int32
            pack.AddValue(_inter_code);                             // 【输入】内码;Int32
            pack.AddValue(_type);                                   // 【输入】指标类型;Int32
            pack.AddValue(_check_freq);                             // 【输入】校验频率;Char[1]
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_风险指标_指标按产品查询()
        {
            // Starting the string as empty and the char as a space means PackRow never hands the
            // packer a null string or a zero char for fields left unset.
            _fund_id_list = "";
            _check_freq = ' ';
        }
    }
}
