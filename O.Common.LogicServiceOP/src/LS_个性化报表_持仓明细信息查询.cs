/*
 * Defines a position-detail report query as a service class plus its input and output parameter
 * classes. The service constructor sets the function id, the subsystem, single-row input and
 * output modes and a 60 second timeout. Call passes an input object to CallService and returns
 * entry 0 of the result. The input class first declares four fields in PackRowHeader and then adds
 * the four matching values in PackRow. The output class expands one nested raw field into a list
 * of cx_ofundstockpure objects.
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
    /// 个性化报表-持仓明细信息查询
    /// </summary>
    public class LS_个性化报表_持仓明细信息查询 : LogicServiceBase<LSINPUT_个性化报表_持仓明细信息查询, LSOUTPUT_个性化报表_持仓明细信息查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_个性化报表_持仓明细信息查询()
        {
            ProtectionRuntime.Initialize();
            Info.FunctionId = 1860913;
            Info.Name = ProtectedStrings.Get(28500);
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            // Output is single-row, which is what lets Call read just entry 0 of the CallService
            // result.
            Info.OutputParamMode = ParamMode.单行;
            // The timeout is given in whole seconds, so 60 allows one minute for the call.
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 个性化报表-持仓明细信息查询
        /// </summary>
        /// <param name="input">业务请求入参</param>
        /// <param name="companyId">法人代码(-1表示当前用户所在法人)</param>
        /// <returns>业务请求出参</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_个性化报表_持仓明细信息查询 Call(LSINPUT_个性化报表_持仓明细信息查询 input, int companyId = -1)
        {
            // Only the first entry of the result is returned. companyId reaches CallService
            // unchanged, so the default -1 is passed on as is.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 个性化报表-持仓明细信息查询输入参数
    /// </summary>
    public class LSINPUT_个性化报表_持仓明细信息查询 : LSParamBase
    {
        /// <summary>
        /// Backing fields are written by the setters and read by PackRow; the ints are not checked
        /// and default to 0.
        /// </summary>
        private string _fund_id_list;
        private string _report_code;
        private int _begin_date;
        private int _dimclass_id;

        /// <summary>基金ID列表</summary>
        public string FundIdList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id_list; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The 4000 limit matches the width PackRowHeader declares for the same key, so a
                // list the setter accepts fits the packed field.
                CheckString(ref value, ProtectedStrings.Get(25086), 4000);
                _fund_id_list = value;
            }
        }
        /// <summary>报告编码</summary>
        public string ReportCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _report_code; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The 32 limit equals the packed width for this key; a 32-character code passes
                // both, and changing one limit without the other would let the setter accept
                // values the field cannot hold.
                CheckString(ref value, ProtectedStrings.Get(206), 32);
                _report_code = value;
            }
        }
        /// <summary>开始日期</summary>
        public int BeginDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _begin_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _begin_date = value; }
        }
        /// <summary>维度分类id</summary>
        public int DimclassId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _dimclass_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _dimclass_id = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // The header fixes the field order: a 4000-wide string, a 32-wide string, then two
            // ints. PackRow must add its values in exactly this order, or each value lands under
            // the wrong field.
            pack.AddFieldStr(ProtectedStrings.Get(25086), 4000);
            pack.AddFieldStr(ProtectedStrings.Get(206), 32);
            pack.AddFieldInt(ProtectedStrings.Get(8160));
            pack.AddFieldInt(ProtectedStrings.Get(27572));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Values follow the header order one for one. The private fields are used directly, so
            // no length check runs here.
            pack.AddValue(_fund_id_list);
            pack.AddValue(_report_code);
            pack.AddValue(_begin_date);
            pack.AddValue(_dimclass_id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_个性化报表_持仓明细信息查询()
        {
            ProtectionRuntime.Initialize();
            // Only the strings are initialised. BeginDate and DimclassId stay 0 unless a caller
            // sets them, and 0 is then packed as is.
            _fund_id_list = "";
            _report_code = "";
        }
    }

    /// <summary>
    /// 个性化报表-持仓明细信息查询输出参数
    /// </summary>
    public class LSOUTPUT_个性化报表_持仓明细信息查询 : LSParamBase
    {
        /// <summary>
        /// The list is created in the constructor and is readonly, so FundstockList always returns
        /// the same object.
        /// </summary>
        private readonly List<cx_ofundstockpure> _fundstock_list;

        /// <summary>基金持仓列表</summary>
        public List<cx_ofundstockpure> FundstockList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fundstock_list; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The whole reply is this one nested raw field. This output type has no error number
            // or error text to read.
            UnpackBizObjectList(unpack.GetRaw(ProtectedStrings.Get(27986)), _fundstock_list);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_个性化报表_持仓明细信息查询()
        {
            ProtectionRuntime.Initialize();
            _fundstock_list = new List<cx_ofundstockpure>();
        }
    }
}
