/*
 * Defines an asset report query as a service class plus its input and output classes. The
 * constructor sets the function id, the subsystem, single-row modes and a 60 second timeout. Call
 * sends the input through CallService and returns entry 0. The input carries two ints, a date and
 * a report id, packed as a header and then a row in the same order. The output reads an error
 * number, error text and error location, then expands a nested raw field into
 * cx_ogfassetrptqryqry_out objects in Rows.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUCF.Core.Equations;
using HSUCF.Core.Exceptions;
using O.Common.Public;
using O.Common.T2;
using O.Common.PublicBiz;
using O.Common.LogicServiceOP;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 个性化报表-观富资产报表查询
    /// </summary>
    public class LS_个性化报表_观富资产报表查询 : LogicServiceBase<LSINPUT_个性化报表_观富资产报表查询, LSOUTPUT_个性化报表_观富资产报表查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_个性化报表_观富资产报表查询()
        {
            ProtectionRuntime.Initialize();
            Info.FunctionId = 1860921;
            Info.Name = ProtectedStrings.Get(28722);
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            // Output is single-row, which is why Call reads only entry 0.
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 个性化报表-观富资产报表查询
        /// </summary>
        /// <param name="input">业务请求入参</param>
        /// <param name="companyId">法人代码(-1表示当前用户所在法人)</param>
        /// <returns>业务请求出参</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_个性化报表_观富资产报表查询 Call(LSINPUT_个性化报表_观富资产报表查询 input, int companyId = -1)
        {
            // Returns entry 0 of the CallService result. The companyId default of -1 is passed on
            // unchanged.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 个性化报表-观富资产报表查询输入参数
    /// </summary>
    public class LSINPUT_个性化报表_观富资产报表查询 : LSParamBase
    {
        /// <summary>
        /// Both inputs are unchecked ints and default to 0, so an unset date or report id is sent
        /// as 0.
        /// </summary>
        private int _begin_date;
        private int _rpt_id;

        /// <summary>开始日期</summary>
        public int BeginDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _begin_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _begin_date = value; }
        }
        /// <summary>报表Id</summary>
        public int RptId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _rpt_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _rpt_id = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Two int fields are declared, date first and report id second. PackRow must add
            // values in this same order, or the date and id would swap.
            pack.AddFieldInt(ProtectedStrings.Get(8160));
            pack.AddFieldInt(ProtectedStrings.Get(22518));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Adds the two int values in header order; there is no string field, so no length
            // limit applies to this input.
            pack.AddValue(_begin_date);
            pack.AddValue(_rpt_id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_个性化报表_观富资产报表查询()
        {
            // No fields need setting here, because both inputs are ints whose default is 0.
            ProtectionRuntime.Initialize();
        }
    }

    /// <summary>
    /// 个性化报表-观富资产报表查询输出参数
    /// </summary>
    public class LSOUTPUT_个性化报表_观富资产报表查询 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        /// <summary>
        /// Readonly list created in the constructor; Rows returns this same instance, which
        /// UnpackRow fills.
        /// </summary>
        private readonly List<cx_ogfassetrptqryqry_out> _rows;

        /// <summary>错误号</summary>
        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value; }
        }
        /// <summary>错误信息</summary>
        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The setter passes the value by ref to CheckString with a 1024 limit, so the
                // stored text may differ from the argument.
                CheckString(ref value, ProtectedStrings.Get(12582), 1024);
                _error_info = value;
            }
        }
        /// <summary>出错指针</summary>
        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_pathinfo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The error location gets a 4000 limit, wider than the 1024 used for the error
                // text.
                CheckString(ref value, ProtectedStrings.Get(13018), 4000);
                _error_pathinfo = value;
            }
        }
        /// <summary>列表内容</summary>
        public List<cx_ogfassetrptqryqry_out> Rows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _rows; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The error number, text and location are read before the nested list here. They are
            // written to the fields directly, so the setter limits are skipped.
            _error_no = unpack.GetInt(ProtectedStrings.Get(12852));
            _error_info = unpack.GetStr(ProtectedStrings.Get(12582));
            _error_pathinfo = unpack.GetStr(ProtectedStrings.Get(13018));
            // GetRaw takes the nested result set under its key, and UnpackBizObjectList converts
            // it into cx_ogfassetrptqryqry_out objects held in _rows.
            UnpackBizObjectList(unpack.GetRaw(ProtectedStrings.Get(25148)), _rows);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_个性化报表_观富资产报表查询()
        {
            ProtectionRuntime.Initialize();
            // Error strings start as "" and the list starts empty, so every getter returns a
            // non-null value before unpacking.
            _error_info = "";
            _error_pathinfo = "";
            _rows = new List<cx_ogfassetrptqryqry_out>();
        }
    }
}
