/*
 * Wraps one remote service in the Entrust subsystem. The service class fixes its call settings.
 * The input class packs an entrust list and a one-char flag into a single row. The output class
 * reads back an error code, two error texts and two detail lists. Call passes the input to
 * CallService and returns only the first output row. PackRowHeader declares the fields before
 * PackRow writes the values, so both methods must name the same fields in the same order.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    // 逻辑服务类
    public class LS_期权交易_股指期权拆单委托 : LogicServiceBase<LSINPUT_期权交易_股指期权拆单委托, LSOUTPUT_期权交易_股指期权拆单委托>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_期权交易_股指期权拆单委托() : base()
        {
            // Info is inherited from the base class. Each of the four service classes shown sets a
            // different FunctionId, so a copied class must be given its own.
            Info.FunctionId = 1402329;
            Info.Name = "期权交易_股指期权拆单委托";
            Info.SubSystem = SubSystem.Entrust;
            Info.InputParamMode = ParamMode.COMPACT1;
            Info.OutputParamMode = ParamMode.COMPACT1;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
public LSOUTPUT_期权交易_股指期权拆单委托 Call(LSINPUT_期权交易_股指期权拆单委托 input, int companyId = -1)
        {
            // Any rows after element 0 are dropped. An empty result makes this index throw
            // IndexOutOfRangeException rather than return null. companyId reaches CallService
            // unchanged, and is -1 when the caller omits it.
            LSOUTPUT_期权交易_股指期权拆单委托[] output = CallService(input, companyId).ToArray();
            return output[0];
        }
    };

    // 输入参数类型
    public class LSINPUT_期权交易_股指期权拆单委托 : LSParamBase
    {
        /// <summary>
        /// The list is readonly and built in the constructor, so it is never null. Callers add
        /// entries through the get-only property instead of assigning a new list.
        /// </summary>
        private readonly List<jy_oindexoptionsentrustin> _jy_optiontrade_indexoption_entrust;
        private char _risk_warning_interactive;


        [MethodImpl(MethodImplOptions.NoInlining)]
public LSINPUT_期权交易_股指期权拆单委托() : base()
        {
            _jy_optiontrade_indexoption_entrust = new List<jy_oindexoptionsentrustin>();
            _risk_warning_interactive = ' ';
        }
        public List<jy_oindexoptionsentrustin> JyOptiontradeIndexoptionEntrust
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get { return _jy_optiontrade_indexoption_entrust; }
        }
        public char RiskWarningInteractive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get { return _risk_warning_interactive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
set { _risk_warning_interactive = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
public override void PackRowHeader(IT2Packer pack)
        {
            // This column order must match the AddValue order in PackRow: the list first as one
            // raw field, then the flag as a char.
            pack.AddFieldRaw("JY_OPTIONTRADE_INDEXOPTION_ENTRUST", 16000000);
            pack.AddFieldChar("RISK_WARNING_INTERACTIVE");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
public override void PackRow(IT2Packer pack)
        {
            // PackBizObjectList turns the whole list into one value. Even an empty list adds
            // exactly one value, so the row keeps its two columns.
            pack.AddValue(PackBizObjectList(_jy_optiontrade_indexoption_entrust));
            pack.AddValue(_risk_warning_interactive);
        }
    };

    // 输出参数类型
    public class LSOUTPUT_期权交易_股指期权拆单委托 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private readonly List<jy_ooptionentrustresultdetail> _jy_oexchangebiz_entrustdetail;
        private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;

        [MethodImpl(MethodImplOptions.NoInlining)]
public LSOUTPUT_期权交易_股指期权拆单委托() : base()
        {
            _error_info = "";
            _error_pathinfo = "";
            _jy_oexchangebiz_entrustdetail = new List<jy_ooptionentrustresultdetail>();
            _jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
        }
        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
set { _error_no = value; }
        }
        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get { return _error_info; }
            [MethodImpl(MethodImplOptions.NoInlining)]
set { CheckString(ref value, "ERROR_INFO", 1024); _error_info = value; }
        }
        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get { return _error_pathinfo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
set { CheckString(ref value, "ERROR_PATHINFO", 4000); _error_pathinfo = value; }
        }
        public List<jy_ooptionentrustresultdetail> JyOexchangebizEntrustdetail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get { return _jy_oexchangebiz_entrustdetail; }
        }
        public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get { return _jy_oexchangebiz_riskdetail; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = (int)unpack.GetInt("ERROR_NO");
            _error_info = (string)unpack.GetStr("ERROR_INFO");
            _error_pathinfo = (string)unpack.GetStr("ERROR_PATHINFO");
            // The readonly lists are filled in place. Each name passed to GetRaw must match the
            // reply's field name exactly.
            UnpackBizObjectList(unpack.GetRaw("JY_OEXCHANGEBIZ_ENTRUSTDETAIL"), _jy_oexchangebiz_entrustdetail);
            UnpackBizObjectList(unpack.GetRaw("JY_OEXCHANGEBIZ_RISKDETAIL"), _jy_oexchangebiz_riskdetail);
        }
    };

}
