/*
 * Defines a stock-level drawdown report query as a service class plus its input and output
 * classes. The service constructor sets the function id, the subsystem, single-row modes and a 60
 * second timeout. Call passes the input and company id to CallService and returns entry 0. The
 * input packs an int date and a fund list string, declaring the header first and then adding the
 * row. The output expands a nested raw field into cx_oriskctrlrpt_stockwithdrawinfo objects, then
 * reads an error number, error text and error location from the same row.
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
    /// 个性化报表-明达资产风控报表个股收益回撤查询
    /// </summary>
    public class LS_个性化报表_明达资产风控报表个股收益回撤查询 : LogicServiceBase<LSINPUT_个性化报表_明达资产风控报表个股收益回撤查询, LSOUTPUT_个性化报表_明达资产风控报表个股收益回撤查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_个性化报表_明达资产风控报表个股收益回撤查询()
        {
            ProtectionRuntime.Initialize();
            Info.FunctionId = 1860908;
            Info.Name = ProtectedStrings.Get(28538);
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            // Single-row output is what allows Call to take only entry 0 of the result.
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 个性化报表-明达资产风控报表个股收益回撤查询
        /// </summary>
        /// <param name="input">业务请求入参</param>
        /// <param name="companyId">法人代码(-1表示当前用户所在法人)</param>
        /// <returns>业务请求出参</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_个性化报表_明达资产风控报表个股收益回撤查询 Call(LSINPUT_个性化报表_明达资产风控报表个股收益回撤查询 input, int companyId = -1)
        {
            // Returns just the first CallService entry. The companyId default of -1 is forwarded
            // unchanged.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 个性化报表-明达资产风控报表个股收益回撤查询输入参数
    /// </summary>
    public class LSINPUT_个性化报表_明达资产风控报表个股收益回撤查询 : LSParamBase
    {
        /// <summary>
        /// The date is a plain int with no setter check; it is 0 unless set and is packed exactly
        /// as stored.
        /// </summary>
        private int _begin_date;
        private string _fund_id_list;

        /// <summary>开始日期</summary>
        public int BeginDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _begin_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _begin_date = value; }
        }
        /// <summary>基金ID列表</summary>
        public string FundIdList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id_list; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The 4000 limit matches the width PackRowHeader declares for this key, so a list
                // the setter accepts fits the field.
                CheckString(ref value, ProtectedStrings.Get(25086), 4000);
                _fund_id_list = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // The header declares the int before the string. PackRow adds its values in the same
            // order, and swapping either list would misplace both values.
            pack.AddFieldInt(ProtectedStrings.Get(8160));
            pack.AddFieldStr(ProtectedStrings.Get(25086), 4000);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Values are written straight from the fields, so no length check is repeated when
            // packing.
            pack.AddValue(_begin_date);
            pack.AddValue(_fund_id_list);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_个性化报表_明达资产风控报表个股收益回撤查询()
        {
            ProtectionRuntime.Initialize();
            // Only the string gets a starting value. It is "" rather than null, so PackRow has a
            // string to add even if FundIdList was never set.
            _fund_id_list = "";
        }
    }

    /// <summary>
    /// 个性化报表-明达资产风控报表个股收益回撤查询输出参数
    /// </summary>
    public class LSOUTPUT_个性化报表_明达资产风控报表个股收益回撤查询 : LSParamBase
    {
        /// <summary>
        /// Readonly and created in the constructor, so StockwithdarwList keeps returning the same
        /// list that UnpackRow fills.
        /// </summary>
        private readonly List<cx_oriskctrlrpt_stockwithdrawinfo> _stockwithdarw_list;
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;

        /// <summary>股票收益回撤统计表</summary>
        public List<cx_oriskctrlrpt_stockwithdrawinfo> StockwithdarwList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stockwithdarw_list; }
        }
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
                // CheckString takes the value by ref with a 1024 limit, so what gets stored can
                // differ from what the caller passed.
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
                // The error location is limited to 4000, more than the 1024 allowed for the error
                // text.
                CheckString(ref value, ProtectedStrings.Get(13018), 4000);
                _error_pathinfo = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The fields are filled straight from the reply, bypassing the setter limits of 1024
            // and 4000. The nested list is taken before the error values in this output.
            UnpackBizObjectList(unpack.GetRaw(ProtectedStrings.Get(28592)), _stockwithdarw_list);
            _error_no = unpack.GetInt(ProtectedStrings.Get(12852));
            _error_info = unpack.GetStr(ProtectedStrings.Get(12582));
            _error_pathinfo = unpack.GetStr(ProtectedStrings.Get(13018));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_个性化报表_明达资产风控报表个股收益回撤查询()
        {
            ProtectionRuntime.Initialize();
            // The list and the error strings are ready before any unpacking, so the getters return
            // an empty list and "" instead of null.
            _stockwithdarw_list = new List<cx_oriskctrlrpt_stockwithdrawinfo>();
            _error_info = "";
            _error_pathinfo = "";
        }
    }
}
